-- Definitions of the staff module, part 1 (frm_prc_definicje): employee groups, cost centres, payout
-- definitions, payroll-list kinds, municipalities, organisational units, occupations, the tax scale
-- and the yearly tax reliefs, the payer's wage table, the dated general parameters and the code
-- dictionaries.
-- Column references inside procedures carry a table alias, because a parameter of the same name
-- would take precedence over an unqualified column.

CREATE TABLE PrcSloGrupa (
  grupa_id bigint AUTO_INCREMENT PRIMARY KEY,
  symbol varchar(50) NOT NULL,
  nazwa varchar(250) NOT NULL DEFAULT ''
);

CREATE TABLE PrcSloKonKos (
  konkos_id bigint AUTO_INCREMENT PRIMARY KEY,
  symbol varchar(50) NOT NULL,
  nazwa varchar(250) NOT NULL DEFAULT '',
  konkos1 varchar(50) NOT NULL DEFAULT '',
  konkos2 varchar(50) NOT NULL DEFAULT '',
  konkos3 varchar(50) NOT NULL DEFAULT '',
  aktywny boolean NOT NULL DEFAULT 1
);

-- Kinds of payroll lists; czy_* say whom a list of the kind takes.
CREATE TABLE PlcListaRodz (
  rodzaj_id bigint NOT NULL PRIMARY KEY,
  symbol varchar(50) NOT NULL,
  opis varchar(250) NOT NULL DEFAULT '',
  czy_prc_zasadnicza boolean NOT NULL DEFAULT 0,
  czy_prc_dodatkowa boolean NOT NULL DEFAULT 0,
  czy_prc_funcocjal boolean NOT NULL DEFAULT 0,
  czy_prc_zarzad boolean NOT NULL DEFAULT 0,
  czy_prc_rada boolean NOT NULL DEFAULT 0,
  czy_umowy_cywilne boolean NOT NULL DEFAULT 0,
  czy_pracownik boolean NOT NULL DEFAULT 0,
  czy_obcy boolean NOT NULL DEFAULT 0
);
INSERT INTO PlcListaRodz VALUES
  (101, 'LP', 'Lista płac pracowników etatowych (zaznaczony „Fundusz socjalny” dołącza składniki funduszu socjalnego)', 1, 1, 0, 0, 0, 0, 1, 0),
  (102, 'UC', 'Lista umów cywilnoprawnych', 0, 0, 0, 0, 0, 1, 1, 1),
  (103, 'ZA', 'Lista wynagrodzeń zarządu', 0, 0, 0, 1, 0, 0, 1, 0),
  (104, 'RN', 'Lista wynagrodzeń rady nadzorczej', 0, 0, 0, 0, 1, 0, 0, 1);

-- Payout definitions: the kind of list they make and the numbering of those lists
-- (maska with the number numer_dl long, padded with numer_zn).
CREATE TABLE PrcSloWyplata (
  wyplata_id bigint AUTO_INCREMENT PRIMARY KEY,
  symbol varchar(50) NOT NULL,
  nazwa varchar(250) NOT NULL DEFAULT '',
  maska varchar(100) NOT NULL DEFAULT '',
  rodzaj_id bigint NOT NULL DEFAULT 101,
  numer_dl smallint NOT NULL DEFAULT 0,
  numer_zn varchar(1) NOT NULL DEFAULT ''
);

CREATE TABLE PrcSloGmina (
  gmina_id bigint AUTO_INCREMENT PRIMARY KEY,
  symbol varchar(20) NOT NULL,
  wojewodztwo varchar(100) NOT NULL DEFAULT '',
  gmina varchar(100) NOT NULL DEFAULT '',
  czy_miejska boolean NOT NULL DEFAULT 0,
  powiat varchar(100) NOT NULL DEFAULT '',
  aktywny boolean NOT NULL DEFAULT 1
);

-- Organisational units: a tree by nad_id (0 = top level).
CREATE TABLE PrcSloKomorka (
  komorka_id bigint AUTO_INCREMENT PRIMARY KEY,
  nad_id bigint NOT NULL DEFAULT 0,
  symbol varchar(50) NOT NULL DEFAULT '',
  nazwa varchar(250) NOT NULL,
  konto varchar(50) NOT NULL DEFAULT '',
  aktywny boolean NOT NULL DEFAULT 1,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

-- Occupations: a tree by zawod_id_nad (0 = top level) of at most 5 levels (numer); the levels
-- below 5 are groups.
CREATE TABLE PrcSloZawod (
  zawod_id bigint AUTO_INCREMENT PRIMARY KEY,
  zawod_id_nad bigint NOT NULL DEFAULT 0,
  numer smallint NOT NULL DEFAULT 1,
  symbol varchar(20) NOT NULL DEFAULT '',
  nazwa varchar(250) NOT NULL,
  aktywny boolean NOT NULL DEFAULT 1
);

-- Tax scale: the brackets of each year.
CREATE TABLE PlcPrmPod (
  dane_id bigint AUTO_INCREMENT PRIMARY KEY,
  rok bigint NOT NULL,
  dochod_od decimal(12,2) NOT NULL,
  dochod_do decimal(12,2) NULL,
  stawka decimal(6,2) NOT NULL DEFAULT 0,
  podatek decimal(12,2) NOT NULL DEFAULT 0
);
INSERT INTO PlcPrmPod (rok, dochod_od, dochod_do, stawka, podatek) VALUES
  (2024, 0, 120000, 12, 3600), (2024, 120000, NULL, 32, 10800);

-- Yearly tax relief (for the middle class): the relief amount by income bracket.
CREATE TABLE PlcPrmPodUks (
  dane_id bigint AUTO_INCREMENT PRIMARY KEY,
  rok int NOT NULL,
  przychod_od decimal(12,2) NOT NULL,
  przychod_do decimal(12,2) NULL,
  procent decimal(6,2) NOT NULL DEFAULT 0,
  kwota decimal(12,2) NOT NULL DEFAULT 0
);

-- The payer's wage table: per month (dane_id = the month's okres_id) the amounts set by hand
-- for tax (p) and for ZUS (z), whether they replace the computed ones, and whether the month is closed.
CREATE TABLE PlcWynPlat (
  dane_id bigint NOT NULL PRIMARY KEY,
  kwwynp decimal(12,2) NOT NULL DEFAULT 0,
  czy_kwwynp boolean NOT NULL DEFAULT 0,
  czy_closep boolean NOT NULL DEFAULT 0,
  kwwynz decimal(12,2) NOT NULL DEFAULT 0,
  czy_kwwynz boolean NOT NULL DEFAULT 0,
  czy_closez boolean NOT NULL DEFAULT 0
);

-- General parameters whose value changes over time: the parameters (format = .NET number format,
-- "P" = stored in percent) and their values, each valid from data_od until the next one.
CREATE TABLE PlcPrmZmiDef (
  numer int NOT NULL PRIMARY KEY,
  nazwa varchar(250) NOT NULL,
  format varchar(20) NOT NULL DEFAULT 'N2'
);
INSERT INTO PlcPrmZmiDef VALUES
  (1, 'Minimalne wynagrodzenie', 'N2'),
  (2, 'Przeciętne wynagrodzenie', 'N2'),
  (3, 'Roczna podstawa składek emerytalnej i rentowych', 'N2'),
  (4, 'Stopa składki wypadkowej', 'P2'),
  (5, 'Stopa składki na Fundusz Pracy', 'P2');

CREATE TABLE PlcPrmZmi (
  dane_id bigint AUTO_INCREMENT PRIMARY KEY,
  numer int NOT NULL,
  data_od datetime NOT NULL,
  wartosc decimal(18,4) NOT NULL DEFAULT 0,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);
INSERT INTO PlcPrmZmi (numer, data_od, wartosc, usr_ins) VALUES
  (1, '2024-01-01', 4242, 'system'), (1, '2024-07-01', 4300, 'system'),
  (4, '2024-01-01', 1.67, 'system'), (5, '2024-01-01', 2.45, 'system');
INSERT INTO PlcPrmZmi (numer, data_od, wartosc, usr_ins) VALUES (3, '2024-01-01', 234720, 'system');

-- Code dictionaries and their entries.
CREATE TABLE PrcSloKod (
  slo_id bigint AUTO_INCREMENT PRIMARY KEY,
  nazwa varchar(250) NOT NULL
);
INSERT INTO PrcSloKod (nazwa) VALUES ('Stanowiska'), ('Wykształcenie'), ('Powody zwolnień');

CREATE TABLE PrcSloKodPoz (
  slokodpoz_id bigint AUTO_INCREMENT PRIMARY KEY,
  slokod_id bigint NOT NULL,
  kod varchar(50) NOT NULL,
  opis varchar(250) NOT NULL DEFAULT '',
  aktywny boolean NOT NULL DEFAULT 1
);

-- Choices of the module parameters (G31): the identifier sent to PPK as ID_KADRY and the way the
-- overtime over the average weekly norm is counted.
CREATE TABLE PrcPpkIdKadryTyp (
  typ int NOT NULL PRIMARY KEY,
  nazwa varchar(100) NOT NULL
);
INSERT INTO PrcPpkIdKadryTyp VALUES (0, 'Identyfikator pracownika w systemie'), (1, 'Numer ewidencyjny'), (2, 'PESEL');

CREATE TABLE PrcGnadlSredTyg (
  gnadl_id bigint NOT NULL PRIMARY KEY,
  nazwa varchar(100) NOT NULL,
  opis varchar(250) NOT NULL DEFAULT ''
);
INSERT INTO PrcGnadlSredTyg VALUES
  (0, 'Nie naliczać', 'Godziny ponad przeciętną normę tygodniową nie są naliczane.'),
  (1, 'Na koniec okresu rozliczeniowego', 'Godziny ponad przeciętną normę tygodniową okresu, po odjęciu nadgodzin dobowych, naliczane w ostatnim miesiącu okresu.');

INSERT INTO AppCombo VALUES
  ('frm_slo_wyplata_edit', 'cmb_rodzaj', 'SELECT r.rodzaj_id, r.symbol FROM PlcListaRodz r ORDER BY r.rodzaj_id'),
  ('frm_prc_definicje', 'cmb_kod_pracy_id', 'SELECT k.kod_id, k.nazwa FROM PrcRCPKod k ORDER BY k.kod'),
  ('frm_prc_definicje', 'cmb_ppk_id_kadry_typ', 'SELECT t.typ, t.nazwa FROM PrcPpkIdKadryTyp t ORDER BY t.typ'),
  ('frm_prc_definicje', 'cmb_gnadl_sred_tyg', 'SELECT g.gnadl_id, g.nazwa, g.opis FROM PrcGnadlSredTyg g ORDER BY g.gnadl_id'),
  ('frm_prc_definicje', 'cmb_paski_proc', 'SELECT p.SPECIFIC_NAME FROM information_schema.ROUTINES p WHERE p.ROUTINE_SCHEMA = DATABASE() AND p.SPECIFIC_NAME LIKE ''pPrcMailGenPaski%'' ORDER BY p.SPECIFIC_NAME'),
  ('frm_prc_definicje', 'txt_umowa_prc_symbol', 'SELECT e.element FROM (SELECT ''{numer}'' AS element UNION ALL SELECT ''{rok}'' UNION ALL SELECT ''{miesiac}'') e'),
  ('frm_prc_definicje', 'txt_aneks_prc_symbol', 'SELECT e.element FROM (SELECT ''{numer}'' AS element UNION ALL SELECT ''{umowa}'' UNION ALL SELECT ''{rok}'' UNION ALL SELECT ''{miesiac}'') e'),
  ('frm_prc_definicje', 'txt_umowa_ucp_symbol', 'SELECT e.element FROM (SELECT ''{numer}'' AS element UNION ALL SELECT ''{rok}'' UNION ALL SELECT ''{miesiac}'') e'),
  ('frm_prc_definicje', 'txt_umowa_ucp_rachunek', 'SELECT e.element FROM (SELECT ''{numer}'' AS element UNION ALL SELECT ''{umowa}'' UNION ALL SELECT ''{rok}'' UNION ALL SELECT ''{miesiac}'') e'),
  ('frm_prc_definicje', 'txt_urlop_karta_symbol', 'SELECT e.element FROM (SELECT ''{numer}'' AS element UNION ALL SELECT ''{rok}'') e'),
  ('frm_prc_definicje', 'txt_paski_tytul', 'SELECT e.element FROM (SELECT ''{pracownik}'' AS element UNION ALL SELECT ''{lista}'' UNION ALL SELECT ''{okres}'') e'),
  ('frm_prc_definicje', 'txt_paski_tresc', 'SELECT e.element FROM (SELECT ''{pracownik}'' AS element UNION ALL SELECT ''{lista}'' UNION ALL SELECT ''{okres}'') e'),
  ('frm_prc_definicje', 'txt_paski_info', 'SELECT e.element FROM (SELECT ''{pracownik}'' AS element UNION ALL SELECT ''{lista}'' UNION ALL SELECT ''{okres}'') e'),
  ('frm_prc_definicje', 'txt_pit_tytul', 'SELECT e.element FROM (SELECT ''{pracownik}'' AS element UNION ALL SELECT ''{pit}'' UNION ALL SELECT ''{rok}'') e'),
  ('frm_prc_definicje', 'txt_pit_tresc', 'SELECT e.element FROM (SELECT ''{pracownik}'' AS element UNION ALL SELECT ''{pit}'' UNION ALL SELECT ''{rok}'') e'),
  ('frm_prc_definicje', 'txt_rcp_tytul', 'SELECT e.element FROM (SELECT ''{pracownik}'' AS element UNION ALL SELECT ''{okres}'') e'),
  ('frm_prc_definicje', 'txt_rcp_tresc', 'SELECT e.element FROM (SELECT ''{pracownik}'' AS element UNION ALL SELECT ''{okres}'') e');

DELIMITER $$

-- Employee groups -------------------------------------------------------------------------------

CREATE PROCEDURE pPrcSloGrupa_lst(grupa_id bigint)
BEGIN
  SELECT g.grupa_id, g.symbol, g.nazwa FROM PrcSloGrupa g
  WHERE grupa_id = 0 OR g.grupa_id = grupa_id ORDER BY g.symbol;
END$$

-- Saves a group (grupa_id 0 adds it). Refused without a symbol or when another group has it.
CREATE PROCEDURE pPrcSloGrupa(INOUT grupa_id bigint, symbol varchar(50), nazwa varchar(250),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(symbol), '') = '' THEN
    SET blad = -100, info = 'Proszę podać symbol grupy.';
  ELSEIF EXISTS (SELECT 1 FROM PrcSloGrupa g WHERE g.symbol = TRIM(symbol) AND g.grupa_id <> grupa_id) THEN
    SET blad = -100, info = CONCAT('Grupa o symbolu ', TRIM(symbol), ' już istnieje.');
  ELSEIF grupa_id = 0 THEN
    INSERT INTO PrcSloGrupa (symbol, nazwa) VALUES (TRIM(symbol), IFNULL(nazwa, ''));
    SET grupa_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcSloGrupa g SET g.symbol = TRIM(symbol), g.nazwa = IFNULL(nazwa, '') WHERE g.grupa_id = grupa_id;
  END IF;
END$$

CREATE PROCEDURE pPrcSloGrupa_del(grupa_id bigint, symbol varchar(50), usr_nazwa varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE g FROM PrcSloGrupa g WHERE g.grupa_id = grupa_id;
END$$

-- Cost centres ---------------------------------------------------------------------------------

CREATE PROCEDURE pPrcSloKonKos_lst(konkos_id bigint)
BEGIN
  SELECT k.konkos_id, k.symbol, k.nazwa, k.konkos1, k.konkos2, k.konkos3, k.aktywny FROM PrcSloKonKos k
  WHERE konkos_id = 0 OR k.konkos_id = konkos_id ORDER BY k.symbol;
END$$

-- Saves a cost centre (konkos_id 0 adds it). Refused without a symbol or when another centre has it.
CREATE PROCEDURE pPrcSloKonKos(INOUT konkos_id bigint, symbol varchar(50), nazwa varchar(250),
  konkos1 varchar(50), konkos2 varchar(50), konkos3 varchar(50), aktywny boolean,
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(symbol), '') = '' THEN
    SET blad = -100, info = 'Proszę podać symbol konta kosztowego.';
  ELSEIF EXISTS (SELECT 1 FROM PrcSloKonKos k WHERE k.symbol = TRIM(symbol) AND k.konkos_id <> konkos_id) THEN
    SET blad = -100, info = CONCAT('Konto kosztowe o symbolu ', TRIM(symbol), ' już istnieje.');
  ELSEIF konkos_id = 0 THEN
    INSERT INTO PrcSloKonKos (symbol, nazwa, konkos1, konkos2, konkos3, aktywny)
    VALUES (TRIM(symbol), IFNULL(nazwa, ''), IFNULL(konkos1, ''), IFNULL(konkos2, ''), IFNULL(konkos3, ''), aktywny);
    SET konkos_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcSloKonKos k SET k.symbol = TRIM(symbol), k.nazwa = IFNULL(nazwa, ''), k.konkos1 = IFNULL(konkos1, ''),
      k.konkos2 = IFNULL(konkos2, ''), k.konkos3 = IFNULL(konkos3, ''), k.aktywny = aktywny
    WHERE k.konkos_id = konkos_id;
  END IF;
END$$

CREATE PROCEDURE pPrcSloKonKos_del(konkos_id bigint, symbol varchar(50), usr_nazwa varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE k FROM PrcSloKonKos k WHERE k.konkos_id = konkos_id;
END$$

-- Payroll-list kinds ---------------------------------------------------------------------------

CREATE PROCEDURE pPlcListaRodz_lst(rodzaj_id bigint)
BEGIN
  SELECT r.rodzaj_id, r.symbol, r.opis, r.czy_prc_zasadnicza, r.czy_prc_dodatkowa, r.czy_prc_funcocjal,
    r.czy_prc_zarzad, r.czy_prc_rada, r.czy_umowy_cywilne, r.czy_pracownik, r.czy_obcy
  FROM PlcListaRodz r WHERE rodzaj_id = 0 OR r.rodzaj_id = rodzaj_id ORDER BY r.rodzaj_id;
END$$

-- Only the employees' list (101) may take the social-fund components (czy_prc_funcocjal) or not; the other
-- kinds are fixed.
CREATE PROCEDURE pPlcListaRodz(rodzaj_id bigint, czy_prc_funcocjal boolean, usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF rodzaj_id <> 101 THEN
    SET blad = -100, info = 'Tego rodzaju listy nie można zmienić.';
  ELSE
    UPDATE PlcListaRodz r SET r.czy_prc_funcocjal = czy_prc_funcocjal WHERE r.rodzaj_id = rodzaj_id;
  END IF;
END$$

-- Payout definitions ---------------------------------------------------------------------------

CREATE PROCEDURE pPrcSloWyplata_lst(wyplata_id bigint)
BEGIN
  SELECT w.wyplata_id, w.symbol, w.nazwa, w.maska, w.rodzaj_id, IFNULL(r.symbol, '') AS rodzaj, w.numer_dl, w.numer_zn
  FROM PrcSloWyplata w LEFT JOIN PlcListaRodz r ON r.rodzaj_id = w.rodzaj_id
  WHERE wyplata_id = 0 OR w.wyplata_id = wyplata_id ORDER BY w.symbol;
END$$

-- Saves a payout definition (wyplata_id 0 adds it). Refused without a symbol, when another
-- definition has it, or when the list kind does not exist.
CREATE PROCEDURE pPrcSloWyplata(INOUT wyplata_id bigint, symbol varchar(50), nazwa varchar(250), maska varchar(100),
  rodzaj_id bigint, numer_dl smallint, numer_zn varchar(1), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(symbol), '') = '' THEN
    SET blad = -100, info = 'Proszę podać symbol wypłaty.';
  ELSEIF EXISTS (SELECT 1 FROM PrcSloWyplata w WHERE w.symbol = TRIM(symbol) AND w.wyplata_id <> wyplata_id) THEN
    SET blad = -100, info = CONCAT('Wypłata o symbolu ', TRIM(symbol), ' już istnieje.');
  ELSEIF NOT EXISTS (SELECT 1 FROM PlcListaRodz r WHERE r.rodzaj_id = rodzaj_id) THEN
    SET blad = -100, info = 'Proszę wybrać rodzaj listy płac.';
  ELSEIF wyplata_id = 0 THEN
    INSERT INTO PrcSloWyplata (symbol, nazwa, maska, rodzaj_id, numer_dl, numer_zn)
    VALUES (TRIM(symbol), IFNULL(nazwa, ''), IFNULL(maska, ''), rodzaj_id, IFNULL(numer_dl, 0), IFNULL(numer_zn, ''));
    SET wyplata_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcSloWyplata w SET w.symbol = TRIM(symbol), w.nazwa = IFNULL(nazwa, ''), w.maska = IFNULL(maska, ''),
      w.rodzaj_id = rodzaj_id, w.numer_dl = IFNULL(numer_dl, 0), w.numer_zn = IFNULL(numer_zn, '')
    WHERE w.wyplata_id = wyplata_id;
  END IF;
END$$

-- Removes a payout definition; refused while a payroll list was made with it.
CREATE PROCEDURE pPrcSloWyplata_del(wyplata_id bigint, symbol varchar(50), usr_nazwa varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.wyplata_id = wyplata_id) THEN
    SET blad = -100, info = CONCAT('Wypłata ', IFNULL(symbol, ''), ' ma listy płac i nie można jej usunąć.');
  ELSE
    DELETE w FROM PrcSloWyplata w WHERE w.wyplata_id = wyplata_id;
  END IF;
END$$

-- Municipalities -------------------------------------------------------------------------------

CREATE PROCEDURE pPrcSloGmina_lst(gmina_id bigint)
BEGIN
  SELECT g.gmina_id, g.symbol, g.wojewodztwo, g.gmina, g.czy_miejska, g.powiat, g.aktywny FROM PrcSloGmina g
  WHERE gmina_id = 0 OR g.gmina_id = gmina_id ORDER BY g.symbol;
END$$

-- Saves a municipality (gmina_id 0 adds it). Refused without a symbol or when another one has it.
CREATE PROCEDURE pPrcSloGmina(INOUT gmina_id bigint, symbol varchar(20), wojewodztwo varchar(100), gmina varchar(100),
  czy_miejska boolean, powiat varchar(100), aktywny boolean, OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(symbol), '') = '' THEN
    SET blad = -100, info = 'Proszę podać symbol gminy.';
  ELSEIF EXISTS (SELECT 1 FROM PrcSloGmina g WHERE g.symbol = TRIM(symbol) AND g.gmina_id <> gmina_id) THEN
    SET blad = -100, info = CONCAT('Gmina o symbolu ', TRIM(symbol), ' już istnieje.');
  ELSEIF gmina_id = 0 THEN
    INSERT INTO PrcSloGmina (symbol, wojewodztwo, gmina, czy_miejska, powiat, aktywny)
    VALUES (TRIM(symbol), IFNULL(wojewodztwo, ''), IFNULL(gmina, ''), czy_miejska, IFNULL(powiat, ''), aktywny);
    SET gmina_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcSloGmina g SET g.symbol = TRIM(symbol), g.wojewodztwo = IFNULL(wojewodztwo, ''), g.gmina = IFNULL(gmina, ''),
      g.czy_miejska = czy_miejska, g.powiat = IFNULL(powiat, ''), g.aktywny = aktywny
    WHERE g.gmina_id = gmina_id;
  END IF;
END$$

CREATE PROCEDURE pPrcSloGmina_del(gmina_id bigint, symbol varchar(20), usr_nazwa varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE g FROM PrcSloGmina g WHERE g.gmina_id = gmina_id;
END$$

-- Organisational units -------------------------------------------------------------------------

CREATE PROCEDURE pPrcSloKomorka_lst(komorka_id bigint)
BEGIN
  SELECT k.komorka_id, k.nad_id, k.symbol, k.nazwa, k.konto, k.aktywny FROM PrcSloKomorka k
  WHERE komorka_id = 0 OR k.komorka_id = komorka_id ORDER BY k.nad_id, k.symbol, k.nazwa;
END$$

-- Saves a unit (komorka_id 0 adds it under nad_id, 0 = top level). Refused without a name or
-- under a unit that does not exist.
CREATE PROCEDURE pPrcSloKomorka(INOUT komorka_id bigint, nad_id bigint, symbol varchar(50), nazwa varchar(250),
  konto varchar(50), aktywny boolean, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Proszę podać nazwę komórki.';
  ELSEIF IFNULL(nad_id, 0) <> 0 AND NOT EXISTS (SELECT 1 FROM PrcSloKomorka k WHERE k.komorka_id = nad_id) THEN
    SET blad = -100, info = 'Komórka nadrzędna nie istnieje.';
  ELSEIF komorka_id = 0 THEN
    INSERT INTO PrcSloKomorka (nad_id, symbol, nazwa, konto, aktywny, usr_ins)
    VALUES (IFNULL(nad_id, 0), IFNULL(symbol, ''), TRIM(nazwa), IFNULL(konto, ''), aktywny, IFNULL(usr_ins, ''));
    SET komorka_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcSloKomorka k SET k.symbol = IFNULL(symbol, ''), k.nazwa = TRIM(nazwa), k.konto = IFNULL(konto, ''),
      k.aktywny = aktywny
    WHERE k.komorka_id = komorka_id;
  END IF;
END$$

-- Removes a unit; refused while it has units under it.
CREATE PROCEDURE pPrcSloKomorka_del(komorka_id bigint, nazwa varchar(250), usr_nazwa varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcSloKomorka k WHERE k.nad_id = komorka_id) THEN
    SET blad = -100, info = CONCAT('Komórka ', IFNULL(nazwa, ''), ' ma komórki podrzędne i nie można jej usunąć.');
  ELSE
    DELETE k FROM PrcSloKomorka k WHERE k.komorka_id = komorka_id;
  END IF;
END$$

-- Occupations ----------------------------------------------------------------------------------

CREATE PROCEDURE pPrcSloZawod_lst(zawod_id bigint)
BEGIN
  SELECT z.zawod_id, z.zawod_id_nad, z.numer, z.symbol, z.nazwa, z.aktywny
  FROM PrcSloZawod z WHERE zawod_id = 0 OR z.zawod_id = zawod_id ORDER BY z.symbol, z.nazwa;
END$$

-- Saves an occupation. zawod_id 0 adds one: under zawod_id_tmp one level deeper when
-- czy_podrzedny, otherwise beside zawod_id_tmp (under its parent, on its level; top level 1 when
-- zawod_id_tmp is 0). Refused without a name or below level 5.
CREATE PROCEDURE pPrcSloZawod(INOUT zawod_id bigint, zawod_id_tmp bigint, symbol varchar(20), nazwa varchar(250),
  aktywny boolean, czy_podrzedny boolean, OUT blad smallint, OUT info varchar(250))
BEGIN
  DECLARE v_nad bigint DEFAULT 0;
  DECLARE v_numer smallint DEFAULT 1;
  SET blad = 0, info = '';
  IF zawod_id = 0 AND IFNULL(zawod_id_tmp, 0) <> 0 THEN
    IF czy_podrzedny THEN
      SELECT z.zawod_id, z.numer + 1 INTO v_nad, v_numer FROM PrcSloZawod z WHERE z.zawod_id = zawod_id_tmp;
    ELSE
      SELECT z.zawod_id_nad, z.numer INTO v_nad, v_numer FROM PrcSloZawod z WHERE z.zawod_id = zawod_id_tmp;
    END IF;
  END IF;
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Proszę podać nazwę zawodu.';
  ELSEIF v_numer > 5 THEN
    SET blad = -100, info = 'Zawód nie może mieć pozycji podrzędnych.';
  ELSEIF zawod_id = 0 THEN
    INSERT INTO PrcSloZawod (zawod_id_nad, numer, symbol, nazwa, aktywny)
    VALUES (v_nad, v_numer, IFNULL(symbol, ''), TRIM(nazwa), aktywny);
    SET zawod_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcSloZawod z SET z.symbol = IFNULL(symbol, ''), z.nazwa = TRIM(nazwa), z.aktywny = aktywny
    WHERE z.zawod_id = zawod_id;
  END IF;
END$$

-- Removes an occupation; refused while it has positions under it.
CREATE PROCEDURE pPrcSloZawod_del(zawod_id bigint, nazwa varchar(250), usr_nazwa varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcSloZawod z WHERE z.zawod_id_nad = zawod_id) THEN
    SET blad = -100, info = CONCAT('Zawód ', IFNULL(nazwa, ''), ' ma pozycje podrzędne i nie można go usunąć.');
  ELSE
    DELETE z FROM PrcSloZawod z WHERE z.zawod_id = zawod_id;
  END IF;
END$$

-- Tax scale ------------------------------------------------------------------------------------

-- The rows of table parameter dTabPod (its columns arrive as text; none when it was not sent) as
-- numbers in temporary table tPod.
CREATE PROCEDURE pPlcPrmPodTab()
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dTabPod (dane_id text, rok text, kwota_od text, kwota_do text, procent text, kwota text);
  DROP TEMPORARY TABLE IF EXISTS tPod;
  CREATE TEMPORARY TABLE tPod AS
  SELECT CAST(d.kwota_od AS decimal(12,2)) AS kwota_od, CAST(d.kwota_do AS decimal(12,2)) AS kwota_do,
    CAST(d.procent AS decimal(6,2)) AS procent, CAST(d.kwota AS decimal(12,2)) AS kwota
  FROM dTabPod d;
END$$

-- rok 0: the tree of all years (a year row with rok and no nad_id, its brackets under it with
-- nad_id = the year); -1 (a new year): one empty starting bracket; a year: that year's brackets.
CREATE PROCEDURE pPlcPrmPod_lst(rok bigint)
BEGIN
  IF rok = 0 THEN
    SELECT * FROM (
      SELECT DISTINCT CAST(NULL AS signed) AS nad_id, p.rok, CAST(NULL AS signed) AS dane_id,
        CAST(NULL AS decimal(12,2)) AS dochod_od, CAST(NULL AS decimal(12,2)) AS dochod_do,
        CAST(NULL AS decimal(6,2)) AS stawka, CAST(NULL AS decimal(12,2)) AS podatek, p.rok AS sort_rok, CAST(-1 AS decimal(12,2)) AS sort_od
      FROM PlcPrmPod p
      UNION ALL
      SELECT p.rok, NULL, p.dane_id, p.dochod_od, p.dochod_do, p.stawka, p.podatek, p.rok, p.dochod_od FROM PlcPrmPod p
    ) t ORDER BY t.sort_rok DESC, t.sort_od;
  ELSEIF rok = -1 THEN
    SELECT CAST(NULL AS signed) AS nad_id, CAST(NULL AS signed) AS rok, CAST(NULL AS signed) AS dane_id,
      CAST(NULL AS decimal(12,2)) AS dochod_od, CAST(NULL AS decimal(12,2)) AS dochod_do,
      CAST(NULL AS decimal(6,2)) AS stawka, CAST(NULL AS decimal(12,2)) AS podatek;
  ELSE
    SELECT p.rok AS nad_id, p.rok, p.dane_id, p.dochod_od, p.dochod_do, p.stawka, p.podatek
    FROM PlcPrmPod p WHERE p.rok = rok ORDER BY p.dochod_od;
  END IF;
END$$

-- Replaces the year's brackets with the rows of dTabPod (kwota_od, procent = stawka, kwota =
-- podatek); each bracket ends where the next one starts, the last one is open. Refused when two
-- brackets start at the same income or the first does not start at 0.
CREATE PROCEDURE pPlcPrmPod(rok bigint, OUT blad smallint, OUT info varchar(250))
BEGIN
  CALL pPlcPrmPodTab();
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM tPod) THEN
    SET blad = -100, info = 'Brak progów skali podatkowej.';
  ELSEIF (SELECT MIN(t.kwota_od) FROM tPod t) <> 0 THEN
    SET blad = -100, info = 'Pierwszy próg skali musi zaczynać się od 0.';
  ELSEIF (SELECT COUNT(DISTINCT t.kwota_od) FROM tPod t) <> (SELECT COUNT(*) FROM tPod t) THEN
    SET blad = -100, info = 'Dwa progi skali zaczynają się od tej samej kwoty.';
  ELSE
    DELETE p FROM PlcPrmPod p WHERE p.rok = rok;
    INSERT INTO PlcPrmPod (rok, dochod_od, dochod_do, stawka, podatek)
    SELECT rok, t.kwota_od, (SELECT MIN(n.kwota_od) FROM tPod n WHERE n.kwota_od > t.kwota_od), IFNULL(t.procent, 0), IFNULL(t.kwota, 0)
    FROM tPod t;
  END IF;
  DROP TEMPORARY TABLE IF EXISTS dTabPod, tPod;
END$$

-- Yearly tax reliefs ---------------------------------------------------------------------------

-- rok 0: the tree of all years (a year row with dane_id = the year, its brackets under it with
-- nad_id = the year); -1 (a new year): one empty starting bracket; a year: that year's brackets.
CREATE PROCEDURE pPlcPrmPodUks_lst(rok int)
BEGIN
  IF rok = 0 THEN
    SELECT * FROM (
      SELECT DISTINCT CAST(u.rok AS signed) AS dane_id, CAST(NULL AS signed) AS nad_id,
        CAST(NULL AS decimal(12,2)) AS przychod_od, CAST(NULL AS decimal(12,2)) AS przychod_do,
        CAST(NULL AS decimal(6,2)) AS procent, CAST(NULL AS decimal(12,2)) AS kwota, u.rok AS sort_rok, CAST(-1 AS decimal(12,2)) AS sort_od
      FROM PlcPrmPodUks u
      UNION ALL
      SELECT NULL, CAST(u.rok AS signed), u.przychod_od, u.przychod_do, u.procent, u.kwota, u.rok, u.przychod_od FROM PlcPrmPodUks u
    ) t ORDER BY t.sort_rok DESC, t.sort_od;
  ELSEIF rok = -1 THEN
    SELECT CAST(NULL AS signed) AS dane_id, CAST(NULL AS signed) AS nad_id, CAST(NULL AS decimal(12,2)) AS przychod_od,
      CAST(NULL AS decimal(12,2)) AS przychod_do, CAST(NULL AS decimal(6,2)) AS procent, CAST(NULL AS decimal(12,2)) AS kwota;
  ELSE
    SELECT u.dane_id, CAST(u.rok AS signed) AS nad_id, u.przychod_od, u.przychod_do, u.procent, u.kwota
    FROM PlcPrmPodUks u WHERE u.rok = rok ORDER BY u.przychod_od;
  END IF;
END$$

-- Replaces the year's relief brackets with the rows of dTabPod (kwota_od/kwota_do = the income
-- range, procent, kwota). Refused when a bracket ends before it starts.
CREATE PROCEDURE pPlcPrmPodUks(rok int, OUT blad smallint, OUT info varchar(250))
BEGIN
  CALL pPlcPrmPodTab();
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM tPod t WHERE t.kwota_do < t.kwota_od) THEN
    SET blad = -100, info = 'Kwota "do" progu jest mniejsza niż kwota "od".';
  ELSE
    DELETE u FROM PlcPrmPodUks u WHERE u.rok = rok;
    INSERT INTO PlcPrmPodUks (rok, przychod_od, przychod_do, procent, kwota)
    SELECT rok, IFNULL(t.kwota_od, 0), t.kwota_do, IFNULL(t.procent, 0), IFNULL(t.kwota, 0) FROM tPod t;
  END IF;
  DROP TEMPORARY TABLE IF EXISTS dTabPod, tPod;
END$$

-- Payer's wage table ---------------------------------------------------------------------------

-- dane_id 0: the tree of years (dane = the year) and their months (dane = '  MM', dane_id = the
-- month's okres_id), for the years that have a payroll list or a stored month, and the current
-- year; another dane_id: that month. Per month: wyppod = gross pay of the lists paid out in the
-- month (okres_id_wyp), wypzus = gross pay of the lists for the month (okres_id); kwwynp/kwwynz
-- and the flags as stored (none when the month has no row yet).
CREATE PROCEDURE pPlcWynPlat_lst(dane_id bigint)
BEGIN
  SELECT o.okres_id AS dane_id, o.okres_id_nad AS nad_id,
    IF(o.msc = 0, CAST(o.rok AS char), CONCAT('  ', LPAD(o.msc, 2, '0'))) AS dane,
    IF(o.msc = 0, NULL, CAST(IFNULL((SELECT SUM(lp.brutto) FROM PlcLista l JOIN PlcListaPoz lp ON lp.lista_id = l.lista_id
      WHERE l.okres_id_wyp = o.okres_id), 0) AS decimal(12,2))) AS wyppod,
    w.kwwynp,
    IF(o.msc = 0, NULL, CAST(IFNULL((SELECT SUM(lp.brutto) FROM PlcLista l JOIN PlcListaPoz lp ON lp.lista_id = l.lista_id
      WHERE l.okres_id = o.okres_id), 0) AS decimal(12,2))) AS wypzus,
    w.kwwynz,
    w.czy_kwwynp, w.czy_closep, w.czy_kwwynz, w.czy_closez
  FROM Okres o LEFT JOIN PlcWynPlat w ON w.dane_id = o.okres_id
  WHERE (dane_id = 0 AND (o.rok = YEAR(CURDATE())
      OR o.rok IN (SELECT ol.rok FROM PlcLista l JOIN Okres ol ON ol.okres_id IN (l.okres_id, l.okres_id_wyp))
      OR o.rok IN (SELECT ow.rok FROM PlcWynPlat pw JOIN Okres ow ON ow.okres_id = pw.dane_id)))
    OR (dane_id <> 0 AND o.okres_id = dane_id AND o.msc > 0)
  ORDER BY o.rok DESC, o.msc;
END$$

-- Stores the month's amounts and flags (dane_id = the month's okres_id). Refused for an unknown
-- month.
CREATE PROCEDURE pPlcWynPlat(dane_id bigint, kwwynp decimal(12,2), czy_kwwynp boolean, czy_closep boolean,
  kwwynz decimal(12,2), czy_kwwynz boolean, czy_closez boolean, OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM Okres o WHERE o.okres_id = dane_id AND o.msc > 0) THEN
    SET blad = -100, info = 'Nieznany miesiąc.';
  ELSE
    INSERT INTO PlcWynPlat (dane_id, kwwynp, czy_kwwynp, czy_closep, kwwynz, czy_kwwynz, czy_closez)
    VALUES (dane_id, kwwynp, czy_kwwynp, czy_closep, kwwynz, czy_kwwynz, czy_closez)
    ON DUPLICATE KEY UPDATE kwwynp = VALUES(kwwynp), czy_kwwynp = VALUES(czy_kwwynp), czy_closep = VALUES(czy_closep),
      kwwynz = VALUES(kwwynz), czy_kwwynz = VALUES(czy_kwwynz), czy_closez = VALUES(czy_closez);
  END IF;
END$$

-- Dated general parameters ---------------------------------------------------------------------

-- numer 0 and dane_id 0: each parameter with its value today (dane_id = that value's row, 0 and
-- no value when none is valid yet); numer: that parameter's values, each valid until the day
-- before the next one (data_do, none for the last); dane_id: that value.
CREATE PROCEDURE pPlcPrmZmi_lst(numer int, dane_id bigint)
BEGIN
  IF numer = 0 AND dane_id = 0 THEN
    SELECT IFNULL(z.dane_id, CAST(0 AS signed)) AS dane_id, d.numer, d.format, d.nazwa, z.wartosc
    FROM PlcPrmZmiDef d
    LEFT JOIN PlcPrmZmi z ON z.dane_id = (SELECT x.dane_id FROM PlcPrmZmi x WHERE x.numer = d.numer AND x.data_od <= CURDATE()
      ORDER BY x.data_od DESC LIMIT 1)
    ORDER BY d.numer;
  ELSE
    SELECT z.dane_id, z.numer, d.nazwa, d.format, z.data_od,
      (SELECT MIN(n.data_od) FROM PlcPrmZmi n WHERE n.numer = z.numer AND n.data_od > z.data_od) - INTERVAL 1 DAY AS data_do,
      z.wartosc, z.usr_ins, z.data_ins
    FROM PlcPrmZmi z JOIN PlcPrmZmiDef d ON d.numer = z.numer
    WHERE (dane_id <> 0 AND z.dane_id = dane_id) OR (dane_id = 0 AND z.numer = numer)
    ORDER BY z.data_od;
  END IF;
END$$

-- Saves a value of parameter numer valid from data_od (dane_id 0 adds it). Refused when another
-- value of the parameter starts on the same day or a new value does not start after the last one.
CREATE PROCEDURE pPlcPrmZmi(INOUT dane_id bigint, numer int, data_od datetime, wartosc decimal(18,4), usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM PlcPrmZmiDef d WHERE d.numer = numer) THEN
    SET blad = -100, info = 'Nieznany parametr.';
  ELSEIF EXISTS (SELECT 1 FROM PlcPrmZmi z WHERE z.numer = numer AND DATE(z.data_od) = DATE(data_od) AND z.dane_id <> dane_id) THEN
    SET blad = -100, info = CONCAT('Wartość parametru od ', DATE_FORMAT(data_od, '%Y-%m-%d'), ' już istnieje.');
  ELSEIF dane_id = 0 AND EXISTS (SELECT 1 FROM PlcPrmZmi z WHERE z.numer = numer AND z.data_od > data_od) THEN
    SET blad = -100, info = 'Nowa wartość musi obowiązywać od daty późniejszej niż ostatnia.';
  ELSEIF dane_id = 0 THEN
    INSERT INTO PlcPrmZmi (numer, data_od, wartosc, usr_ins) VALUES (numer, DATE(data_od), wartosc, IFNULL(usr_ins, ''));
    SET dane_id = LAST_INSERT_ID();
  ELSE
    UPDATE PlcPrmZmi z SET z.data_od = DATE(data_od), z.wartosc = wartosc, z.usr_ins = IFNULL(usr_ins, ''), z.data_ins = NOW()
    WHERE z.dane_id = dane_id;
  END IF;
END$$

CREATE PROCEDURE pPlcPrmZmi_del(dane_id bigint, nazwa varchar(250), usr_id bigint, usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE z FROM PlcPrmZmi z WHERE z.dane_id = dane_id;
END$$

-- Code dictionaries ----------------------------------------------------------------------------

CREATE PROCEDURE pPrcSloKod_lst(slokod_id bigint)
BEGIN
  SELECT k.slo_id, k.nazwa FROM PrcSloKod k WHERE slokod_id = 0 OR k.slo_id = slokod_id ORDER BY k.nazwa;
END$$

-- slokodpoz_id: that entry; otherwise the entries of dictionary slokod_id.
CREATE PROCEDURE pPrcSloKodPoz_lst(slokodpoz_id bigint, slokod_id bigint)
BEGIN
  SELECT p.slokodpoz_id, p.slokod_id, p.kod, p.opis, p.aktywny FROM PrcSloKodPoz p
  WHERE (slokodpoz_id <> 0 AND p.slokodpoz_id = slokodpoz_id) OR (slokodpoz_id = 0 AND p.slokod_id = slokod_id)
  ORDER BY p.kod;
END$$

-- Saves an entry of dictionary slokod_id (slokodpoz_id 0 adds it). Refused without a code or when
-- another entry of the dictionary has it.
CREATE PROCEDURE pPrcSloKodPoz(INOUT slokodpoz_id bigint, slokod_id bigint, kod varchar(50), opis varchar(250),
  aktywny boolean, OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(kod), '') = '' THEN
    SET blad = -100, info = 'Proszę podać kod.';
  ELSEIF EXISTS (SELECT 1 FROM PrcSloKodPoz p WHERE p.slokod_id = slokod_id AND p.kod = TRIM(kod) AND p.slokodpoz_id <> slokodpoz_id) THEN
    SET blad = -100, info = CONCAT('Kod ', TRIM(kod), ' już istnieje w słowniku.');
  ELSEIF slokodpoz_id = 0 THEN
    INSERT INTO PrcSloKodPoz (slokod_id, kod, opis, aktywny) VALUES (slokod_id, TRIM(kod), IFNULL(opis, ''), aktywny);
    SET slokodpoz_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcSloKodPoz p SET p.kod = TRIM(kod), p.opis = IFNULL(opis, ''), p.aktywny = aktywny WHERE p.slokodpoz_id = slokodpoz_id;
  END IF;
END$$

DELIMITER ;
