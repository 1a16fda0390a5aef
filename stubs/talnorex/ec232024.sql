-- STAND-IN : étudiants d'exemple de l'année 2023-2024 (ec232024.mdb), mêmes colonnes que ec242025.sql.
-- 90 a un no CF (repris par 106 en 2024-2025)
INSERT INTO [T Etudiants] VALUES (90, 90, 'DURAND', '1000090', 1, 'DURAND', 'Emma', '1992-05-20', '1', 'F', 'B', 'B', 'Liège', 2, NULL, NULL, NULL, NULL, NULL, 'Quai de la Batte', '3', NULL, 'Liège', 'B4000', 2);
-- 91 sans no CF : son no CF est dans l'année suivante (107, NoInit 91)
INSERT INTO [T Etudiants] VALUES (91, 91, 'MOREAU', NULL, 0, 'MOREAU', 'Félix', '1995-09-09', '1', 'M', 'B', 'B', 'Mons', 3, NULL, NULL, NULL, NULL, NULL, 'Rue de Nimy', '8', NULL, 'Mons', 'B7000', 3);
-- 92 identité incomplète (pas de nom)
INSERT INTO [T Etudiants] VALUES (92, 92, NULL, NULL, 0, NULL, 'Zoé', '1999-01-01', '1', 'F', 'B', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);

INSERT INTO [T Inscription] VALUES (90), (91), (92);
