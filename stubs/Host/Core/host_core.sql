-- Stand-in for the ERP host's own tables and procedures the module reaches: periods, the combos'
-- lists (AppCombo), countries, tax offices, employees' GDPR consents. Load after host.sql.

-- Column references inside procedures carry a table alias, because a parameter of the same name
-- would take precedence over an unqualified column.

-- Settlement periods: one row per year (msc 0, okres_id = year) and one per month under it
-- (okres_id = year * 100 + month, okres_id_nad = the year), 2000-2050. The month of the day the
-- file is loaded is marked current (czy_biezacy); App.OkresBierzacy reads that row.
CREATE TABLE Okres (
  okres_id bigint NOT NULL PRIMARY KEY,
  okres_id_nad bigint NULL,
  rok int NOT NULL,
  msc int NOT NULL,
  kwartal int NOT NULL,
  nazwa varchar(20) NOT NULL,
  okres_od datetime NOT NULL,
  okres_do datetime NOT NULL,
  czy_biezacy boolean NOT NULL DEFAULT 0
);
INSERT INTO Okres (okres_id, okres_id_nad, rok, msc, kwartal, nazwa, okres_od, okres_do)
WITH RECURSIVE lata AS (SELECT 2000 AS rok UNION ALL SELECT rok + 1 FROM lata WHERE rok < 2050),
  miesiace AS (SELECT 0 AS msc UNION ALL SELECT msc + 1 FROM miesiace WHERE msc < 12)
SELECT IF(m.msc = 0, l.rok, l.rok * 100 + m.msc), IF(m.msc = 0, NULL, l.rok), l.rok, m.msc, (m.msc + 2) DIV 3,
  IF(m.msc = 0, CAST(l.rok AS char), CONCAT(l.rok, '-', LPAD(m.msc, 2, '0'))),
  MAKEDATE(l.rok, 1) + INTERVAL GREATEST(m.msc - 1, 0) MONTH,
  IF(m.msc = 0, MAKEDATE(l.rok, 1) + INTERVAL 1 YEAR - INTERVAL 1 DAY, LAST_DAY(MAKEDATE(l.rok, 1) + INTERVAL m.msc - 1 MONTH))
FROM lata l CROSS JOIN miesiace m;
UPDATE Okres SET czy_biezacy = (okres_id = YEAR(CURDATE()) * 100 + MONTH(CURDATE()));

-- The list of each host combo: for (form, combo) the SELECT whose rows fill it (first column the
-- value, second the text; a tree combo's third column is the parent). pAppCombo runs it; the
-- session variable @usr_id holds the asking user. Rows for the module's own dictionaries are
-- added with those dictionaries in db/.
CREATE TABLE AppCombo (
  form_name varchar(128) NOT NULL,
  combo_name varchar(128) NOT NULL,
  sql_text text NOT NULL,
  PRIMARY KEY (form_name, combo_name)
);

-- Countries: ISO 3166 codes with their Polish names; Polska is 1 (the forms' default), the rest
-- follow in alphabetical order.
CREATE TABLE Kraj (
  kraj_id bigint NOT NULL PRIMARY KEY,
  kod varchar(2) NOT NULL UNIQUE,
  nazwa varchar(100) NOT NULL
);

-- Tax offices by their four-digit code; rows are added where a job needs them.
CREATE TABLE USkarbowy (
  uskarbowy_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  symbol varchar(4) NOT NULL UNIQUE,
  nazwa varchar(250) NOT NULL
);

-- Purposes employees' personal data are processed for, and each employee's consents to them.
CREATE TABLE SysRodoCel (
  cel_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nazwa varchar(250) NOT NULL
);
INSERT INTO SysRodoCel (nazwa) VALUES
  ('Rekrutacja do przyszłych naborów'), ('Publikacja wizerunku'), ('Kontakt pod prywatnym numerem telefonu i adresem e-mail');
CREATE TABLE SysRodo (
  rodo_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  cel_id bigint NOT NULL,
  czy_zgoda boolean NOT NULL,
  data_od datetime NOT NULL,
  data_do datetime NULL,
  usr_zgoda varchar(100) NOT NULL,
  czy_zgoda_del boolean NOT NULL DEFAULT 0,
  data_del datetime NULL,
  usr_zgoda_del varchar(100) NULL
);

INSERT INTO AppCombo VALUES
  ('frm_rcp_lista', 'cmb_filtr_okres', 'SELECT o.okres_id, o.nazwa, o.rok, o.msc, o.kwartal FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_pracownik_adres_edit', 'cmb_kraj', 'SELECT k.kraj_id, k.nazwa FROM Kraj k ORDER BY k.kraj_id'),
  ('frm_pracownik_rodzina_edit', 'cmb_kraj', 'SELECT k.kraj_id, k.nazwa FROM Kraj k ORDER BY k.kraj_id');

INSERT INTO Kraj (kraj_id, kod, nazwa) VALUES
  (1, 'PL', 'Polska'),
  (2, 'AF', 'Afganistan'),
  (3, 'AL', 'Albania'),
  (4, 'DZ', 'Algieria'),
  (5, 'AD', 'Andora'),
  (6, 'AO', 'Angola'),
  (7, 'AI', 'Anguilla'),
  (8, 'AQ', 'Antarktyka'),
  (9, 'AG', 'Antigua i Barbuda'),
  (10, 'SA', 'Arabia Saudyjska'),
  (11, 'AR', 'Argentyna'),
  (12, 'AM', 'Armenia'),
  (13, 'AW', 'Aruba'),
  (14, 'AU', 'Australia'),
  (15, 'AT', 'Austria'),
  (16, 'AZ', 'Azerbejdżan'),
  (17, 'BS', 'Bahamy'),
  (18, 'BH', 'Bahrajn'),
  (19, 'BD', 'Bangladesz'),
  (20, 'BB', 'Barbados'),
  (21, 'BE', 'Belgia'),
  (22, 'BZ', 'Belize'),
  (23, 'BJ', 'Benin'),
  (24, 'BM', 'Bermudy'),
  (25, 'BT', 'Bhutan'),
  (26, 'BY', 'Białoruś'),
  (27, 'BO', 'Boliwia - Wielonarodowe Państwo'),
  (28, 'BQ', 'Bonaire, Sint Eustatius i Saba'),
  (29, 'BA', 'Bośnia i Hercegowina'),
  (30, 'BW', 'Botswana'),
  (31, 'BR', 'Brazylia'),
  (32, 'IO', 'Brytyjskie Terytorium Oceanu Indyjskiego'),
  (33, 'VG', 'Brytyjskie Wyspy Dziewicze'),
  (34, 'BG', 'Bułgaria'),
  (35, 'BF', 'Burkina Faso'),
  (36, 'BI', 'Burundi'),
  (37, 'CL', 'Chile'),
  (38, 'CN', 'Chiny'),
  (39, 'HR', 'Chorwacja'),
  (40, 'CW', 'Curaçao'),
  (41, 'CY', 'Cypr'),
  (42, 'TD', 'Czad'),
  (43, 'ME', 'Czarnogóra'),
  (44, 'CZ', 'Czechy'),
  (45, 'UM', 'Dalekie Wyspy Mniejsze Stanów Zjednoczonych'),
  (46, 'DK', 'Dania'),
  (47, 'DM', 'Dominika'),
  (48, 'DJ', 'Dżibuti'),
  (49, 'EG', 'Egipt'),
  (50, 'EC', 'Ekwador'),
  (51, 'ER', 'Erytrea'),
  (52, 'EE', 'Estonia'),
  (53, 'SZ', 'Eswatini'),
  (54, 'ET', 'Etiopia'),
  (55, 'FK', 'Falklandy (Malwiny)'),
  (56, 'RU', 'Federacja Rosyjska'),
  (57, 'FJ', 'Fidżi'),
  (58, 'PH', 'Filipiny'),
  (59, 'FI', 'Finlandia'),
  (60, 'FR', 'Francja'),
  (61, 'TF', 'Francuskie Terytoria Południowe'),
  (62, 'GA', 'Gabon'),
  (63, 'GM', 'Gambia'),
  (64, 'GS', 'Georgia Południowa i Sandwich Południowy'),
  (65, 'GH', 'Ghana'),
  (66, 'GI', 'Gibraltar'),
  (67, 'GR', 'Grecja'),
  (68, 'GD', 'Grenada'),
  (69, 'GL', 'Grenlandia'),
  (70, 'GE', 'Gruzja'),
  (71, 'GU', 'Guam'),
  (72, 'GG', 'Guernsey'),
  (73, 'GY', 'Gujana'),
  (74, 'GF', 'Gujana Francuska'),
  (75, 'GP', 'Gwadelupa'),
  (76, 'GT', 'Gwatemala'),
  (77, 'GN', 'Gwinea'),
  (78, 'GW', 'Gwinea Bissau'),
  (79, 'GQ', 'Gwinea Równikowa'),
  (80, 'HT', 'Haiti'),
  (81, 'ES', 'Hiszpania'),
  (82, 'NL', 'Holandia'),
  (83, 'HN', 'Honduras'),
  (84, 'HK', 'Hongkong'),
  (85, 'IN', 'Indie'),
  (86, 'ID', 'Indonezja'),
  (87, 'IQ', 'Irak'),
  (88, 'IR', 'Iran, Islamska Republika'),
  (89, 'IE', 'Irlandia'),
  (90, 'IS', 'Islandia'),
  (91, 'IL', 'Izrael'),
  (92, 'JM', 'Jamajka'),
  (93, 'JP', 'Japonia'),
  (94, 'YE', 'Jemen'),
  (95, 'JE', 'Jersey'),
  (96, 'JO', 'Jordania'),
  (97, 'KY', 'Kajmany'),
  (98, 'KH', 'Kambodża'),
  (99, 'CM', 'Kamerun'),
  (100, 'CA', 'Kanada'),
  (101, 'QA', 'Katar'),
  (102, 'KZ', 'Kazachstan'),
  (103, 'KE', 'Kenia'),
  (104, 'KG', 'Kirgistan'),
  (105, 'KI', 'Kiribati'),
  (106, 'CO', 'Kolumbia'),
  (107, 'KM', 'Komory'),
  (108, 'CG', 'Kongo'),
  (109, 'CD', 'Kongo, Demokratyczna Republika Konga'),
  (110, 'KP', 'Korea - Republika Ludowo-Demokratyczna'),
  (111, 'CR', 'Kostaryka'),
  (112, 'CU', 'Kuba'),
  (113, 'KW', 'Kuwejt'),
  (114, 'LA', 'Laotańska Republika Ludowo-Demokratyczna'),
  (115, 'LS', 'Lesotho'),
  (116, 'LB', 'Liban'),
  (117, 'LR', 'Liberia'),
  (118, 'LY', 'Libia'),
  (119, 'LI', 'Liechtenstein'),
  (120, 'LT', 'Litwa'),
  (121, 'LU', 'Luksemburg'),
  (122, 'LV', 'Łotwa'),
  (123, 'MK', 'Macedonia Północna'),
  (124, 'MG', 'Madagaskar'),
  (125, 'YT', 'Majotta'),
  (126, 'MO', 'Makau'),
  (127, 'MW', 'Malawi'),
  (128, 'MV', 'Malediwy'),
  (129, 'MY', 'Malezja'),
  (130, 'ML', 'Mali'),
  (131, 'MT', 'Malta'),
  (132, 'MP', 'Mariany Północne'),
  (133, 'MA', 'Maroko'),
  (134, 'MQ', 'Martynika'),
  (135, 'MR', 'Mauretania'),
  (136, 'MU', 'Mauritius'),
  (137, 'MX', 'Meksyk'),
  (138, 'FM', 'Mikronezja'),
  (139, 'MM', 'Mjanma'),
  (140, 'MD', 'Mołdawia - Republika'),
  (141, 'MC', 'Monako'),
  (142, 'MN', 'Mongolia'),
  (143, 'MS', 'Montserrat'),
  (144, 'MZ', 'Mozambik'),
  (145, 'NA', 'Namibia'),
  (146, 'NR', 'Nauru'),
  (147, 'NP', 'Nepal'),
  (148, 'DE', 'Niemcy'),
  (149, 'NE', 'Niger'),
  (150, 'NG', 'Nigeria'),
  (151, 'NI', 'Nikaragua'),
  (152, 'NU', 'Niue'),
  (153, 'NO', 'Norwegia'),
  (154, 'NC', 'Nowa Kaledonia'),
  (155, 'NZ', 'Nowa Zelandia'),
  (156, 'OM', 'Oman'),
  (157, 'PK', 'Pakistan'),
  (158, 'PW', 'Palau'),
  (159, 'PS', 'Palestyna (państwo)'),
  (160, 'PA', 'Panama'),
  (161, 'BN', 'Państwo Brunei'),
  (162, 'VA', 'Państwo Watykańskie (Stolica Apostolska)'),
  (163, 'PG', 'Papua-Nowa Gwinea'),
  (164, 'PY', 'Paragwaj'),
  (165, 'PE', 'Peru'),
  (166, 'PN', 'Pitcairn'),
  (167, 'PF', 'Polinezja Francuska'),
  (168, 'ZA', 'Południowa Afryka'),
  (169, 'PR', 'Portoryko'),
  (170, 'PT', 'Portugalia'),
  (171, 'DO', 'Republika Dominikańska'),
  (172, 'KR', 'Republika Korei'),
  (173, 'CF', 'Republika Środkowoafrykańska'),
  (174, 'CV', 'Republika Zielonego Przylądka'),
  (175, 'RE', 'Reunion'),
  (176, 'RW', 'Ruanda'),
  (177, 'RO', 'Rumunia'),
  (178, 'EH', 'Sahara Zachodnia'),
  (179, 'KN', 'Saint Kitts i Nevis'),
  (180, 'LC', 'Saint Lucia'),
  (181, 'VC', 'Saint Vincent i Grenadyny'),
  (182, 'BL', 'Saint-Barthélemy'),
  (183, 'MF', 'Saint-Martin (część francuska)'),
  (184, 'PM', 'Saint-Pierre i Miquelon'),
  (185, 'SV', 'Salwador'),
  (186, 'WS', 'Samoa'),
  (187, 'AS', 'Samoa Amerykańskie'),
  (188, 'SM', 'San Marino'),
  (189, 'SN', 'Senegal'),
  (190, 'RS', 'Serbia'),
  (191, 'SC', 'Seszele'),
  (192, 'SL', 'Sierra Leone'),
  (193, 'SG', 'Singapur'),
  (194, 'SX', 'Sint Maarten (część holenderska)'),
  (195, 'SK', 'Słowacja'),
  (196, 'SI', 'Słowenia'),
  (197, 'SO', 'Somalia'),
  (198, 'LK', 'Sri Lanka'),
  (199, 'US', 'Stany Zjednoczone'),
  (200, 'SD', 'Sudan'),
  (201, 'SS', 'Sudan Południowy'),
  (202, 'SR', 'Surinam'),
  (203, 'SJ', 'Svalbard i Jan Mayen'),
  (204, 'SY', 'Syryjska Republika Arabska'),
  (205, 'CH', 'Szwajcaria'),
  (206, 'SE', 'Szwecja'),
  (207, 'TJ', 'Tadżykistan'),
  (208, 'TH', 'Tajlandia'),
  (209, 'TW', 'Tajwan, Prowincja Chińska'),
  (210, 'TZ', 'Tanzania, Zjednoczona Republika'),
  (211, 'TL', 'Timor Wschodni'),
  (212, 'TG', 'Togo'),
  (213, 'TK', 'Tokelau'),
  (214, 'TO', 'Tonga'),
  (215, 'TT', 'Trynidad i Tobago'),
  (216, 'TN', 'Tunezja'),
  (217, 'TR', 'Turcja'),
  (218, 'TM', 'Turkmenistan'),
  (219, 'TC', 'Turks i Caicos'),
  (220, 'TV', 'Tuvalu'),
  (221, 'UG', 'Uganda'),
  (222, 'UA', 'Ukraina'),
  (223, 'UY', 'Urugwaj'),
  (224, 'UZ', 'Uzbekistan'),
  (225, 'VU', 'Vanuatu'),
  (226, 'WF', 'Wallis i Futuna'),
  (227, 'VE', 'Wenezuela - Boliwariańska Republika'),
  (228, 'HU', 'Węgry'),
  (229, 'GB', 'Wielka Brytania'),
  (230, 'VN', 'Wietnam'),
  (231, 'IT', 'Włochy'),
  (232, 'CI', 'Wybrzeże Kości Słoniowej'),
  (233, 'BV', 'Wyspa Bouveta'),
  (234, 'CX', 'Wyspa Bożego Narodzenia'),
  (235, 'IM', 'Wyspa Man'),
  (236, 'SH', 'Wyspa Świętej Heleny, Wyspa Wniebowstąpienia i Tristan da Cunha'),
  (237, 'AX', 'Wyspy Alandzkie'),
  (238, 'CK', 'Wyspy Cooka'),
  (239, 'VI', 'Wyspy Dziewicze Stanów Zjednoczonych'),
  (240, 'HM', 'Wyspy Heard i McDonalda'),
  (241, 'CC', 'Wyspy Kokosowe (Wyspy Keelinga)'),
  (242, 'MH', 'Wyspy Marshalla'),
  (243, 'NF', 'Wyspy Norfolk'),
  (244, 'FO', 'Wyspy Owcze'),
  (245, 'SB', 'Wyspy Salomona'),
  (246, 'ST', 'Wyspy Świętego Tomasza i Książęca'),
  (247, 'ZM', 'Zambia'),
  (248, 'ZW', 'Zimbabwe'),
  (249, 'AE', 'Zjednoczone Emiraty Arabskie');

DELIMITER $$

-- The rows of the list registered for (form, combo); an unregistered list is an error.
CREATE PROCEDURE pAppCombo(IN form varchar(128), IN combo varchar(128), IN usr_id bigint)
BEGIN
  DECLARE v_sql text;
  DECLARE v_info varchar(255);
  SELECT a.sql_text INTO v_sql FROM AppCombo a WHERE a.form_name = form AND a.combo_name = combo;
  IF v_sql IS NULL THEN
    SET v_info = CONCAT('Brak definicji listy ', form, '.', combo, ' w tabeli AppCombo.');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_info;
  END IF;
  SET @usr_id = usr_id;
  PREPARE lista FROM v_sql;
  EXECUTE lista;
  DEALLOCATE PREPARE lista;
END$$

-- The current period.
CREATE PROCEDURE pOkresBiezacy()
BEGIN
  SELECT o.okres_id, o.rok, o.msc, o.kwartal FROM Okres o WHERE o.czy_biezacy;
END$$

-- First the months (okres_id 0 = all, rok 0 = every year), then the same years as a tree: each
-- year row followed by its months (okres_id_nad = the year).
CREATE PROCEDURE pOkres_lst(IN okres_id bigint, IN rok int)
BEGIN
  SELECT o.okres_id, o.okres_id_nad, o.rok, o.msc, o.kwartal, o.nazwa, o.okres_od, o.okres_do
  FROM Okres o
  WHERE o.msc > 0 AND (okres_id = 0 OR o.okres_id = okres_id) AND (rok = 0 OR o.rok = rok)
  ORDER BY o.okres_id;
  SELECT o.okres_id, o.okres_id_nad, o.rok, o.msc, o.kwartal, o.nazwa, o.okres_od, o.okres_do
  FROM Okres o
  WHERE rok = 0 OR o.rok = rok
  ORDER BY o.rok, o.msc;
END$$

-- The country with that id, or (kraj_id 0) with that code.
CREATE PROCEDURE pKraj_get(IN kraj_id bigint, IN kod varchar(2))
BEGIN
  SELECT k.kraj_id, k.kod, k.nazwa FROM Kraj k
  WHERE (kraj_id <> 0 AND k.kraj_id = kraj_id) OR (kraj_id = 0 AND k.kod = kod);
END$$

-- The tax office with that code.
CREATE PROCEDURE pUSkarbowy_get(IN symbol varchar(4))
BEGIN
  SELECT u.uskarbowy_id, u.symbol, u.nazwa FROM USkarbowy u WHERE u.symbol = symbol;
END$$

-- The purposes, by name.
CREATE PROCEDURE pSysRodoCel_lst()
BEGIN
  SELECT c.cel_id, c.nazwa FROM SysRodoCel c ORDER BY c.nazwa;
END$$

-- Consents with their purpose (cel); each id 0 = no filter; tylko_aktywne 1 = only those not
-- withdrawn.
CREATE PROCEDURE pSysRodo_lst_cel(IN rodo_id bigint, IN pracownik_id bigint, IN cel_id bigint, IN tylko_aktywne int)
BEGIN
  SELECT r.rodo_id, r.pracownik_id, r.cel_id, c.nazwa AS cel, r.czy_zgoda, r.data_od, r.data_do, r.usr_zgoda,
    r.czy_zgoda_del, r.data_del, r.usr_zgoda_del
  FROM SysRodo r JOIN SysRodoCel c ON c.cel_id = r.cel_id
  WHERE (rodo_id = 0 OR r.rodo_id = rodo_id) AND (pracownik_id = 0 OR r.pracownik_id = pracownik_id)
    AND (cel_id = 0 OR r.cel_id = cel_id) AND (tylko_aktywne = 0 OR NOT r.czy_zgoda_del)
  ORDER BY c.nazwa, r.data_od;
END$$

-- Saves a consent: rodo_id 0 adds it (and returns its id), otherwise changes it.
CREATE PROCEDURE pSysRodo(INOUT rodo_id bigint, IN pracownik_id bigint, IN cel_id bigint, IN czy_zgoda boolean,
  IN data_od datetime, IN data_do datetime, IN usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  IF rodo_id = 0 THEN
    INSERT INTO SysRodo (pracownik_id, cel_id, czy_zgoda, data_od, data_do, usr_zgoda)
    VALUES (pracownik_id, cel_id, czy_zgoda, data_od, data_do, usr_ins);
    SET rodo_id = LAST_INSERT_ID();
  ELSE
    UPDATE SysRodo r SET r.cel_id = cel_id, r.czy_zgoda = czy_zgoda, r.data_od = data_od, r.data_do = data_do
    WHERE r.rodo_id = rodo_id;
  END IF;
  SET blad = 0, info = '';
END$$

-- Deletes a consent.
CREATE PROCEDURE pSysRodo_del(IN rodo_id bigint, IN usr_nazwa varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE r FROM SysRodo r WHERE r.rodo_id = rodo_id;
  IF ROW_COUNT() = 0 THEN
    SET blad = -100, info = 'Nie znaleziono zgody.';
  ELSE
    SET blad = 0, info = '';
  END IF;
END$$

-- Withdraws a consent on data_del (by usr_nazwa), or restores it when data_del is NULL.
CREATE PROCEDURE pSysRodoUndo(IN rodo_id bigint, IN data_del datetime, IN usr_nazwa varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM SysRodo r WHERE r.rodo_id = rodo_id) THEN
    SET blad = -100, info = 'Nie znaleziono zgody.';
  ELSE
    UPDATE SysRodo r
    SET r.czy_zgoda_del = (data_del IS NOT NULL), r.data_del = data_del, r.usr_zgoda_del = IF(data_del IS NULL, NULL, usr_nazwa)
    WHERE r.rodo_id = rodo_id;
    SET blad = 0, info = '';
  END IF;
END$$

DELIMITER ;
