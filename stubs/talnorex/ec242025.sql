-- STAND-IN : étudiants d'exemple de l'année 2024-2025 (ec242025.mdb).
-- Colonnes : Id_Etud, NoInit, IdxEtud, cfNum, EtudSelectFWB, NomEtud, PréEtud, DatNais, ValiditéDatNais, Sexe, Id_Nation,
--            PaysNais, LieuNais, LieuNais_ID, OrigineEtrangere, N°National, DateValidCI, Internet,
--            AdrN°Bte, AdrRue, AdrNum, AdrBoite, Loc, CP, Code Postal Id
-- 101 a déjà un no CF
INSERT INTO [T Etudiants] VALUES (101, 101, 'DUPONT', '1000101', 1, 'DUPONT', 'Alice', '1988-02-11', '1', 'F', 'B', 'B', 'Bruxelles', 1, NULL, '880211 002-75', '2030-01-01', 'alice.dupont@mail.example', NULL, 'Rue Haute', '12', NULL, 'Bruxelles', 'B1000', 1);
-- 102 a un no RN, pas de no CF (recherche SIEL par RN)
INSERT INTO [T Etudiants] VALUES (102, 102, 'MARTIN', NULL, 0, 'MARTIN', 'Bruno', '1985-07-30', '1', 'M', 'B', 'B', 'Liège', 2, NULL, '850730 033-28', '2029-06-01', 'bruno.martin@mail.example', NULL, 'Rue Neuve', '5', 'B2', 'Liège', 'B4000', 2);
-- 103 sans no RN ni no CF, identité complète (recherche SIEL par nom, prénom, date de naissance, sexe)
INSERT INTO [T Etudiants] VALUES (103, 103, 'LEROY', NULL, 0, 'LEROY', 'Chloé Marie', '1990-03-15', '1', 'F', 'B', 'B', 'Mons', 3, NULL, NULL, NULL, 'chloe.leroy@mail.example', NULL, 'Grand-Place', '1', NULL, 'Mons', 'B7000', 3);
-- 104 identité incomplète (pas de date de naissance) : recherche impossible
INSERT INTO [T Etudiants] VALUES (104, 104, 'PETIT', NULL, 0, 'PETIT', 'Damien', NULL, NULL, 'M', 'B', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
-- 105 pas inscrit cette année
INSERT INTO [T Etudiants] VALUES (105, 105, 'ROUSSEAU', NULL, 0, 'ROUSSEAU', 'Élise', '1979-12-01', '1', 'F', 'B', 'B', 'Bruxelles', 1, NULL, '791201 004-60', NULL, NULL, NULL, 'Avenue Louise', '200', NULL, 'Bruxelles', 'B1000', 1);
-- 106 son no CF est dans l'année précédente (Id_Etud 90 = son NoInit)
INSERT INTO [T Etudiants] VALUES (106, 90, 'DURAND', NULL, 0, 'DURAND', 'Emma', '1992-05-20', '1', 'F', 'B', 'B', 'Liège', 2, NULL, NULL, NULL, NULL, NULL, 'Quai de la Batte', '3', NULL, 'Liège', 'B4000', 2);
-- 107 a un no CF, que l'année précédente n'a pas (NoInit 91)
INSERT INTO [T Etudiants] VALUES (107, 91, 'MOREAU', '1000091', 1, 'MOREAU', 'Félix', '1995-09-09', '1', 'M', 'B', 'B', 'Mons', 3, NULL, '950909 011-31', NULL, NULL, NULL, 'Rue de Nimy', '8', NULL, 'Mons', 'B7000', 3);
-- 108 sans no RN, seule l'année de naissance est connue
INSERT INTO [T Etudiants] VALUES (108, 108, 'GARCIA', NULL, 0, 'GARCIA', 'Hugo', '1987-01-01', '3', 'M', 'B', 'B', 'Bruxelles', 1, NULL, NULL, NULL, NULL, NULL, 'Rue du Midi', '40', NULL, 'Bruxelles', 'B1000', 1);
-- 109 étranger (France), sans no RN ni no CF
INSERT INTO [T Etudiants] VALUES (109, 109, 'BERNARD', NULL, 0, 'BERNARD', 'Jules', '1991-11-02', '1', 'M', 'F', 'F', 'Lille', 4, 'F', NULL, NULL, NULL, NULL, 'Rue Nationale', '17', NULL, 'Lille', 'F59000', 4);
-- 110 a un no CF, pas inscrit
INSERT INTO [T Etudiants] VALUES (110, 110, 'THOMAS', '1000110', 1, 'THOMAS', 'Léa', '1993-06-30', '1', 'F', 'B', 'B', 'Bruxelles', 1, NULL, '930630 006-22', NULL, NULL, NULL, 'Rue Haute', '99', NULL, 'Bruxelles', 'B1000', 1);

INSERT INTO [T Inscription] VALUES (101), (102), (103), (104), (106), (107), (108), (109);
