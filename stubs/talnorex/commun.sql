-- STAND-IN : données d'exemple TALNOREX, communes aux deux années (école, utilisateurs, codes postaux, nationalités, entités).
-- Ecole de DEV (certificats de test ART000000000030 / services-web.tq.etnic.be).
INSERT INTO [TA Ecole] VALUES ('5.123.004', '5', '0042', 'Commune Exemple', 'Bruxelles', 'Institut Exemple', ' de Promotion', ' Sociale', 'IEX', 'PS', '1234', 'ART000000000030', 'services-web.tq.etnic.be');

-- Mots de passe (règle de ClUtilisateur avec le matricule 5123004) : Jean Exemple = cylania, Marie Lambert = lambert
INSERT INTO [TA Utilisateurs] VALUES (1, 'Jean Exemple', 'jexemple', '2024-09-01', 'jean.exemple@iex.example', 'smtp.iex.example', '25', '1701821077');
INSERT INTO [TA Utilisateurs] VALUES (2, 'Marie Lambert', 'mlambert', NULL, 'marie.lambert@iex.example', NULL, NULL, '1679207002');

INSERT INTO [TA Entités] VALUES (1, 'B');
INSERT INTO [TA Entités] VALUES (2, 'F');
INSERT INTO [TA Nationalités] VALUES ('B', '150', 'Belgique');
INSERT INTO [TA Nationalités] VALUES ('F', '111', 'France');
INSERT INTO [TA Codes Postaux] VALUES (1, '1000', 'Bruxelles', '21004', 1);
INSERT INTO [TA Codes Postaux] VALUES (2, '4000', 'Liège', '62063', 1);
INSERT INTO [TA Codes Postaux] VALUES (3, '7000', 'Mons', '53053', 1);
INSERT INTO [TA Codes Postaux] VALUES (4, '59000', 'Lille', NULL, 2);
