-- Definitions, part 2: work calendars and their days, nominal hours, public holidays, RCP
-- settlement periods, work and absence codes, payroll components (amounts, posting rules),
-- leave types, RSA codes, PIT status colours, contract types, per-user mail servers, benefit
-- categories and HR information notices.

CREATE TABLE PrcRCPKalendarz (
  kalendarz_id bigint AUTO_INCREMENT PRIMARY KEY,
  nazwa varchar(100) NOT NULL,
  aktywny boolean NOT NULL DEFAULT 1
);

CREATE TABLE PrcRCPKalendarzPoz (
  kalendarz_poz_id bigint AUTO_INCREMENT PRIMARY KEY,
  kalendarz_id bigint NOT NULL,
  data datetime NOT NULL,
  nomkod_id bigint NOT NULL DEFAULT 0,
  nomgod datetime NULL,
  nomgdo datetime NULL,
  nomilgr decimal(9,2) NOT NULL DEFAULT 0,
  nomilgn decimal(9,2) NOT NULL DEFAULT 0,
  UNIQUE KEY (kalendarz_id, data)
);

CREATE TABLE PrcRCPKalendarzSwi (
  data datetime NOT NULL PRIMARY KEY
);

CREATE TABLE PrcRCPKalendarzNom (
  nominal_id bigint AUTO_INCREMENT PRIMARY KEY,
  rok int NOT NULL,
  msc int NOT NULL,
  godz smallint NOT NULL,
  dni smallint NOT NULL,
  opis varchar(250) NOT NULL DEFAULT '',
  iltyg smallint NOT NULL DEFAULT 0,
  ildni smallint NOT NULL DEFAULT 0,
  usr_mod varchar(100) NULL,
  UNIQUE KEY (rok, msc)
);

CREATE TABLE PrcRCPOkres (
  rcpokr_id bigint AUTO_INCREMENT PRIMARY KEY,
  nazwa varchar(100) NOT NULL,
  aktywny boolean NOT NULL DEFAULT 1
);

CREATE TABLE PrcRCPOkresPoz (
  rcpokr_poz_id bigint AUTO_INCREMENT PRIMARY KEY,
  rcpokr_id bigint NOT NULL,
  data_od datetime NOT NULL
);

-- Absence codes (PrcRCPAbs, rcp.sql) get their flags (czy_abspoz: the code has detailed codes) and their leave type here: this file loads
-- before rcp.sql, so they cannot be added to that table. A code without a row has none of them.
CREATE TABLE PrcRCPAbsPrm (
  abs_id bigint NOT NULL PRIMARY KEY,
  czy_abspoz boolean NOT NULL DEFAULT 0,
  czy_robocze boolean NOT NULL DEFAULT 0,
  czy_platne boolean NOT NULL DEFAULT 0,
  czy_urlop boolean NOT NULL DEFAULT 0,
  czy_zasilek boolean NOT NULL DEFAULT 0,
  czy_przerwa boolean NOT NULL DEFAULT 0,
  urlop_typ_id bigint NOT NULL DEFAULT 0
);

CREATE TABLE PrcRCPAbsPoz (
  abspoz_id bigint AUTO_INCREMENT PRIMARY KEY,
  abs_id bigint NOT NULL,
  kod varchar(20) NOT NULL,
  nazwa varchar(100) NOT NULL
);

CREATE TABLE PlcListaSklKwo (
  skladnik_kwo_id bigint AUTO_INCREMENT PRIMARY KEY,
  nazwa varchar(100) NOT NULL,
  wartosc decimal(18,2) NOT NULL DEFAULT 0,
  czy_system boolean NOT NULL DEFAULT 0
);

CREATE TABLE PlcListaSkl (
  skladnik_id bigint AUTO_INCREMENT PRIMARY KEY,
  skladnik_grp_id bigint NOT NULL DEFAULT 0, skladnik_typ smallint NOT NULL DEFAULT 0,
  skladnik_typ_jm varchar(20) NOT NULL DEFAULT '', skladnik_typ_zmn varchar(100) NOT NULL DEFAULT '',
  czy_dodatkowa boolean NOT NULL DEFAULT 0, czy_ucp boolean NOT NULL DEFAULT 0, czy_funsocjal boolean NOT NULL DEFAULT 0,
  czy_funsocjal_kwota boolean NOT NULL DEFAULT 0, kwota_wolna_id bigint NOT NULL DEFAULT 0, czy_zarzad boolean NOT NULL DEFAULT 0,
  czy_rada boolean NOT NULL DEFAULT 0, czy_potracenie boolean NOT NULL DEFAULT 0, czy_do_pracownika boolean NOT NULL DEFAULT 0,
  czy_pitzero_zwol boolean NOT NULL DEFAULT 0, wyplata_id bigint NOT NULL DEFAULT 0, podcho_typ_id bigint NOT NULL DEFAULT 0,
  czy_podcho boolean NOT NULL DEFAULT 0, czy_pomniejsz boolean NOT NULL DEFAULT 0, czy_ubzdro boolean NOT NULL DEFAULT 0,
  czy_ubspol boolean NOT NULL DEFAULT 0, czy_ubemre boolean NOT NULL DEFAULT 0, czy_ubchor boolean NOT NULL DEFAULT 0,
  czy_ubwyp boolean NOT NULL DEFAULT 0, czy_ubspol_pomniejsz boolean NOT NULL DEFAULT 0, czy_zasadnicza boolean NOT NULL DEFAULT 0,
  czy_msc_raz boolean NOT NULL DEFAULT 0, czy_msc_raz_za_okres boolean NOT NULL DEFAULT 0, nazwa varchar(100) NOT NULL,
  skladnik_kwo_id bigint NOT NULL DEFAULT 0, czy_formula boolean NOT NULL DEFAULT 0, formula varchar(1000) NOT NULL DEFAULT '',
  czy_funkcja boolean NOT NULL DEFAULT 0, funkcja varchar(250) NOT NULL DEFAULT '', czy_dodwyr_pomin boolean NOT NULL DEFAULT 0,
  aktywny boolean NOT NULL DEFAULT 1, czy_urlop_zmn boolean NOT NULL DEFAULT 0, czy_urlop_zmn_godz boolean NOT NULL DEFAULT 0,
  czy_urlop_zmn_stw boolean NOT NULL DEFAULT 0, czy_ekwiw_urlop boolean NOT NULL DEFAULT 0, czy_sklstwyn boolean NOT NULL DEFAULT 0,
  czy_nadl_wyn boolean NOT NULL DEFAULT 0, czy_nadl_dod boolean NOT NULL DEFAULT 0, czy_akord boolean NOT NULL DEFAULT 0,
  czy_koszt_firma boolean NOT NULL DEFAULT 0, czy_nie_wyplata boolean NOT NULL DEFAULT 0, czy_kpir_wydwyn boolean NOT NULL DEFAULT 0,
  czy_kpir_wydpoz boolean NOT NULL DEFAULT 0, czy_umowa boolean NOT NULL DEFAULT 0, czy_sklzwzaw boolean NOT NULL DEFAULT 0,
  czy_fast boolean NOT NULL DEFAULT 0, sort smallint NOT NULL DEFAULT 0, czy_system boolean NOT NULL DEFAULT 0,
  czy_dekret boolean NOT NULL DEFAULT 1,
  usr_ins varchar(100) NULL
);

-- The components' groups (skladnik_grp_id): the employee list shows 901 and 902 in grids of their own.
CREATE TABLE PlcListaSklGrp (skladnik_grp_id bigint PRIMARY KEY, nazwa varchar(100) NOT NULL);
INSERT INTO PlcListaSklGrp VALUES (0, 'Podstawowe'), (901, 'Potrącenia'), (902, 'Dodatki');

CREATE TABLE PlcListaSklDek (
  skladnik_dek_id bigint AUTO_INCREMENT PRIMARY KEY,
  skladnik_id bigint NOT NULL,
  czy_minus boolean NOT NULL DEFAULT 0,
  aktywny boolean NOT NULL DEFAULT 1,
  findoktyp_id bigint NOT NULL DEFAULT 0,
  folder_id bigint NOT NULL DEFAULT 0,
  sort smallint NOT NULL DEFAULT 0,
  konto_wn varchar(50) NOT NULL DEFAULT '',
  konto_ma varchar(50) NOT NULL DEFAULT '',
  opis varchar(250) NOT NULL DEFAULT '',
  usr_ins varchar(100) NULL
);

-- The payouts (PrcSloWyplata, definitions part 1) a posting rule applies to.
CREATE TABLE PlcListaSklDekWyplata (
  skladnik_dek_id bigint NOT NULL,
  wyplata_id bigint NOT NULL,
  PRIMARY KEY (skladnik_dek_id, wyplata_id)
);

CREATE TABLE PrcUrlopTyp (
  urlop_typ_id bigint AUTO_INCREMENT PRIMARY KEY,
  nazwa varchar(100) NOT NULL,
  dni_w_roku smallint NOT NULL DEFAULT 0,
  czy_wypoczynkowy boolean NOT NULL DEFAULT 0,
  czy_urlop_opieka boolean NOT NULL DEFAULT 0,
  czy_zalegly boolean NOT NULL DEFAULT 0
);
-- Standard leave types of the Labour Code (1: annual leave, as pPrcUrlop_lst names it); days a year
-- where the code fixes them, 0 where the entitlement comes from elsewhere.
INSERT INTO PrcUrlopTyp (urlop_typ_id, nazwa, dni_w_roku, czy_wypoczynkowy, czy_urlop_opieka) VALUES
  (1, 'Wypoczynkowy', 0, 1, 0),
  (2, 'Na żądanie', 4, 0, 0),
  (3, 'Opieka nad dzieckiem', 2, 0, 1),
  (4, 'Opiekuńczy', 5, 0, 0),
  (5, 'Zwolnienie z powodu siły wyższej', 2, 0, 0),
  (6, 'Bezpłatny', 0, 0, 0),
  (7, 'Macierzyński', 0, 0, 0),
  (8, 'Ojcowski', 0, 0, 0),
  (9, 'Rodzicielski', 0, 0, 0),
  (10, 'Wychowawczy', 0, 0, 0);

CREATE TABLE PrcSloKodRSA (
  kod varchar(10) NOT NULL PRIMARY KEY,
  opis varchar(250) NOT NULL DEFAULT '',
  nazwa varchar(100) NOT NULL DEFAULT '',
  aktywny boolean NOT NULL DEFAULT 1,
  czy_zasilek boolean NOT NULL DEFAULT 0,
  zasilek_typ smallint NOT NULL DEFAULT 0,
  czy_wyrownanie boolean NOT NULL DEFAULT 0,
  czy_wypadkowe boolean NOT NULL DEFAULT 0,
  czy_przerwa boolean NOT NULL DEFAULT 0,
  przerwa_typ smallint NOT NULL DEFAULT 0
);


CREATE TABLE PrcUmowaTyp (
  umowa_typ_id bigint PRIMARY KEY,
  typ varchar(20) NOT NULL,
  symbol varchar(20) NOT NULL,
  nazwa varchar(100) NOT NULL
);
INSERT INTO PrcUmowaTyp (umowa_typ_id, typ, symbol, nazwa) VALUES
  (1, 'UOP', 'UP', 'Umowa o pracę na okres próbny'),
  (2, 'UOP', 'UC', 'Umowa o pracę na czas określony'),
  (3, 'UOP', 'UN', 'Umowa o pracę na czas nieokreślony'),
  (4, 'UCP', 'UZ', 'Umowa zlecenia'),
  (5, 'UCP', 'UD', 'Umowa o dzieło');

CREATE TABLE PrcMailUsr (
  mail_usr_id bigint AUTO_INCREMENT PRIMARY KEY,
  usr_id bigint NOT NULL UNIQUE,
  serwer_email varchar(250) NOT NULL DEFAULT '',
  serwer_user varchar(250) NOT NULL DEFAULT '',
  serwer_haslo varchar(500) NOT NULL DEFAULT ''
);

CREATE TABLE PrcSloKatZas (
  katzas_id bigint AUTO_INCREMENT PRIMARY KEY,
  symbol varchar(20) NOT NULL,
  nazwa varchar(100) NOT NULL DEFAULT '',
  aktywny boolean NOT NULL DEFAULT 1
);

CREATE TABLE PrcPrmInfoKadr (
  info_id bigint AUTO_INCREMENT PRIMARY KEY,
  numer smallint NOT NULL DEFAULT 0,
  nazwa varchar(100) NOT NULL,
  tresc text NULL,
  czy_skip boolean NOT NULL DEFAULT 0
);

INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_kalendarz_init', 'cmb_kod', 'SELECT CAST(0 AS SIGNED) AS kod_id, '''' AS nazwa UNION ALL SELECT k.kod_id, CONCAT(k.kod, '' - '', k.nazwa) FROM PrcRCPKod k WHERE k.aktywny = 1'),
  ('frm_rcp_kalendarz_poz_edit', 'cmb_nomkod', 'SELECT CAST(0 AS SIGNED) AS kod_id, '''' AS nazwa UNION ALL SELECT k.kod_id, CONCAT(k.kod, '' - '', k.nazwa) FROM PrcRCPKod k WHERE k.aktywny = 1'),
  ('frm_prm_klawfun_edit', 'cmb_nomkod', 'SELECT CAST(0 AS SIGNED) AS kod_id, '''' AS nazwa UNION ALL SELECT k.kod_id, CONCAT(k.kod, '' - '', k.nazwa) FROM PrcRCPKod k WHERE k.aktywny = 1'),
  ('frm_prm_klawfun_edit', 'cmb_prckod', 'SELECT CAST(0 AS SIGNED) AS kod_id, '''' AS nazwa UNION ALL SELECT k.kod_id, CONCAT(k.kod, '' - '', k.nazwa) FROM PrcRCPKod k WHERE k.aktywny = 1'),
  ('frm_prm_klawfun_edit', 'cmb_abs', 'SELECT CAST(0 AS SIGNED) AS abs_id, '''' AS nazwa UNION ALL SELECT a.abs_id, CONCAT(a.kod, '' - '', a.nazwa) FROM PrcRCPAbs a'),
  ('frm_plc_lista_skl_edit', 'cmb_skladnik_grp', 'SELECT g.skladnik_grp_id, g.nazwa FROM PlcListaSklGrp g ORDER BY g.skladnik_grp_id'),
  ('frm_plc_lista_skl_edit', 'cmb_skladnik_kwo', 'SELECT CAST(0 AS SIGNED) AS skladnik_kwo_id, '''' AS nazwa UNION ALL SELECT k.skladnik_kwo_id, k.nazwa FROM PlcListaSklKwo k'),
  ('frm_prc_mail_usr_edit', 'cmb_usr', 'SELECT u.usr_id, u.nazwa FROM PrcUsr u ORDER BY u.nazwa'),
  ('frm_prc_definicje', 'cmb_skl_atrybut', 'SELECT fPrcLong(0) AS atrybut_id, ''Wszystkie'' AS nazwa UNION ALL SELECT fPrcLong(1), ''Dodatkowe'' UNION ALL SELECT fPrcLong(2), ''Umowy cywilnoprawne'' UNION ALL SELECT fPrcLong(3), ''Potrącenia'' UNION ALL SELECT fPrcLong(4), ''Fundusz socjalny''');

DELIMITER $$

-- ---------------------------------------------------------------- work calendars (G13) -----
CREATE PROCEDURE pPrcRCPKalendarz(INOUT kalendarz_id bigint, nazwa varchar(100), aktywny boolean,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Proszę podać nazwę kalendarza.';
    LEAVE proc;
  END IF;
  IF kalendarz_id = 0 THEN
    INSERT INTO PrcRCPKalendarz (nazwa, aktywny) VALUES (TRIM(nazwa), aktywny);
    SET kalendarz_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcRCPKalendarz k SET k.nazwa = TRIM(nazwa), k.aktywny = aktywny WHERE k.kalendarz_id = kalendarz_id;
  END IF;
END$$

-- Removes a calendar with its days.
CREATE PROCEDURE pPrcRCPKalendarz_del(tryb smallint, kalendarz_id bigint, nazwa varchar(100), usr_id bigint,
  usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE FROM PrcRCPKalendarzPoz WHERE PrcRCPKalendarzPoz.kalendarz_id = kalendarz_id;
  DELETE FROM PrcRCPKalendarz WHERE PrcRCPKalendarz.kalendarz_id = kalendarz_id;
END$$

CREATE PROCEDURE pPrcRCPKalendarz_lst(kalendarz_id bigint)
BEGIN
  SELECT k.kalendarz_id, k.nazwa, k.aktywny FROM PrcRCPKalendarz k
  WHERE kalendarz_id = 0 OR k.kalendarz_id = kalendarz_id ORDER BY k.nazwa;
END$$

-- A day by its id, or the days of a calendar in rok/msc (0 = any).
CREATE PROCEDURE pPrcRCPKalendarzPoz_lst(kalendarz_poz_id bigint, kalendarz_id bigint, rok int, msc int)
BEGIN
  SELECT p.kalendarz_poz_id, p.kalendarz_id, p.data, p.nomkod_id, k.kod AS nomkod, k.nazwa AS nomnazwa,
    k.zmiana AS nomzm, p.nomgod, p.nomgdo, p.nomilgr, p.nomilgn
  FROM PrcRCPKalendarzPoz p LEFT JOIN PrcRCPKod k ON k.kod_id = p.nomkod_id
  WHERE (kalendarz_poz_id > 0 AND p.kalendarz_poz_id = kalendarz_poz_id)
     OR (kalendarz_poz_id = 0 AND p.kalendarz_id = kalendarz_id
         AND (rok = 0 OR YEAR(p.data) = rok) AND (msc = 0 OR MONTH(p.data) = msc))
  ORDER BY p.data;
END$$

CREATE PROCEDURE pPrcRCPKalendarzPoz(kalendarz_poz_id bigint, nomkod_id bigint, nomgod time, nomgdo time,
  nomilgr decimal(9,2), nomilgn decimal(9,2), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  UPDATE PrcRCPKalendarzPoz p SET p.nomkod_id = nomkod_id,
    p.nomgod = TIMESTAMP('1900-01-01', nomgod), p.nomgdo = TIMESTAMP('1900-01-01', nomgdo),
    p.nomilgr = nomilgr, p.nomilgn = nomilgn
  WHERE p.kalendarz_poz_id = kalendarz_poz_id;
  IF ROW_COUNT() = 0 THEN
    SET blad = -100, info = 'Nie znaleziono dnia kalendarza.';
  END IF;
END$$

-- Fills the days of month rok/msc of a calendar. A working day is Monday to Friday and not a
-- public holiday (PrcRCPKalendarzSwi). With czy_wg_robocze the working days get the code
-- kod_pracy_id with its hours (8 h when no code is given) and the other days stay empty (no
-- code, 0 h); without it every day gets the code. czy_pomin_istniejace keeps the days the
-- calendar already has; otherwise they are overwritten.
CREATE PROCEDURE pPrcRCPKalendarzPozInit(kalendarz_id bigint, rok int, msc int, czy_wg_robocze boolean,
  kod_pracy_id bigint, czy_pomin_istniejace boolean, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE d date;
  DECLARE roboczy boolean;
  DECLARE v_god, v_gdo datetime;
  DECLARE v_ilgr, v_ilgn decimal(9,2);
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM PrcRCPKalendarz k WHERE k.kalendarz_id = kalendarz_id) THEN
    SET blad = -100, info = 'Nie znaleziono kalendarza.';
    LEAVE proc;
  END IF;
  IF kod_pracy_id > 0 THEN
    SELECT k.godz_od, k.godz_do, k.ilgr, k.ilgn INTO v_god, v_gdo, v_ilgr, v_ilgn FROM PrcRCPKod k WHERE k.kod_id = kod_pracy_id;
  ELSE
    SET v_god = NULL, v_gdo = NULL, v_ilgr = 8, v_ilgn = 0;
  END IF;
  SET d = MAKEDATE(rok, 1) + INTERVAL (msc - 1) MONTH;
  WHILE MONTH(d) = msc DO
    SET roboczy = WEEKDAY(d) < 5 AND NOT EXISTS (SELECT 1 FROM PrcRCPKalendarzSwi s WHERE s.data = d);
    IF NOT (czy_pomin_istniejace AND EXISTS (SELECT 1 FROM PrcRCPKalendarzPoz p WHERE p.kalendarz_id = kalendarz_id AND p.data = d)) THEN
      DELETE FROM PrcRCPKalendarzPoz WHERE PrcRCPKalendarzPoz.kalendarz_id = kalendarz_id AND PrcRCPKalendarzPoz.data = d;
      IF roboczy OR NOT czy_wg_robocze THEN
        INSERT INTO PrcRCPKalendarzPoz (kalendarz_id, data, nomkod_id, nomgod, nomgdo, nomilgr, nomilgn)
        VALUES (kalendarz_id, d, kod_pracy_id, v_god, v_gdo, v_ilgr, v_ilgn);
      ELSE
        INSERT INTO PrcRCPKalendarzPoz (kalendarz_id, data) VALUES (kalendarz_id, d);
      END IF;
    END IF;
    SET d = d + INTERVAL 1 DAY;
  END WHILE;
END$$

-- ------------------------------------------------------------- nominal hours (G14) ----------
-- The twelve months of rok (or the one row nominal_id). A month without a stored row gets its
-- nominal from the holiday calendar: dni = Monday-to-Friday days that are not public holidays,
-- godz = 8 h a day; nominal_id is then 0. wsp_ek (the leave-equivalent coefficient) is the
-- year's working days over 12.
CREATE PROCEDURE pPrcRCPKalendarzNom_lst(rok int, nominal_id bigint)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tNom;
  CREATE TEMPORARY TABLE tNom (msc int, dni smallint, godz smallint);
  INSERT INTO tNom (msc, dni)
  SELECT m.msc, CAST((SELECT COUNT(*) FROM (SELECT MAKEDATE(rok, 1) + INTERVAL n.i DAY AS d
                      FROM (SELECT a.i + 10 * b.i + 100 * c.i AS i FROM
                        (SELECT 0 i UNION SELECT 1 UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6 UNION SELECT 7 UNION SELECT 8 UNION SELECT 9) a,
                        (SELECT 0 i UNION SELECT 1 UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6 UNION SELECT 7 UNION SELECT 8 UNION SELECT 9) b,
                        (SELECT 0 i UNION SELECT 1 UNION SELECT 2 UNION SELECT 3) c) n) dd
                     WHERE YEAR(dd.d) = rok AND MONTH(dd.d) = m.msc AND WEEKDAY(dd.d) < 5
                       AND NOT EXISTS (SELECT 1 FROM PrcRCPKalendarzSwi s WHERE s.data = dd.d)) AS SIGNED)
  FROM (SELECT 1 msc UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6
        UNION SELECT 7 UNION SELECT 8 UNION SELECT 9 UNION SELECT 10 UNION SELECT 11 UNION SELECT 12) m;
  UPDATE tNom SET godz = dni * 8;
  SELECT IFNULL(n.nominal_id, 0) AS nominal_id, rok AS rok, t.msc,
    IFNULL(n.godz, t.godz) AS godz, IFNULL(n.dni, t.dni) AS dni,
    IFNULL(n.opis, '') AS opis, n.iltyg, n.ildni,
    (SELECT ROUND(SUM(x.dni) / 12, 2) FROM tNom x) AS wsp_ek
  FROM tNom t LEFT JOIN PrcRCPKalendarzNom n ON n.rok = rok AND n.msc = t.msc
  WHERE nominal_id = 0 OR n.nominal_id = nominal_id
  ORDER BY t.msc;
  DROP TEMPORARY TABLE tNom;
END$$

-- Stores a month's nominal; a month already stored is updated whatever id is given.
CREATE PROCEDURE pPrcRCPKalendarzNom(INOUT nominal_id bigint, rok int, msc int, godz smallint, dni smallint,
  opis varchar(250), iltyg smallint, ildni smallint, usr_mod varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF msc NOT BETWEEN 1 AND 12 OR godz < 0 OR dni < 0 OR dni > 31 THEN
    SET blad = -100, info = 'Nieprawidłowy miesiąc, liczba godzin lub dni.';
    LEAVE proc;
  END IF;
  INSERT INTO PrcRCPKalendarzNom (rok, msc, godz, dni, opis, iltyg, ildni, usr_mod)
  VALUES (rok, msc, godz, dni, IFNULL(opis, ''), iltyg, ildni, usr_mod)
  ON DUPLICATE KEY UPDATE godz = VALUES(godz), dni = VALUES(dni), opis = VALUES(opis),
    iltyg = VALUES(iltyg), ildni = VALUES(ildni), usr_mod = VALUES(usr_mod);
  SELECT n.nominal_id INTO nominal_id FROM PrcRCPKalendarzNom n WHERE n.rok = rok AND n.msc = msc;
END$$

-- ------------------------------------------------------------- public holidays (G15) --------
-- Holidays of rok/msc (msc 0 = the whole year).
CREATE PROCEDURE pPrcRCPKalendarzSwi_lst(rok int, msc int)
BEGIN
  SELECT s.data FROM PrcRCPKalendarzSwi s
  WHERE YEAR(s.data) = rok AND (msc = 0 OR MONTH(s.data) = msc) ORDER BY s.data;
END$$

-- Toggles a day: a holiday stops being one, any other day becomes one.
CREATE PROCEDURE pPrcRCPKalendarzSwi(data datetime)
BEGIN
  IF EXISTS (SELECT 1 FROM PrcRCPKalendarzSwi s WHERE s.data = DATE(data)) THEN
    DELETE FROM PrcRCPKalendarzSwi WHERE PrcRCPKalendarzSwi.data = DATE(data);
  ELSE
    INSERT INTO PrcRCPKalendarzSwi (data) VALUES (DATE(data));
  END IF;
END$$

-- ------------------------------------------------------ RCP settlement periods (G16) --------
CREATE PROCEDURE pPrcRCPOkres(INOUT rcpokr_id bigint, nazwa varchar(100), aktywny boolean,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Proszę podać nazwę okresu rozliczeniowego.';
    LEAVE proc;
  END IF;
  IF rcpokr_id = 0 THEN
    INSERT INTO PrcRCPOkres (nazwa, aktywny) VALUES (TRIM(nazwa), aktywny);
    SET rcpokr_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcRCPOkres o SET o.nazwa = TRIM(nazwa), o.aktywny = aktywny WHERE o.rcpokr_id = rcpokr_id;
  END IF;
END$$

CREATE PROCEDURE pPrcRCPOkres_del(rcpokr_id bigint, nazwa varchar(100), usr_id bigint, usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE FROM PrcRCPOkresPoz WHERE PrcRCPOkresPoz.rcpokr_id = rcpokr_id;
  DELETE FROM PrcRCPOkres WHERE PrcRCPOkres.rcpokr_id = rcpokr_id;
END$$

CREATE PROCEDURE pPrcRCPOkres_lst(rcpokr_id bigint)
BEGIN
  SELECT o.rcpokr_id, o.nazwa, o.aktywny FROM PrcRCPOkres o
  WHERE rcpokr_id = 0 OR o.rcpokr_id = rcpokr_id ORDER BY o.nazwa;
END$$

-- A start date of a period; two dates of one period may not be equal.
CREATE PROCEDURE pPrcRCPOkresPoz(INOUT rcpokr_poz_id bigint, rcpokr_id bigint, data_od datetime,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcRCPOkresPoz p WHERE p.rcpokr_id = rcpokr_id AND p.data_od = DATE(data_od) AND p.rcpokr_poz_id <> rcpokr_poz_id) THEN
    SET blad = -100, info = 'Okres rozliczeniowy ma już tę datę rozpoczęcia.';
    LEAVE proc;
  END IF;
  IF rcpokr_poz_id = 0 THEN
    INSERT INTO PrcRCPOkresPoz (rcpokr_id, data_od) VALUES (rcpokr_id, DATE(data_od));
    SET rcpokr_poz_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcRCPOkresPoz p SET p.data_od = DATE(data_od) WHERE p.rcpokr_poz_id = rcpokr_poz_id;
  END IF;
END$$

CREATE PROCEDURE pPrcRCPOkresPoz_del(rcpokr_poz_id bigint, usr_id bigint, usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE FROM PrcRCPOkresPoz WHERE PrcRCPOkresPoz.rcpokr_poz_id = rcpokr_poz_id;
END$$

-- The dates of a period; each one ends (data_do) the day before the next start, the last one is open.
CREATE PROCEDURE pPrcRCPOkresPoz_lst(rcpokr_id bigint, rcpokr_poz_id bigint)
BEGIN
  SELECT x.* FROM (
    SELECT p.rcpokr_poz_id, p.rcpokr_id, p.data_od,
      LEAD(p.data_od) OVER (PARTITION BY p.rcpokr_id ORDER BY p.data_od) - INTERVAL 1 DAY AS data_do
    FROM PrcRCPOkresPoz p WHERE p.rcpokr_id = rcpokr_id) x
  WHERE rcpokr_poz_id = 0 OR x.rcpokr_poz_id = rcpokr_poz_id
  ORDER BY x.data_od;
END$$

-- ---------------------------------------------------------------- work codes (G21) ----------
CREATE PROCEDURE pPrcRCPKod(INOUT kod_id bigint, kod varchar(20), nazwa varchar(100), godz_od time, godz_do time,
  zmiana smallint, czy_przerwa boolean, godz_od2 time, godz_do2 time, ilgr decimal(9,2), ilgn decimal(9,2),
  aktywny boolean, sort smallint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(kod), '') = '' OR IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Proszę podać kod i nazwę.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcRCPKod k WHERE k.kod = TRIM(kod) AND k.kod_id <> kod_id) THEN
    SET blad = -100, info = CONCAT('Kod ', TRIM(kod), ' już istnieje.');
    LEAVE proc;
  END IF;
  IF kod_id = 0 THEN
    INSERT INTO PrcRCPKod (kod, nazwa) VALUES (TRIM(kod), nazwa);
    SET kod_id = LAST_INSERT_ID();
  END IF;
  UPDATE PrcRCPKod k SET k.kod = TRIM(kod), k.nazwa = nazwa,
    k.godz_od = TIMESTAMP('1900-01-01', godz_od), k.godz_do = TIMESTAMP('1900-01-01', godz_do),
    k.zmiana = zmiana, k.czy_przerwa = czy_przerwa,
    k.godz_od2 = TIMESTAMP('1900-01-01', godz_od2), k.godz_do2 = TIMESTAMP('1900-01-01', godz_do2),
    k.ilgr = ilgr, k.ilgn = ilgn, k.aktywny = aktywny, k.sort = sort
  WHERE k.kod_id = kod_id;
END$$

-- A code still used by a function key or a calendar day is refused.
CREATE PROCEDURE pPrcRCPKod_del(kod_id bigint, nazwa varchar(100), usr_id bigint, usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcRCPKlawFun f WHERE f.nomkod_id = kod_id OR f.prckod_id = kod_id)
     OR EXISTS (SELECT 1 FROM PrcRCPKalendarzPoz p WHERE p.nomkod_id = kod_id) THEN
    SET blad = -100, info = CONCAT('Kod ', IFNULL(nazwa, ''), ' jest używany.');
    LEAVE proc;
  END IF;
  DELETE FROM PrcRCPKod WHERE PrcRCPKod.kod_id = kod_id;
END$$

CREATE PROCEDURE pPrcRCPKod_lst(kod_id bigint)
BEGIN
  SELECT k.kod_id, k.kod, k.nazwa, k.godz_od, k.godz_do, k.zmiana, k.czy_przerwa, k.godz_od2, k.godz_do2,
    k.ilgr, k.ilgn, k.aktywny, k.sort
  FROM PrcRCPKod k WHERE kod_id = 0 OR k.kod_id = kod_id ORDER BY k.sort, k.kod;
END$$

-- ------------------------------------------------------------- absence codes (G22) ----------
-- The flags go through a table of boolean columns, so that they come back as booleans.
CREATE PROCEDURE pPrcRCPAbs_lst(abs_id bigint)
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tAbs (abs_id bigint, czy_abspoz boolean, czy_robocze boolean, czy_platne boolean,
    czy_urlop boolean, czy_zasilek boolean, czy_przerwa boolean);
  INSERT INTO tAbs SELECT a.abs_id, IFNULL(p.czy_abspoz, 0), IFNULL(p.czy_robocze, 0), IFNULL(p.czy_platne, 0),
    IFNULL(p.czy_urlop, 0), IFNULL(p.czy_zasilek, 0), IFNULL(p.czy_przerwa, 0)
  FROM PrcRCPAbs a LEFT JOIN PrcRCPAbsPrm p ON p.abs_id = a.abs_id WHERE abs_id = 0 OR a.abs_id = abs_id;
  SELECT a.abs_id, t.czy_abspoz, a.kod, a.nazwa, t.czy_robocze, t.czy_platne, t.czy_urlop, t.czy_zasilek, t.czy_przerwa
  FROM PrcRCPAbs a JOIN tAbs t ON t.abs_id = a.abs_id ORDER BY a.kod;
  DROP TEMPORARY TABLE tAbs;
END$$

-- Saves a detailed code of an absence code; a negative id removes that code.
CREATE PROCEDURE pPrcRCPAbsPoz(INOUT abspoz_id bigint, abs_id bigint, kod varchar(20), nazwa varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF abspoz_id < 0 THEN
    DELETE FROM PrcRCPAbsPoz WHERE PrcRCPAbsPoz.abspoz_id = -abspoz_id;
    LEAVE proc;
  END IF;
  IF IFNULL(TRIM(kod), '') = '' THEN
    SET blad = -100, info = 'Proszę podać kod szczegółowy.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcRCPAbsPoz p WHERE p.abs_id = abs_id AND p.kod = TRIM(kod) AND p.abspoz_id <> abspoz_id) THEN
    SET blad = -100, info = CONCAT('Kod szczegółowy ', TRIM(kod), ' już istnieje.');
    LEAVE proc;
  END IF;
  IF abspoz_id = 0 THEN
    INSERT INTO PrcRCPAbsPoz (abs_id, kod, nazwa) VALUES (abs_id, TRIM(kod), IFNULL(nazwa, ''));
    SET abspoz_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcRCPAbsPoz p SET p.kod = TRIM(kod), p.nazwa = IFNULL(nazwa, '') WHERE p.abspoz_id = abspoz_id;
  END IF;
END$$

CREATE PROCEDURE pPrcRCPAbsPoz_lst(abs_id bigint, abspoz_id bigint)
BEGIN
  SELECT p.abspoz_id, p.abs_id, p.kod, p.nazwa FROM PrcRCPAbsPoz p
  WHERE (abspoz_id > 0 AND p.abspoz_id = abspoz_id) OR (abspoz_id = 0 AND p.abs_id = abs_id) ORDER BY p.kod;
END$$

-- ------------------------------------------------------------- leave types (G23) ------------
CREATE PROCEDURE pPrcUrlopTyp(urlop_typ_id bigint, nazwa varchar(100), dni_w_roku smallint, czy_wypoczynkowy boolean,
  czy_urlop_opieka boolean, czy_zalegly boolean, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Proszę podać nazwę rodzaju urlopu.';
    LEAVE proc;
  END IF;
  IF urlop_typ_id = 0 THEN
    INSERT INTO PrcUrlopTyp (nazwa, dni_w_roku, czy_wypoczynkowy, czy_urlop_opieka, czy_zalegly)
    VALUES (TRIM(nazwa), dni_w_roku, czy_wypoczynkowy, czy_urlop_opieka, czy_zalegly);
  ELSE
    UPDATE PrcUrlopTyp u SET u.nazwa = TRIM(nazwa), u.dni_w_roku = dni_w_roku, u.czy_wypoczynkowy = czy_wypoczynkowy,
      u.czy_urlop_opieka = czy_urlop_opieka, u.czy_zalegly = czy_zalegly
    WHERE u.urlop_typ_id = urlop_typ_id;
  END IF;
END$$

CREATE PROCEDURE pPrcUrlopTyp_lst(urlop_typ_id bigint)
BEGIN
  SELECT u.urlop_typ_id, u.nazwa, u.dni_w_roku, u.czy_wypoczynkowy, u.czy_urlop_opieka, u.czy_zalegly
  FROM PrcUrlopTyp u WHERE urlop_typ_id = 0 OR u.urlop_typ_id = urlop_typ_id ORDER BY u.nazwa;
END$$

-- The absence codes that count as this leave type.
CREATE PROCEDURE pPrcUrlopAbs_lst(urlop_typ_id bigint)
BEGIN
  SELECT a.abs_id, a.kod, a.nazwa FROM PrcRCPAbs a JOIN PrcRCPAbsPrm p ON p.abs_id = a.abs_id
  WHERE p.urlop_typ_id = urlop_typ_id ORDER BY a.kod;
END$$

-- ------------------------------------------------------------------ RSA codes (G24) ---------
-- kod '' lists every code; zasilek/przerwa describe the kind of benefit or break.
CREATE PROCEDURE pPrcSloKodRSA_lst(kod varchar(10))
BEGIN
  SELECT r.kod, r.opis, r.nazwa, r.aktywny, r.czy_zasilek, r.zasilek_typ, r.czy_wyrownanie, r.czy_wypadkowe,
    r.czy_przerwa, r.przerwa_typ,
    IF(r.czy_zasilek, CONCAT('Zasiłek, rodzaj ', r.zasilek_typ), '') AS zasilek,
    IF(r.czy_przerwa, CONCAT('Przerwa, rodzaj ', r.przerwa_typ), '') AS przerwa
  FROM PrcSloKodRSA r WHERE IFNULL(kod, '') = '' OR r.kod = kod ORDER BY r.kod;
END$$

CREATE PROCEDURE pPrcSloKodRSA(kod varchar(10), opis varchar(250), nazwa varchar(100), aktywny boolean,
  czy_zasilek boolean, zasilek_typ smallint, czy_wyrownanie boolean, czy_wypadkowe boolean, czy_przerwa boolean,
  przerwa_typ smallint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(kod), '') = '' THEN
    SET blad = -100, info = 'Proszę podać kod.';
    LEAVE proc;
  END IF;
  INSERT INTO PrcSloKodRSA (kod, opis, nazwa, aktywny, czy_zasilek, zasilek_typ, czy_wyrownanie, czy_wypadkowe, czy_przerwa, przerwa_typ)
  VALUES (TRIM(kod), IFNULL(opis, ''), IFNULL(nazwa, ''), aktywny, czy_zasilek, zasilek_typ, czy_wyrownanie, czy_wypadkowe, czy_przerwa, przerwa_typ)
  ON DUPLICATE KEY UPDATE opis = VALUES(opis), nazwa = VALUES(nazwa), aktywny = VALUES(aktywny),
    czy_zasilek = VALUES(czy_zasilek), zasilek_typ = VALUES(zasilek_typ), czy_wyrownanie = VALUES(czy_wyrownanie),
    czy_wypadkowe = VALUES(czy_wypadkowe), czy_przerwa = VALUES(czy_przerwa), przerwa_typ = VALUES(przerwa_typ);
END$$


CREATE PROCEDURE pPlcPitStatus(status_id bigint, kolor varchar(20), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  UPDATE PlcPitStatus s SET s.kolor = kolor WHERE s.status_id = status_id;
  IF ROW_COUNT() = 0 AND NOT EXISTS (SELECT 1 FROM PlcPitStatus s WHERE s.status_id = status_id) THEN
    SET blad = -100, info = 'Nie znaleziono statusu deklaracji.';
  END IF;
END$$

-- ------------------------------------------------------------ contract types (G26) ----------
-- The types are fixed; only their symbol is edited, and two types may not share it.
CREATE PROCEDURE pPrcUmowaTyp(umowa_typ_id bigint, symbol varchar(20), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(symbol), '') = '' THEN
    SET blad = -100, info = 'Proszę podać symbol.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcUmowaTyp t WHERE t.symbol = TRIM(symbol) AND t.umowa_typ_id <> umowa_typ_id) THEN
    SET blad = -100, info = CONCAT('Symbol ', TRIM(symbol), ' ma już inny rodzaj umowy.');
    LEAVE proc;
  END IF;
  UPDATE PrcUmowaTyp t SET t.symbol = TRIM(symbol) WHERE t.umowa_typ_id = umowa_typ_id;
END$$

CREATE PROCEDURE pPrcUmowaTyp_lst(umowa_typ_id bigint)
BEGIN
  SELECT t.umowa_typ_id, t.typ, t.symbol, t.nazwa FROM PrcUmowaTyp t
  WHERE umowa_typ_id = 0 OR t.umowa_typ_id = umowa_typ_id ORDER BY t.umowa_typ_id;
END$$

-- ------------------------------------------------------ per-user mail servers (G28) ---------
-- One setting per user; a negative id removes that setting.
CREATE PROCEDURE pPrcMailUsr(INOUT mail_usr_id bigint, usr_id bigint, serwer_email varchar(250), serwer_user varchar(250),
  serwer_haslo varchar(500), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF mail_usr_id < 0 THEN
    DELETE FROM PrcMailUsr WHERE PrcMailUsr.mail_usr_id = -mail_usr_id;
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcMailUsr m WHERE m.usr_id = usr_id AND m.mail_usr_id <> mail_usr_id) THEN
    SET blad = -100, info = 'Ten użytkownik ma już ustawienia serwera e-mail.';
    LEAVE proc;
  END IF;
  IF mail_usr_id = 0 THEN
    INSERT INTO PrcMailUsr (usr_id, serwer_email, serwer_user, serwer_haslo)
    VALUES (usr_id, IFNULL(serwer_email, ''), IFNULL(serwer_user, ''), IFNULL(serwer_haslo, ''));
    SET mail_usr_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcMailUsr m SET m.usr_id = usr_id, m.serwer_email = IFNULL(serwer_email, ''),
      m.serwer_user = IFNULL(serwer_user, ''), m.serwer_haslo = IFNULL(serwer_haslo, '')
    WHERE m.mail_usr_id = mail_usr_id;
  END IF;
END$$

CREATE PROCEDURE pPrcMailUsr_lst(mail_usr_id bigint)
BEGIN
  SELECT m.mail_usr_id, m.usr_id, u.nazwa AS uzytkownik, m.serwer_email, m.serwer_user, m.serwer_haslo
  FROM PrcMailUsr m LEFT JOIN PrcUsr u ON u.usr_id = m.usr_id
  WHERE mail_usr_id = 0 OR m.mail_usr_id = mail_usr_id ORDER BY u.nazwa;
END$$

-- --------------------------------------------------------- benefit categories (G29) ---------
CREATE PROCEDURE pPrcSloKatZas(INOUT katzas_id bigint, symbol varchar(20), nazwa varchar(100), aktywny boolean,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(symbol), '') = '' THEN
    SET blad = -100, info = 'Proszę podać symbol kategorii.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcSloKatZas k WHERE k.symbol = TRIM(symbol) AND k.katzas_id <> katzas_id) THEN
    SET blad = -100, info = CONCAT('Kategoria ', TRIM(symbol), ' już istnieje.');
    LEAVE proc;
  END IF;
  IF katzas_id = 0 THEN
    INSERT INTO PrcSloKatZas (symbol, nazwa, aktywny) VALUES (TRIM(symbol), IFNULL(nazwa, ''), aktywny);
    SET katzas_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcSloKatZas k SET k.symbol = TRIM(symbol), k.nazwa = IFNULL(nazwa, ''), k.aktywny = aktywny WHERE k.katzas_id = katzas_id;
  END IF;
END$$

CREATE PROCEDURE pPrcSloKatZas_del(katzas_id bigint, symbol varchar(20), usr_nazwa varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE FROM PrcSloKatZas WHERE PrcSloKatZas.katzas_id = katzas_id;
END$$

CREATE PROCEDURE pPrcSloKatZas_lst(katzas_id bigint)
BEGIN
  SELECT k.katzas_id, k.symbol, k.nazwa, k.aktywny FROM PrcSloKatZas k
  WHERE katzas_id = 0 OR k.katzas_id = katzas_id ORDER BY k.symbol;
END$$

-- -------------------------------------------------------- HR information notices (G30) ------
CREATE PROCEDURE pPrcPrmInfoKadr(INOUT info_id bigint, numer smallint, nazwa varchar(100), tresc text, czy_skip boolean,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Proszę podać nazwę informacji.';
    LEAVE proc;
  END IF;
  IF info_id = 0 THEN
    INSERT INTO PrcPrmInfoKadr (numer, nazwa, tresc, czy_skip) VALUES (numer, TRIM(nazwa), tresc, czy_skip);
    SET info_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcPrmInfoKadr i SET i.numer = numer, i.nazwa = TRIM(nazwa), i.tresc = tresc, i.czy_skip = czy_skip WHERE i.info_id = info_id;
  END IF;
END$$

CREATE PROCEDURE pPrcPrmInfoKadr_del(info_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE FROM PrcPrmInfoKadr WHERE PrcPrmInfoKadr.info_id = info_id;
END$$

CREATE PROCEDURE pPrcPrmInfoKadr_lst(info_id bigint)
BEGIN
  SELECT i.info_id, i.numer, i.nazwa, i.tresc, i.czy_skip FROM PrcPrmInfoKadr i
  WHERE info_id = 0 OR i.info_id = info_id ORDER BY i.numer;
END$$

-- ------------------------------------------------------ payroll components (G18-G20) --------
-- atrybut_id narrows the list to one attribute (1 additional, 2 civil-law contracts,
-- 3 deductions, 4 social fund); 0 lists all. atrybut names a component's attributes, grupa its group.
CREATE PROCEDURE pPlcListaSkl_lst(skladnik_id bigint, atrybut_id bigint)
BEGIN
  SELECT s.*, IFNULL(g.nazwa, '') AS grupa,
    CASE s.skladnik_typ WHEN 1 THEN 'Kwota' WHEN 2 THEN 'Stawka' WHEN 3 THEN 'Procent' ELSE '' END AS typ_skladnika,
    CONCAT_WS(', ', IF(s.czy_dodatkowa, 'Dodatkowy', NULL), IF(s.czy_ucp, 'UCP', NULL),
      IF(s.czy_potracenie, 'Potrącenie', NULL), IF(s.czy_funsocjal, 'Fundusz socjalny', NULL)) AS atrybut
  FROM PlcListaSkl s LEFT JOIN PlcListaSklGrp g ON g.skladnik_grp_id = s.skladnik_grp_id
  WHERE (skladnik_id = 0 OR s.skladnik_id = skladnik_id)
    AND (atrybut_id = 0 OR (atrybut_id = 1 AND s.czy_dodatkowa) OR (atrybut_id = 2 AND s.czy_ucp)
         OR (atrybut_id = 3 AND s.czy_potracenie) OR (atrybut_id = 4 AND s.czy_funsocjal))
  ORDER BY s.sort, s.nazwa;
END$$

CREATE PROCEDURE pPlcListaSkl(tryb smallint, INOUT skladnik_id bigint, skladnik_grp_id bigint, skladnik_typ smallint,
  skladnik_typ_jm varchar(20), skladnik_typ_zmn varchar(100), czy_dodatkowa boolean, czy_ucp boolean, czy_funsocjal boolean,
  czy_funsocjal_kwota boolean, kwota_wolna_id bigint, czy_zarzad boolean, czy_rada boolean, czy_potracenie boolean,
  czy_do_pracownika boolean, czy_pitzero_zwol boolean, wyplata_id bigint, podcho_typ_id bigint, czy_podcho boolean,
  czy_pomniejsz boolean, czy_ubzdro boolean, czy_ubspol boolean, czy_ubemre boolean, czy_ubchor boolean, czy_ubwyp boolean,
  czy_ubspol_pomniejsz boolean, czy_zasadnicza boolean, czy_msc_raz boolean, czy_msc_raz_za_okres boolean, nazwa varchar(100),
  skladnik_kwo_id bigint, czy_formula boolean, formula varchar(1000), czy_funkcja boolean, funkcja varchar(250),
  czy_dodwyr_pomin boolean, aktywny boolean, czy_urlop_zmn boolean, czy_urlop_zmn_godz boolean, czy_urlop_zmn_stw boolean,
  czy_ekwiw_urlop boolean, czy_sklstwyn boolean, czy_nadl_wyn boolean, czy_nadl_dod boolean, czy_akord boolean,
  czy_koszt_firma boolean, czy_nie_wyplata boolean, czy_kpir_wydwyn boolean, czy_kpir_wydpoz boolean, czy_umowa boolean,
  czy_sklzwzaw boolean, czy_fast boolean, sort smallint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_wynik decimal(19,4) DEFAULT 0;
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Proszę podać nazwę składnika.';
    LEAVE proc;
  END IF;
  IF czy_formula THEN
    CALL pPlcListaSklFormTest(formula, v_wynik, blad, info);
    IF blad <> 0 THEN LEAVE proc; END IF;
  END IF;
  IF skladnik_id = 0 THEN
    INSERT INTO PlcListaSkl (nazwa) VALUES (TRIM(nazwa));
    SET skladnik_id = LAST_INSERT_ID();
  ELSEIF EXISTS (SELECT 1 FROM PlcListaSkl s WHERE s.skladnik_id = skladnik_id AND s.czy_system) THEN
    SET blad = -100, info = 'Składnik systemowy nie może być zmieniany.';
    LEAVE proc;
  END IF;
  UPDATE PlcListaSkl s SET s.skladnik_grp_id = skladnik_grp_id, s.skladnik_typ = skladnik_typ,
    s.skladnik_typ_jm = skladnik_typ_jm, s.skladnik_typ_zmn = skladnik_typ_zmn, s.czy_dodatkowa = czy_dodatkowa,
    s.czy_ucp = czy_ucp, s.czy_funsocjal = czy_funsocjal, s.czy_funsocjal_kwota = czy_funsocjal_kwota,
    s.kwota_wolna_id = kwota_wolna_id, s.czy_zarzad = czy_zarzad, s.czy_rada = czy_rada, s.czy_potracenie = czy_potracenie,
    s.czy_do_pracownika = czy_do_pracownika, s.czy_pitzero_zwol = czy_pitzero_zwol, s.wyplata_id = wyplata_id,
    s.podcho_typ_id = podcho_typ_id, s.czy_podcho = czy_podcho, s.czy_pomniejsz = czy_pomniejsz, s.czy_ubzdro = czy_ubzdro,
    s.czy_ubspol = czy_ubspol, s.czy_ubemre = czy_ubemre, s.czy_ubchor = czy_ubchor, s.czy_ubwyp = czy_ubwyp,
    s.czy_ubspol_pomniejsz = czy_ubspol_pomniejsz, s.czy_zasadnicza = czy_zasadnicza, s.czy_msc_raz = czy_msc_raz,
    s.czy_msc_raz_za_okres = czy_msc_raz_za_okres, s.nazwa = TRIM(nazwa), s.skladnik_kwo_id = skladnik_kwo_id,
    s.czy_formula = czy_formula, s.formula = formula, s.czy_funkcja = czy_funkcja, s.funkcja = funkcja,
    s.czy_dodwyr_pomin = czy_dodwyr_pomin, s.aktywny = aktywny, s.czy_urlop_zmn = czy_urlop_zmn,
    s.czy_urlop_zmn_godz = czy_urlop_zmn_godz, s.czy_urlop_zmn_stw = czy_urlop_zmn_stw, s.czy_ekwiw_urlop = czy_ekwiw_urlop,
    s.czy_sklstwyn = czy_sklstwyn, s.czy_nadl_wyn = czy_nadl_wyn, s.czy_nadl_dod = czy_nadl_dod, s.czy_akord = czy_akord,
    s.czy_koszt_firma = czy_koszt_firma, s.czy_nie_wyplata = czy_nie_wyplata, s.czy_kpir_wydwyn = czy_kpir_wydwyn,
    s.czy_kpir_wydpoz = czy_kpir_wydpoz, s.czy_umowa = czy_umowa, s.czy_sklzwzaw = czy_sklzwzaw, s.czy_fast = czy_fast,
    s.sort = sort, s.usr_ins = usr_ins
  WHERE s.skladnik_id = skladnik_id;
END$$

-- System components are kept; the rest go with their posting rules.
CREATE PROCEDURE pPlcListaSkl_del(tryb smallint, skladnik_id bigint, nazwa varchar(100), usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PlcListaSkl s WHERE s.skladnik_id = skladnik_id AND s.czy_system) THEN
    SET blad = -100, info = CONCAT('Składnik systemowy ', IFNULL(nazwa, ''), ' nie może być usunięty.');
    LEAVE proc;
  END IF;
  DELETE w FROM PlcListaSklDekWyplata w JOIN PlcListaSklDek d ON d.skladnik_dek_id = w.skladnik_dek_id WHERE d.skladnik_id = skladnik_id;
  DELETE FROM PlcListaSklDek WHERE PlcListaSklDek.skladnik_id = skladnik_id;
  DELETE FROM PlcListaSkl WHERE PlcListaSkl.skladnik_id = skladnik_id;
END$$

-- Evaluates a formula: every [name] of a component amount (PlcListaSklKwo) is replaced by its
-- value, and what is left must be an arithmetic expression of numbers, + - * / and brackets.
-- Anything else, or a result that cannot be computed (division by zero), gives blad -100.
CREATE PROCEDURE pPlcListaSklFormTest(formula varchar(1000), INOUT wynik decimal(19,4), INOUT blad smallint, INOUT info varchar(250))
proc: BEGIN
  DECLARE v_f varchar(2000);
  DECLARE CONTINUE HANDLER FOR SQLEXCEPTION SET blad = -100, info = 'Błąd składni formuły.';
  SET blad = 0, info = '', wynik = 0;
  SET v_f = IFNULL(formula, '');
  BEGIN
    DECLARE done boolean DEFAULT FALSE;
    DECLARE v_nazwa varchar(100);
    DECLARE v_wartosc decimal(18,2);
    DECLARE c CURSOR FOR SELECT k.nazwa, k.wartosc FROM PlcListaSklKwo k ORDER BY CHAR_LENGTH(k.nazwa) DESC;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = TRUE;
    OPEN c;
    l: LOOP
      FETCH c INTO v_nazwa, v_wartosc;
      IF done THEN LEAVE l; END IF;
      SET v_f = REPLACE(v_f, CONCAT('[', v_nazwa, ']'), CONCAT('(', v_wartosc, ')'));
    END LOOP;
    CLOSE c;
  END;
  SET v_f = REPLACE(v_f, ',', '.');
  IF TRIM(v_f) = '' OR v_f NOT REGEXP '^[0-9.+*/() -]+$' THEN
    SET blad = -100, info = 'Formuła zawiera nieznane symbole.';
    LEAVE proc;
  END IF;
  SET @skl_form_wynik = NULL;
  SET @skl_form_sql = CONCAT('SELECT CAST(', v_f, ' AS DECIMAL(19,4)) INTO @skl_form_wynik');
  PREPARE s FROM @skl_form_sql;
  IF blad = 0 THEN
    EXECUTE s;
    DEALLOCATE PREPARE s;
  END IF;
  IF blad = 0 AND @skl_form_wynik IS NULL THEN
    SET blad = -100, info = 'Formuły nie da się obliczyć.';
  END IF;
  IF blad = 0 THEN SET wynik = @skl_form_wynik; END IF;
END$$

CREATE PROCEDURE pPlcListaSklKwo(INOUT skladnik_kwo_id bigint, nazwa varchar(100), wartosc decimal(18,2),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Proszę podać nazwę kwoty.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcListaSklKwo k WHERE k.nazwa = TRIM(nazwa) AND k.skladnik_kwo_id <> skladnik_kwo_id) THEN
    SET blad = -100, info = CONCAT('Kwota ', TRIM(nazwa), ' już istnieje.');
    LEAVE proc;
  END IF;
  IF skladnik_kwo_id = 0 THEN
    INSERT INTO PlcListaSklKwo (nazwa, wartosc) VALUES (TRIM(nazwa), wartosc);
    SET skladnik_kwo_id = LAST_INSERT_ID();
  ELSE
    UPDATE PlcListaSklKwo k SET k.nazwa = TRIM(nazwa), k.wartosc = wartosc WHERE k.skladnik_kwo_id = skladnik_kwo_id;
  END IF;
END$$

-- System amounts and amounts a component uses are kept.
CREATE PROCEDURE pPlcListaSklKwo_del(skladnik_kwo_id bigint, nazwa varchar(100), usr_nazwa varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PlcListaSklKwo k WHERE k.skladnik_kwo_id = skladnik_kwo_id AND k.czy_system)
     OR EXISTS (SELECT 1 FROM PlcListaSkl s WHERE s.skladnik_kwo_id = skladnik_kwo_id) THEN
    SET blad = -100, info = CONCAT('Kwota ', IFNULL(nazwa, ''), ' nie może być usunięta.');
    LEAVE proc;
  END IF;
  DELETE FROM PlcListaSklKwo WHERE PlcListaSklKwo.skladnik_kwo_id = skladnik_kwo_id;
END$$

CREATE PROCEDURE pPlcListaSklKwo_lst(skladnik_kwo_id bigint)
BEGIN
  SELECT k.skladnik_kwo_id, k.czy_system, k.nazwa, k.wartosc FROM PlcListaSklKwo k
  WHERE skladnik_kwo_id = 0 OR k.skladnik_kwo_id = skladnik_kwo_id ORDER BY k.nazwa;
END$$

-- Saves a posting rule and the payouts it applies to (the rows of dWyplata replace the old ones).
CREATE PROCEDURE pPlcListaSklDek(INOUT skladnik_dek_id bigint, czy_minus boolean, skladnik_id bigint, aktywny boolean,
  findoktyp_id bigint, folder_id bigint, sort smallint, konto_wn varchar(50), konto_ma varchar(50), opis varchar(250),
  usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  CREATE TEMPORARY TABLE IF NOT EXISTS dWyplata (dane_id bigint, opis varchar(250));
  IF IFNULL(TRIM(konto_wn), '') = '' AND IFNULL(TRIM(konto_ma), '') = '' THEN
    SET blad = -100, info = 'Proszę podać konto Wn lub Ma.';
    LEAVE proc;
  END IF;
  IF skladnik_dek_id = 0 THEN
    INSERT INTO PlcListaSklDek (skladnik_id, sort) VALUES (skladnik_id, sort);
    SET skladnik_dek_id = LAST_INSERT_ID();
  END IF;
  UPDATE PlcListaSklDek d SET d.czy_minus = czy_minus, d.aktywny = aktywny, d.findoktyp_id = findoktyp_id,
    d.folder_id = folder_id, d.sort = sort, d.konto_wn = IFNULL(TRIM(konto_wn), ''), d.konto_ma = IFNULL(TRIM(konto_ma), ''),
    d.opis = IFNULL(opis, ''), d.usr_ins = usr_ins
  WHERE d.skladnik_dek_id = skladnik_dek_id;
  DELETE FROM PlcListaSklDekWyplata WHERE PlcListaSklDekWyplata.skladnik_dek_id = skladnik_dek_id;
  INSERT IGNORE INTO PlcListaSklDekWyplata (skladnik_dek_id, wyplata_id) SELECT skladnik_dek_id, w.dane_id FROM dWyplata w;
END$$

CREATE PROCEDURE pPlcListaSklDek_del(skladnik_dek_id bigint, skladnik_id bigint, usr_id bigint, usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE FROM PlcListaSklDekWyplata WHERE PlcListaSklDekWyplata.skladnik_dek_id = skladnik_dek_id;
  DELETE FROM PlcListaSklDek WHERE PlcListaSklDek.skladnik_dek_id = skladnik_dek_id;
END$$

-- The rules of a component in their order, or one rule by its id.
CREATE PROCEDURE pPlcListaSklDek_lst(skladnik_dek_id bigint, skladnik_id bigint)
BEGIN
  SELECT d.skladnik_dek_id, d.skladnik_id, d.czy_minus, d.aktywny, d.findoktyp_id, d.folder_id, d.sort,
    '' AS findoktyp, '' AS folder, d.konto_wn, d.konto_ma, d.opis
  FROM PlcListaSklDek d
  WHERE (skladnik_dek_id > 0 AND d.skladnik_dek_id = skladnik_dek_id) OR (skladnik_dek_id = 0 AND d.skladnik_id = skladnik_id)
  ORDER BY d.sort, d.skladnik_dek_id;
END$$

-- Moves a rule one place up (czy_up) or down among its component's rules: it swaps its order
-- number with the neighbour's; at either end nothing changes.
CREATE PROCEDURE pPlcListaSklDekSort(skladnik_dek_id bigint, czy_up boolean)
proc: BEGIN
  DECLARE v_skl, v_obok bigint;
  DECLARE v_sort, v_sort_obok smallint;
  SELECT d.skladnik_id, d.sort INTO v_skl, v_sort FROM PlcListaSklDek d WHERE d.skladnik_dek_id = skladnik_dek_id;
  IF czy_up THEN
    SELECT d.skladnik_dek_id, d.sort INTO v_obok, v_sort_obok FROM PlcListaSklDek d
    WHERE d.skladnik_id = v_skl AND (d.sort < v_sort OR (d.sort = v_sort AND d.skladnik_dek_id < skladnik_dek_id))
    ORDER BY d.sort DESC, d.skladnik_dek_id DESC LIMIT 1;
  ELSE
    SELECT d.skladnik_dek_id, d.sort INTO v_obok, v_sort_obok FROM PlcListaSklDek d
    WHERE d.skladnik_id = v_skl AND (d.sort > v_sort OR (d.sort = v_sort AND d.skladnik_dek_id > skladnik_dek_id))
    ORDER BY d.sort, d.skladnik_dek_id LIMIT 1;
  END IF;
  IF v_obok IS NULL THEN LEAVE proc; END IF;
  IF v_sort_obok = v_sort THEN
    SET v_sort_obok = v_sort + IF(czy_up, -1, 1);
  END IF;
  UPDATE PlcListaSklDek d SET d.sort = v_sort WHERE d.skladnik_dek_id = v_obok;
  UPDATE PlcListaSklDek d SET d.sort = v_sort_obok WHERE d.skladnik_dek_id = skladnik_dek_id;
END$$

-- Every payout, marked wybrany when the rule applies to it (a boolean column keeps the type).
CREATE PROCEDURE pPlcListaSklDek_lst_wyplata(skladnik_dek_id bigint)
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tWyp (wyplata_id bigint, wybrany boolean);
  INSERT INTO tWyp SELECT w.wyplata_id,
    EXISTS (SELECT 1 FROM PlcListaSklDekWyplata x WHERE x.skladnik_dek_id = skladnik_dek_id AND x.wyplata_id = w.wyplata_id)
  FROM PrcSloWyplata w;
  SELECT w.wyplata_id, w.nazwa, t.wybrany FROM PrcSloWyplata w JOIN tWyp t ON t.wyplata_id = w.wyplata_id ORDER BY w.nazwa;
  DROP TEMPORARY TABLE tWyp;
END$$

DELIMITER ;
