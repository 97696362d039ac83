-- Employee list, part 1: the employee's own data, employment contracts (UPR), categories, cost
-- accounts, work calendars, RCP settlement periods, tax exemptions, payroll settings, pay
-- components and leave balances. A refusal is blad -100 with the message in info.
-- The dictionaries (categories, cost accounts, calendars, RCP periods, exemptions, components)
-- belong to the definitions area: the assignments keep their ids, the lists show their names.

-- More of the employee's own data, kept by the employee editor.
ALTER TABLE Pracownik
  ADD COLUMN tytnauk varchar(50) NOT NULL DEFAULT '',
  ADD COLUMN czy_tymczasowy boolean NOT NULL DEFAULT 0,
  ADD COLUMN nrakt varchar(20) NOT NULL DEFAULT '';

-- Category of an employee from a date (until the next one).
CREATE TABLE PracownikKat (
  prckat_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  katzas_id bigint NOT NULL,
  data_od datetime NOT NULL
);

-- Cost account (split by wartosc) of an employee over a period.
CREATE TABLE PracownikKon (
  prckon_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  konkos_id bigint NOT NULL,
  data_od datetime NOT NULL,
  data_do datetime NOT NULL,
  wartosc decimal(12,2) NOT NULL DEFAULT 0
);

-- Work calendar of an employee from a date (until the next one).
CREATE TABLE PracownikKal (
  prckal_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  kalendarz_id bigint NOT NULL,
  data_od datetime NOT NULL
);

-- RCP settlement period definition of an employee over a period (open end = NULL).
CREATE TABLE PracownikOkr (
  prcrcpokr_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  rcpokr_id bigint NOT NULL,
  data_od datetime NOT NULL,
  data_do datetime NULL
);

-- Tax exemption (podzwl_id) of an employee over a period, with its amount.
CREATE TABLE PrcPodZwl (
  prcpodzwl_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  podzwl_id bigint NOT NULL,
  data_od datetime NOT NULL,
  data_do datetime NOT NULL,
  wartosc decimal(12,2) NOT NULL DEFAULT 0,
  usr_nazwa varchar(100) NOT NULL DEFAULT ''
);

-- Payroll and tax settings of an employee: one row per employee.
CREATE TABLE PracownikPlc (
  pracownik_id bigint PRIMARY KEY,
  kwolfsc decimal(12,2) NOT NULL DEFAULT 0,
  kwolzap decimal(12,2) NOT NULL DEFAULT 0,
  czy_skl_fp_minwyn boolean NOT NULL DEFAULT 0,
  skl_fp_brak datetime NULL,
  skl_fgsp_brak datetime NULL,
  podemer_rok int NULL,
  podemer_kwota decimal(12,2) NULL,
  il_msc_dop_zmn_url smallint NOT NULL DEFAULT 0,
  zus_chor_zak_rok int NULL,
  zus_chor_zak_dni int NULL,
  nomkod_id bigint NOT NULL DEFAULT 0,
  czy_rozl_godz boolean NOT NULL DEFAULT 0,
  czy_rozl_godz_wyp_msc boolean NOT NULL DEFAULT 0,
  godz_nadl_rok int NOT NULL DEFAULT 0,
  termin_wyplaty smallint NOT NULL DEFAULT 0,
  zus_infoprzekrocz varchar(10) NOT NULL DEFAULT '',
  zus_infoprzekrocz_od datetime NULL,
  -- Tax (pPracownikPlcPod): koszty_typ 0 basic, 1 raised, 2 no costs; ulga = the part (1/12, 1/24,
  -- 1/36) of the year's tax-reducing amount taken monthly while czy_ulgap.
  koszty_typ smallint NOT NULL DEFAULT 0,
  czy_koszty_zarzad boolean NOT NULL DEFAULT 0, czy_koszty_rada boolean NOT NULL DEFAULT 0,
  czy_ulgap boolean NOT NULL DEFAULT 1, czy_ulga_podwojna boolean NOT NULL DEFAULT 0, ulga bigint NOT NULL DEFAULT 12,
  czy_ulga_ucp_nie boolean NOT NULL DEFAULT 0, czy_obniz_podatek boolean NOT NULL DEFAULT 0,
  czy_ulga_kls_nie boolean NOT NULL DEFAULT 0, czy_podatek_ucp_nie boolean NOT NULL DEFAULT 0,
  czy_podprc boolean NOT NULL DEFAULT 0, podprc decimal(5,2) NOT NULL DEFAULT 0, czy_rozlicz boolean NOT NULL DEFAULT 0,
  czy_pitzero_nie boolean NOT NULL DEFAULT 0, pitzero_data datetime NULL, pitzero_rok int NULL,
  pitzero_przychod decimal(12,2) NULL, czy_przes_zal_nie boolean NOT NULL DEFAULT 0
);

-- Pay component of an employee: a value over a period, optionally split to a cost account.
CREATE TABLE PracownikSkl (
  prcskladnik_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  skladnik_id bigint NOT NULL,
  wartosc decimal(12,2) NOT NULL DEFAULT 0,
  data_od datetime NOT NULL,
  data_do datetime NULL,
  konkos_id bigint NOT NULL DEFAULT 0,
  konkos_wrt decimal(12,2) NOT NULL DEFAULT 0
);

-- Employment contract (UPR); an annex points at its contract by umowa_id_nad.
CREATE TABLE PrcUmowaUPR (
  umowa_id bigint AUTO_INCREMENT PRIMARY KEY,
  umowa_id_nad bigint NOT NULL DEFAULT 0,
  pracownik_id bigint NOT NULL,
  umowa_typ_id bigint NOT NULL DEFAULT 0,
  symbol varchar(30) NOT NULL DEFAULT '',
  data datetime NOT NULL,
  data_od datetime NOT NULL,
  data_do datetime NULL,
  umowa_od datetime NOT NULL,
  umowa_do datetime NULL,
  umowa_next varchar(100) NOT NULL DEFAULT '',
  data_wdr datetime NULL,
  miejsce_wdr varchar(100) NOT NULL DEFAULT '',
  podpisal varchar(100) NOT NULL DEFAULT '',
  miejsce varchar(100) NOT NULL DEFAULT '',
  etatl smallint NOT NULL DEFAULT 1,
  etatm smallint NOT NULL DEFAULT 1,
  nomgdob decimal(9,2) NOT NULL DEFAULT 8,
  nomgtyg decimal(9,2) NOT NULL DEFAULT 40,
  zawod_id bigint NOT NULL DEFAULT 0,
  stanowisko varchar(100) NOT NULL DEFAULT '',
  stawka_typ_id bigint NOT NULL DEFAULT 0,
  stawka decimal(12,2) NOT NULL DEFAULT 0,
  opis varchar(250) NOT NULL DEFAULT '',
  tryb_rozw_id bigint NOT NULL DEFAULT 0,
  data_rozw_in datetime NULL,
  data_rozw datetime NULL,
  data_rozw_wdr datetime NULL,
  przyczyna_rozw varchar(250) NOT NULL DEFAULT '',
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- The leave balance's hours and settlement period, beside the days of PrcUrlop (db/urlop.sql,
-- loaded after this file): one row per balance, made by the first save.
CREATE TABLE PrcUrlopDane (
  urlop_id bigint PRIMARY KEY,
  rokilg smallint NOT NULL DEFAULT 0,
  zalilg smallint NOT NULL DEFAULT 0,
  okres_od datetime NULL,
  okres_do datetime NULL,
  czy_naliczaj boolean NOT NULL DEFAULT 1,
  czy_ponad_info boolean NOT NULL DEFAULT 0
);

-- The contract editor's pick lists: kind of contract, occupation, rate type and mode of termination.
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_prc_umowa_upr_edit', 'cmb_umowa_typ', 'SELECT t.umowa_typ_id, t.nazwa FROM PrcUmowaTyp t WHERE t.typ = ''UOP'' ORDER BY t.umowa_typ_id'),
  ('frm_prc_umowa_upr_edit', 'cmb_zawod', 'SELECT z.zawod_id, CONCAT(z.symbol, '' - '', z.nazwa) AS nazwa FROM PrcSloZawod z WHERE z.aktywny AND z.numer = 5 ORDER BY z.symbol'),
  ('frm_prc_umowa_upr_edit', 'cmb_stawka_typ', 'SELECT s.stawka_typ_id, s.nazwa FROM (SELECT fPrcLong(1) AS stawka_typ_id, ''Miesięczna'' AS nazwa UNION ALL SELECT fPrcLong(2), ''Godzinowa'') s'),
  ('frm_prc_umowa_upr_edit', 'cmb_tryb_rozw', 'SELECT t.tryb_rozw_id, t.nazwa FROM (SELECT fPrcLong(1) AS tryb_rozw_id, ''Za porozumieniem stron'' AS nazwa UNION ALL SELECT fPrcLong(2), ''Za wypowiedzeniem pracodawcy'' UNION ALL SELECT fPrcLong(3), ''Za wypowiedzeniem pracownika'' UNION ALL SELECT fPrcLong(4), ''Bez wypowiedzenia'' UNION ALL SELECT fPrcLong(5), ''Z upływem czasu, na który była zawarta'') t');

DELIMITER $$

-- Typed constants for result columns (a literal would come back as a plain integer).
CREATE FUNCTION fPrcBool(v int) RETURNS boolean DETERMINISTIC RETURN v <> 0$$
CREATE FUNCTION fPrcShort(v int) RETURNS smallint DETERMINISTIC RETURN v$$
CREATE FUNCTION fPrcInt(v int) RETURNS int DETERMINISTIC RETURN v$$
CREATE FUNCTION fPrcLong(v bigint) RETURNS bigint DETERMINISTIC RETURN v$$

-- Saves the employee: pracownik_id 0 adds a row and returns its id. Surname and first name are required.
-- Unit, group (0 = none) and tax office (PracownikUSkarbowy; 0 = none) from the editor's dictionaries.
CREATE PROCEDURE pPracownik(INOUT pracownik_id bigint, nrewid varchar(20), nazwisko varchar(100), imie varchar(50),
  imie2 varchar(50), nazwrod varchar(100), plec boolean, urodzd datetime, urodzm varchar(100), pesel varchar(11),
  nip varchar(13), dowod varchar(20), stanowisko varchar(100), email varchar(100), bank varchar(100),
  nr_konta varchar(34), czy_przelew boolean, czy_pracownik boolean, data_zatr datetime, data_zwol datetime,
  opis varchar(250), kodpocz varchar(10), poczta varchar(100), ulica varchar(100), nrdom varchar(20), nrlokal varchar(20),
  gmina varchar(100), nrakt varchar(20), imieo varchar(50), imiem varchar(50), nazwrodm varchar(100), paszport varchar(20),
  kraj_id bigint, obywatel varchar(50), zawod varchar(20), tytnauk varchar(50), czy_tymczasowy boolean, komorka_id bigint,
  grupa_id bigint, uskarbowy_id bigint, usr_nazwa varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF TRIM(IFNULL(nazwisko, '')) = '' OR TRIM(IFNULL(imie, '')) = '' THEN
    SET blad = -100, info = 'Podaj nazwisko i imię pracownika !'; LEAVE proc;
  END IF;
  IF pracownik_id = 0 THEN
    INSERT INTO Pracownik (nazwisko, imie, usr_ins) VALUES (nazwisko, imie, usr_nazwa);
    SET pracownik_id = LAST_INSERT_ID();
  END IF;
  UPDATE Pracownik p SET p.nrewid = IFNULL(nrewid, ''), p.nazwisko = nazwisko, p.imie = imie, p.imie2 = IFNULL(imie2, ''),
    p.nazwrod = IFNULL(nazwrod, ''), p.plec = IFNULL(plec, 0), p.urodzd = urodzd, p.urodzm = IFNULL(urodzm, ''),
    p.pesel = IFNULL(pesel, ''), p.nip = IFNULL(nip, ''), p.dowod = IFNULL(dowod, ''), p.stanowisko = IFNULL(stanowisko, ''),
    p.email = IFNULL(email, ''), p.bank = IFNULL(bank, ''), p.nr_konta = IFNULL(nr_konta, ''),
    p.czy_przelew = IFNULL(czy_przelew, 0), p.czy_pracownik = IFNULL(czy_pracownik, 1), p.data_zatr = data_zatr,
    p.data_zwol = data_zwol, p.opis = IFNULL(opis, ''), p.kodpocz = IFNULL(kodpocz, ''), p.poczta = IFNULL(poczta, ''),
    p.ulica = IFNULL(ulica, ''), p.nrdom = IFNULL(nrdom, ''), p.nrlokal = IFNULL(nrlokal, ''), p.gmina = IFNULL(gmina, ''),
    p.nrakt = IFNULL(nrakt, ''), p.imieo = IFNULL(imieo, ''), p.imiem = IFNULL(imiem, ''), p.nazwrodm = IFNULL(nazwrodm, ''),
    p.paszport = IFNULL(paszport, ''), p.kraj_id = IFNULL(NULLIF(kraj_id, 0), p.kraj_id), p.obywatel = IFNULL(obywatel, ''), p.zawod = IFNULL(zawod, ''),
    p.tytnauk = IFNULL(tytnauk, ''), p.czy_tymczasowy = IFNULL(czy_tymczasowy, 0), p.komorka_id = NULLIF(komorka_id, 0),
    p.grupa_id = NULLIF(grupa_id, 0)
  WHERE p.pracownik_id = pracownik_id;
  DELETE FROM PracownikUSkarbowy WHERE PracownikUSkarbowy.pracownik_id = pracownik_id;
  INSERT INTO PracownikUSkarbowy (pracownik_id, uskarbowy_id) SELECT pracownik_id, uskarbowy_id FROM DUAL WHERE IFNULL(uskarbowy_id, 0) <> 0;
  SET blad = 0, info = '';
END$$

-- The employee's address (the one the employee editor stores; every kind typ gives it), in his country kraj_id.
CREATE PROCEDURE f_prc_adres_get(pracownik_id bigint, typ int)
BEGIN
  SELECT p.kodpocz, p.poczta, p.ulica, p.nrdom, p.nrlokal, p.gmina, p.kraj_id FROM Pracownik p WHERE p.pracownik_id = pracownik_id;
END$$

-- The employee list: pracownik_id 0 = everybody in the person set lista_osob_id (0 = all);
-- czy_pracownik 1 keeps only staff. czy_zwol marks those dismissed before today. Unit, group and
-- tax office by name.
CREATE PROCEDURE pPracownikLista_lst(pracownik_id bigint, lista_osob_id bigint, czy_pracownik boolean)
BEGIN
  SELECT p.pracownik_id, p.nrewid, p.nrakt, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.nazwisko, p.imie, p.imie2,
    p.nazwrod, p.imieo, p.imiem, p.nazwrodm, p.plec, p.urodzd, p.urodzm, p.pesel, p.nip, fPrcBool(p.nip <> '') AS czy_nip,
    p.dowod, '' AS dowodm, NULL AS dowodd, '' AS dowodw, NULL AS dowodp, p.paszport, k.nazwa AS kraj, p.obywatel, '' AS stancyw,
    p.email, p.tytnauk, p.bank, p.nr_konta, p.nr_konta AS nr_konta_, p.czy_przelew, p.stanowisko, IFNULL(g.nazwa, '') AS grupa, IFNULL(km.nazwa, '') AS komorka,
    p.data_zatr, p.data_zwol, fPrcBool(p.data_zwol IS NOT NULL AND p.data_zwol < CURDATE()) AS czy_zwol, p.czy_pracownik,
    p.czy_tymczasowy, IFNULL(u.symbol, '') AS us_symbol, IFNULL(u.nazwa, '') AS us_nazwa, p.opis, p.data_ins, '' AS kolor,
    fPrcBool(0) AS czy_plik, fPrcBool(p.opis <> '') AS czy_nota, fPrcBool(0) AS czy_update_staz_hist, '' AS update_staz_hist_info
  FROM Pracownik p LEFT JOIN Kraj k ON k.kraj_id = p.kraj_id
    LEFT JOIN PrcSloKomorka km ON km.komorka_id = p.komorka_id LEFT JOIN PrcSloGrupa g ON g.grupa_id = p.grupa_id
    LEFT JOIN PracownikUSkarbowy pu ON pu.pracownik_id = p.pracownik_id LEFT JOIN USkarbowy u ON u.uskarbowy_id = pu.uskarbowy_id
  WHERE (pracownik_id = 0 OR p.pracownik_id = pracownik_id)
    AND (IFNULL(czy_pracownik, 0) = 0 OR p.czy_pracownik = 1)
    AND (IFNULL(lista_osob_id, 0) = 0 OR p.pracownik_id IN (SELECT l.pracownik_id FROM PrcUsrListaPoz l WHERE l.lista_id = lista_osob_id))
  ORDER BY p.nazwisko, p.imie;
END$$

-- Deletes the employee; refused while he still has an employment contract.
CREATE PROCEDURE pPracownik_del(pracownik_id bigint, usr_nazwa varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PrcUmowaUPR u WHERE u.pracownik_id = pracownik_id) THEN
    SET blad = -100, info = 'Pracownik ma umowy o pracę - nie można go usunąć !'; LEAVE proc;
  END IF;
  DELETE FROM PracownikKat WHERE PracownikKat.pracownik_id = pracownik_id;
  DELETE FROM PracownikKon WHERE PracownikKon.pracownik_id = pracownik_id;
  DELETE FROM PracownikKal WHERE PracownikKal.pracownik_id = pracownik_id;
  DELETE FROM PracownikOkr WHERE PracownikOkr.pracownik_id = pracownik_id;
  DELETE FROM PrcPodZwl WHERE PrcPodZwl.pracownik_id = pracownik_id;
  DELETE FROM PracownikPlc WHERE PracownikPlc.pracownik_id = pracownik_id;
  DELETE FROM PracownikSkl WHERE PracownikSkl.pracownik_id = pracownik_id;
  DELETE FROM PracownikUSkarbowy WHERE PracownikUSkarbowy.pracownik_id = pracownik_id;
  DELETE FROM PrcUrlopDane WHERE PrcUrlopDane.urlop_id IN (SELECT u.urlop_id FROM PrcUrlop u WHERE u.pracownik_id = pracownik_id);
  DELETE FROM PrcUrlop WHERE PrcUrlop.pracownik_id = pracownik_id;
  DELETE FROM Pracownik WHERE Pracownik.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- Categories: prckat_id 0 = all of the employee's, newest first.
CREATE PROCEDURE pPracownikKat(INOUT prckat_id bigint, pracownik_id bigint, katzas_id bigint, data_od datetime,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PracownikKat k WHERE k.pracownik_id = pracownik_id AND k.data_od = data_od AND k.prckat_id <> prckat_id) THEN
    SET blad = -100, info = 'Pracownik ma już kategorię od tej daty !'; LEAVE proc;
  END IF;
  IF prckat_id = 0 THEN
    INSERT INTO PracownikKat (pracownik_id, katzas_id, data_od) VALUES (pracownik_id, katzas_id, data_od);
    SET prckat_id = LAST_INSERT_ID();
  ELSE
    UPDATE PracownikKat k SET k.katzas_id = katzas_id, k.data_od = data_od WHERE k.prckat_id = prckat_id;
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikKat_del(prckat_id bigint, usr_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikKat WHERE PracownikKat.prckat_id = prckat_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikKat_lst(pracownik_id bigint, prckat_id bigint)
BEGIN
  SELECT k.prckat_id, k.pracownik_id, k.katzas_id, IFNULL(z.nazwa, '') AS kategoria, k.data_od,
    CONCAT('od ', DATE_FORMAT(k.data_od, '%Y-%m-%d')) AS okres
  FROM PracownikKat k LEFT JOIN PrcSloKatZas z ON z.katzas_id = k.katzas_id
  WHERE k.pracownik_id = pracownik_id AND (prckat_id = 0 OR k.prckat_id = prckat_id)
  ORDER BY k.data_od DESC;
END$$

-- Cost accounts; okres_id 0 = every period, otherwise those that overlap the period.
CREATE PROCEDURE pPracownikKon(INOUT prckon_id bigint, pracownik_id bigint, konkos_id bigint, data_od datetime,
  data_do datetime, wartosc decimal(12,2), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF data_do < data_od THEN
    SET blad = -100, info = 'Data do jest wcześniejsza niż data od !'; LEAVE proc;
  END IF;
  IF prckon_id = 0 THEN
    INSERT INTO PracownikKon (pracownik_id, konkos_id, data_od, data_do, wartosc) VALUES (pracownik_id, konkos_id, data_od, data_do, wartosc);
    SET prckon_id = LAST_INSERT_ID();
  ELSE
    UPDATE PracownikKon k SET k.konkos_id = konkos_id, k.data_od = data_od, k.data_do = data_do, k.wartosc = wartosc
    WHERE k.prckon_id = prckon_id;
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikKon_del(prckon_id bigint, usr_nazwa varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikKon WHERE PracownikKon.prckon_id = prckon_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikKon_lst(pracownik_id bigint, prckon_id bigint, okres_id bigint)
BEGIN
  SELECT k.prckon_id, k.pracownik_id, k.konkos_id, IFNULL(CONCAT(z.symbol, ' ', z.nazwa), '') AS nazwa, k.data_od, k.data_do, k.wartosc,
    CONCAT(DATE_FORMAT(k.data_od, '%Y-%m-%d'), ' - ', DATE_FORMAT(k.data_do, '%Y-%m-%d')) AS okres
  FROM PracownikKon k LEFT JOIN PrcSloKonKos z ON z.konkos_id = k.konkos_id
  WHERE k.pracownik_id = pracownik_id AND (prckon_id = 0 OR k.prckon_id = prckon_id)
    AND (okres_id = 0 OR EXISTS (SELECT 1 FROM Okres o WHERE o.okres_id = okres_id AND k.data_od <= o.okres_do AND k.data_do >= o.okres_od))
  ORDER BY k.data_od DESC;
END$$

-- Calendars: each holds from data_od until the day before the employee's next calendar.
CREATE PROCEDURE pPracownikKal(INOUT prckal_id bigint, pracownik_id bigint, kalendarz_id bigint, data_od datetime,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PracownikKal k WHERE k.pracownik_id = pracownik_id AND k.data_od = data_od AND k.prckal_id <> prckal_id) THEN
    SET blad = -100, info = 'Pracownik ma już kalendarz od tej daty !'; LEAVE proc;
  END IF;
  IF prckal_id = 0 THEN
    INSERT INTO PracownikKal (pracownik_id, kalendarz_id, data_od) VALUES (pracownik_id, kalendarz_id, data_od);
    SET prckal_id = LAST_INSERT_ID();
  ELSE
    UPDATE PracownikKal k SET k.kalendarz_id = kalendarz_id, k.data_od = data_od WHERE k.prckal_id = prckal_id;
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikKal_del(prckal_id bigint, usr_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikKal WHERE PracownikKal.prckal_id = prckal_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikKal_lst(pracownik_id bigint, prckal_id bigint)
BEGIN
  SELECT k.prckal_id, k.pracownik_id, k.kalendarz_id, IFNULL(z.nazwa, '') AS kalendarz, k.data_od,
    (SELECT MIN(n.data_od) - INTERVAL 1 DAY FROM PracownikKal n WHERE n.pracownik_id = k.pracownik_id AND n.data_od > k.data_od) AS data_do
  FROM PracownikKal k LEFT JOIN PrcRCPKalendarz z ON z.kalendarz_id = k.kalendarz_id
  WHERE k.pracownik_id = pracownik_id AND (prckal_id = 0 OR k.prckal_id = prckal_id)
  ORDER BY k.data_od DESC;
END$$

-- RCP settlement periods; the periods of one employee may not overlap.
CREATE PROCEDURE pPracownikOkr(INOUT prcrcpokr_id bigint, pracownik_id bigint, rcpokr_id bigint, data_od datetime,
  data_do datetime, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF data_do < data_od THEN
    SET blad = -100, info = 'Data do jest wcześniejsza niż data od !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PracownikOkr o WHERE o.pracownik_id = pracownik_id AND o.prcrcpokr_id <> prcrcpokr_id
      AND o.data_od <= IFNULL(data_do, '9999-12-31') AND IFNULL(o.data_do, '9999-12-31') >= data_od) THEN
    SET blad = -100, info = 'Okres rozliczeniowy pokrywa się z innym okresem pracownika !'; LEAVE proc;
  END IF;
  IF prcrcpokr_id = 0 THEN
    INSERT INTO PracownikOkr (pracownik_id, rcpokr_id, data_od, data_do) VALUES (pracownik_id, rcpokr_id, data_od, data_do);
    SET prcrcpokr_id = LAST_INSERT_ID();
  ELSE
    UPDATE PracownikOkr o SET o.rcpokr_id = rcpokr_id, o.data_od = data_od, o.data_do = data_do WHERE o.prcrcpokr_id = prcrcpokr_id;
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikOkr_del(prcrcpokr_id bigint, usr_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikOkr WHERE PracownikOkr.prcrcpokr_id = prcrcpokr_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikOkr_lst(pracownik_id bigint, prcrcpokr_id bigint)
BEGIN
  SELECT o.prcrcpokr_id, o.pracownik_id, o.rcpokr_id, IFNULL(z.nazwa, '') AS nazwa, o.data_od, o.data_do
  FROM PracownikOkr o LEFT JOIN PrcRCPOkres z ON z.rcpokr_id = o.rcpokr_id
  WHERE o.pracownik_id = pracownik_id AND (prcrcpokr_id = 0 OR o.prcrcpokr_id = prcrcpokr_id)
  ORDER BY o.data_od DESC;
END$$

-- Tax exemptions; okres_id 0 = every period, otherwise those that overlap the period.
CREATE PROCEDURE pPrcPodZwl(INOUT prcpodzwl_id bigint, pracownik_id bigint, podzwl_id bigint, data_od datetime,
  data_do datetime, wartosc decimal(12,2), usr_nazwa varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF data_do < data_od THEN
    SET blad = -100, info = 'Data do jest wcześniejsza niż data od !'; LEAVE proc;
  END IF;
  IF prcpodzwl_id = 0 THEN
    INSERT INTO PrcPodZwl (pracownik_id, podzwl_id, data_od, data_do, wartosc, usr_nazwa) VALUES (pracownik_id, podzwl_id, data_od, data_do, wartosc, usr_nazwa);
    SET prcpodzwl_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcPodZwl z SET z.podzwl_id = podzwl_id, z.data_od = data_od, z.data_do = data_do, z.wartosc = wartosc, z.usr_nazwa = usr_nazwa
    WHERE z.prcpodzwl_id = prcpodzwl_id;
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPrcPodZwl_del(prcpodzwl_id bigint, usr_nazwa varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PrcPodZwl WHERE PrcPodZwl.prcpodzwl_id = prcpodzwl_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPrcPodZwl_lst(pracownik_id bigint, okres_id bigint, prcpodzwl_id bigint)
BEGIN
  SELECT z.prcpodzwl_id, z.pracownik_id, z.podzwl_id, CASE z.podzwl_id WHEN 1 THEN 'Ulga dla młodych' WHEN 2 THEN 'Ulga na powrót' WHEN 3 THEN 'Ulga dla rodzin 4+' WHEN 4 THEN 'Ulga dla pracujących seniorów' ELSE CAST(z.podzwl_id AS CHAR) END AS symbol, z.data_od, z.data_do, z.wartosc,
    CONCAT(DATE_FORMAT(z.data_od, '%Y-%m-%d'), ' - ', DATE_FORMAT(z.data_do, '%Y-%m-%d')) AS okres, z.usr_nazwa AS opis
  FROM PrcPodZwl z
  WHERE z.pracownik_id = pracownik_id AND (prcpodzwl_id = 0 OR z.prcpodzwl_id = prcpodzwl_id)
    AND (okres_id = 0 OR EXISTS (SELECT 1 FROM Okres o WHERE o.okres_id = okres_id AND z.data_od <= o.okres_do AND z.data_do >= o.okres_od))
  ORDER BY z.data_od DESC;
END$$

-- Payroll settings: saved into the employee's one row (made on the first save).
CREATE PROCEDURE pPracownikPlc(pracownik_id bigint, kwolfsc decimal(12,2), kwolzap decimal(12,2), czy_skl_fp_minwyn boolean,
  skl_fp_brak datetime, skl_fgsp_brak datetime, podemer_rok int, podemer_kwota decimal(12,2), il_msc_dop_zmn_url smallint,
  zus_chor_zak_rok int, zus_chor_zak_dni int, nomkod_id bigint, czy_rozl_godz boolean, czy_rozl_godz_wyp_msc boolean,
  godz_nadl_rok int, termin_wyplaty smallint, zus_infoprzekrocz varchar(10), zus_infoprzekrocz_od datetime,
  OUT blad smallint, OUT info varchar(250))
BEGIN
  INSERT IGNORE INTO PracownikPlc (pracownik_id) VALUES (pracownik_id);
  UPDATE PracownikPlc p SET p.kwolfsc = kwolfsc, p.kwolzap = kwolzap, p.czy_skl_fp_minwyn = czy_skl_fp_minwyn,
    p.skl_fp_brak = skl_fp_brak, p.skl_fgsp_brak = skl_fgsp_brak, p.podemer_rok = podemer_rok, p.podemer_kwota = podemer_kwota,
    p.il_msc_dop_zmn_url = il_msc_dop_zmn_url, p.zus_chor_zak_rok = zus_chor_zak_rok, p.zus_chor_zak_dni = zus_chor_zak_dni,
    p.nomkod_id = nomkod_id, p.czy_rozl_godz = czy_rozl_godz, p.czy_rozl_godz_wyp_msc = czy_rozl_godz_wyp_msc,
    p.godz_nadl_rok = godz_nadl_rok, p.termin_wyplaty = termin_wyplaty, p.zus_infoprzekrocz = IFNULL(zus_infoprzekrocz, ''),
    p.zus_infoprzekrocz_od = zus_infoprzekrocz_od
  WHERE p.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- Tax settings: saved into the employee's one row (made on the first save).
CREATE PROCEDURE pPracownikPlcPod(pracownik_id bigint, koszty_typ smallint, czy_koszty_zarzad boolean, czy_koszty_rada boolean,
  czy_ulgap boolean, czy_ulga_podwojna boolean, ulga bigint, czy_ulga_ucp_nie boolean, czy_obniz_podatek boolean,
  czy_ulga_kls_nie boolean, czy_podatek_ucp_nie boolean, czy_podprc boolean, podprc decimal(5,2), czy_rozlicz boolean,
  czy_pitzero_nie boolean, pitzero_data datetime, pitzero_rok int, pitzero_przychod decimal(12,2), czy_przes_zal_nie boolean,
  OUT blad smallint, OUT info varchar(250))
BEGIN
  INSERT IGNORE INTO PracownikPlc (pracownik_id) VALUES (pracownik_id);
  UPDATE PracownikPlc p SET p.koszty_typ = koszty_typ, p.czy_koszty_zarzad = czy_koszty_zarzad, p.czy_koszty_rada = czy_koszty_rada,
    p.czy_ulgap = czy_ulgap, p.czy_ulga_podwojna = czy_ulga_podwojna, p.ulga = ulga, p.czy_ulga_ucp_nie = czy_ulga_ucp_nie,
    p.czy_obniz_podatek = czy_obniz_podatek, p.czy_ulga_kls_nie = czy_ulga_kls_nie, p.czy_podatek_ucp_nie = czy_podatek_ucp_nie,
    p.czy_podprc = czy_podprc, p.podprc = podprc, p.czy_rozlicz = czy_rozlicz, p.czy_pitzero_nie = czy_pitzero_nie,
    p.pitzero_data = pitzero_data, p.pitzero_rok = pitzero_rok, p.pitzero_przychod = pitzero_przychod, p.czy_przes_zal_nie = czy_przes_zal_nie
  WHERE p.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- Payroll and tax settings of an employee; the first read makes his row with the defaults. kwolfscw and
-- kwolzapw: the free amounts his payroll positions of the current period's year (payout month) used;
-- the payout term is a day of the month, the nominal RCP code named as in the code dictionary.
CREATE PROCEDURE pPracownikPlc_lst(pracownik_id bigint)
BEGIN
  INSERT IGNORE INTO PracownikPlc (pracownik_id) SELECT e.pracownik_id FROM Pracownik e WHERE e.pracownik_id = pracownik_id;
  SELECT e.pracownik_id, p.koszty_typ, IFNULL(ELT(p.koszty_typ + 1, 'Podstawowe', 'Podwyższone', 'Bez kosztów'), '') AS koszty_uzysk,
    p.czy_ulga_ucp_nie, p.czy_obniz_podatek, p.czy_ulgap, p.czy_ulga_podwojna, p.ulga, p.czy_koszty_zarzad, p.czy_koszty_rada, p.czy_podprc,
    p.czy_rozlicz, p.czy_ulga_kls_nie, p.czy_skl_fp_minwyn AS czy_skl_fp_minwyn, p.podprc,
    p.kwolfsc AS kwolfsc, CAST(IFNULL(w.kwolfsc, 0) AS decimal(12,2)) AS kwolfscw, p.kwolzap AS kwolzap,
    CAST(IFNULL(w.kwolzap, 0) AS decimal(12,2)) AS kwolzapw, p.il_msc_dop_zmn_url AS il_msc_dop_zmn_url,
    p.skl_fp_brak, p.skl_fgsp_brak, p.podemer_rok, p.podemer_kwota, p.zus_chor_zak_rok, p.zus_chor_zak_dni,
    p.nomkod_id AS nomkod_id, p.czy_rozl_godz AS czy_rozl_godz,
    p.czy_rozl_godz_wyp_msc AS czy_rozl_godz_wyp_msc, p.godz_nadl_rok AS godz_nadl_rok,
    p.termin_wyplaty AS termin_wyplaty, p.czy_pitzero_nie, p.czy_podatek_ucp_nie,
    p.czy_przes_zal_nie, p.pitzero_data, p.pitzero_rok, p.pitzero_przychod,
    IF(p.termin_wyplaty > 0, CONCAT(p.termin_wyplaty, '. dzień miesiąca'), '') AS termin_wyplaty_opis,
    IFNULL(CONCAT(r.kod, ' - ', r.nazwa), '') AS nomkod,
    p.zus_infoprzekrocz AS zus_infoprzekrocz, p.zus_infoprzekrocz_od,
    p.zus_infoprzekrocz AS zus_infoprzekrocz_txt
  FROM PracownikPlc p JOIN Pracownik e ON e.pracownik_id = p.pracownik_id LEFT JOIN PrcRCPKod r ON r.kod_id = p.nomkod_id
    LEFT JOIN (SELECT SUM(z.kwolfsc) AS kwolfsc, SUM(z.kwolzap) AS kwolzap FROM PlcListaPoz z JOIN PlcLista l ON l.lista_id = z.lista_id
               WHERE z.pracownik_id = pracownik_id AND l.okres_id_wyp DIV 100 = (SELECT o.rok FROM Okres o WHERE o.czy_biezacy)) w ON 1
  WHERE p.pracownik_id = pracownik_id;
END$$

-- Pay components: prcskladnik_id 0 adds the component to every employee in dPracownik; a component
-- without a definition (PlcListaSkl) is refused.
CREATE PROCEDURE pPracownikSkl(INOUT prcskladnik_id bigint, skladnik_id bigint, wartosc decimal(12,2), data_od datetime,
  data_do datetime, konkos_id bigint, konkos_wrt decimal(12,2), czy_nowe_dane boolean, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF data_do < data_od THEN
    SET blad = -100, info = 'Data do jest wcześniejsza niż data od !'; LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM PlcListaSkl d WHERE d.skladnik_id = skladnik_id) THEN
    SET blad = -100, info = 'Nie ma takiego składnika płacowego !'; LEAVE proc;
  END IF;
  IF prcskladnik_id = 0 THEN
    INSERT INTO PracownikSkl (pracownik_id, skladnik_id, wartosc, data_od, data_do, konkos_id, konkos_wrt)
      SELECT d.dane_id, skladnik_id, wartosc, data_od, data_do, konkos_id, konkos_wrt FROM dPracownik d;
    SET prcskladnik_id = LAST_INSERT_ID();
  ELSE
    UPDATE PracownikSkl s SET s.skladnik_id = skladnik_id, s.wartosc = wartosc, s.data_od = data_od, s.data_do = data_do,
      s.konkos_id = konkos_id, s.konkos_wrt = konkos_wrt
    WHERE s.prcskladnik_id = prcskladnik_id;
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikSkl_del(prcskladnik_id bigint, usr_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikSkl WHERE PracownikSkl.prcskladnik_id = prcskladnik_id;
  SET blad = 0, info = '';
END$$

-- The value of an employee's component: with a component amount (PlcListaSklKwo) of its definition that
-- amount times the employee's value wartosc (a percentage of it for a percent component), else wartosc itself.
CREATE FUNCTION fPracownikSklWartosc(skladnik_id bigint, wartosc decimal(12,2)) RETURNS decimal(12,2) READS SQL DATA
  RETURN IFNULL((SELECT CAST(k.wartosc * wartosc / IF(d.skladnik_typ = 3, 100, 1) AS decimal(12,2))
    FROM PlcListaSkl d JOIN PlcListaSklKwo k ON k.skladnik_kwo_id = d.skladnik_kwo_id WHERE d.skladnik_id = skladnik_id), wartosc)$$

-- Components of an employee; okres_id 0 = all, otherwise those in force in the period.
-- skladnik_grp_id and nazwa from the definition (PlcListaSkl): 901 deductions, 902 additions, 0 the base ones.
-- skladnik_typ names the definition's type; wartosc_nal is the component's value (fPracownikSklWartosc).
CREATE PROCEDURE pPracownikSkl_lst(prcskladnik_id bigint, pracownik_id bigint, okres_id bigint)
BEGIN
  SELECT s.prcskladnik_id, s.pracownik_id, s.skladnik_id, fPrcLong(IFNULL(d.skladnik_grp_id, 0)) AS skladnik_grp_id,
    fPrcBool(0) AS czy_system, IFNULL(d.nazwa, CONCAT('Składnik ', s.skladnik_id)) AS nazwa, s.prcskladnik_id AS dane_id, fPrcLong(0) AS dane_id_nad,
    s.wartosc, s.wartosc AS wartosc_jedn, s.data_od, s.data_do, IFNULL(k.nazwa, '') AS skladnik_kwo, fPrcLong(IFNULL(k.skladnik_kwo_id, 0)) AS skladnik_kwo_id,
    fPracownikSklWartosc(s.skladnik_id, s.wartosc) AS wartosc_nal,
    CASE d.skladnik_typ WHEN 1 THEN 'Kwota' WHEN 2 THEN 'Stawka' WHEN 3 THEN 'Procent' ELSE '' END AS skladnik_typ
  FROM PracownikSkl s LEFT JOIN PlcListaSkl d ON d.skladnik_id = s.skladnik_id LEFT JOIN PlcListaSklKwo k ON k.skladnik_kwo_id = d.skladnik_kwo_id
  WHERE (prcskladnik_id = 0 OR s.prcskladnik_id = prcskladnik_id) AND (pracownik_id = 0 OR s.pracownik_id = pracownik_id)
    AND (okres_id = 0 OR EXISTS (SELECT 1 FROM Okres o WHERE o.okres_id = okres_id AND s.data_od <= o.okres_do AND IFNULL(s.data_do, o.okres_od) >= o.okres_od))
  ORDER BY s.skladnik_id, s.data_od;
END$$

-- The fast editor's rows: the employee's components in force in the period okres_id.
CREATE PROCEDURE pPracownikSklFast_lst(pracownik_id bigint, okres_id bigint)
BEGIN
  SELECT s.prcskladnik_id, s.pracownik_id, s.skladnik_id, IFNULL(d.nazwa, CONCAT('Składnik ', s.skladnik_id)) AS nazwa, s.wartosc,
    s.data_od, s.data_do, s.konkos_id, s.konkos_wrt
  FROM PracownikSkl s JOIN Okres o ON o.okres_id = okres_id LEFT JOIN PlcListaSkl d ON d.skladnik_id = s.skladnik_id
  WHERE s.pracownik_id = pracownik_id AND s.data_od <= o.okres_do AND IFNULL(s.data_do, o.okres_od) >= o.okres_od
  ORDER BY s.skladnik_id;
END$$

-- Contracts: tryb is the answer to a warning; none of these warns. An annex (umowa_id_nad <> 0)
-- holds from data_od; the contract it amends then ends the day before. An empty symbol is made
-- from the parameters' mask of contracts or of annexes (fPrcMaska, {umowa} the amended contract's
-- symbol) with the highest number of the contracts, or of the annexes, in the year of its date + 1.
CREATE PROCEDURE pPrcUmowaUPR_add(tryb smallint, INOUT umowa_id bigint, umowa_id_nad bigint, pracownik_id bigint,
  umowa_typ_id bigint, symbol varchar(30), data datetime, data_od datetime, umowa_od datetime, umowa_do datetime,
  umowa_next varchar(100), data_wdr datetime, miejsce_wdr varchar(100), podpisal varchar(100), miejsce varchar(100),
  etatl smallint, etatm smallint, nomgdob decimal(9,2), nomgtyg decimal(9,2), zawod_id bigint, stanowisko varchar(100),
  stawka_typ_id bigint, stawka decimal(12,2), opis varchar(250), usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF umowa_do < umowa_od THEN
    SET blad = -100, info = 'Umowa kończy się przed datą rozpoczęcia !'; LEAVE proc;
  END IF;
  IF etatm IS NULL OR etatm <= 0 OR etatl <= 0 OR etatl > etatm THEN
    SET blad = -100, info = 'Nieprawidłowy wymiar etatu !'; LEAVE proc;
  END IF;
  IF IFNULL(symbol, '') = '' THEN
    SELECT fPrcMaska(IF(IFNULL(umowa_id_nad, 0) = 0, r.umowa_prc_symbol, r.aneks_prc_symbol),
      (SELECT IFNULL(MAX(fPrcMaskaNumer(IF(IFNULL(umowa_id_nad, 0) = 0, r.umowa_prc_symbol, r.aneks_prc_symbol), u.symbol, u.data, n.symbol, 0, '')), 0) + 1
        FROM PrcUmowaUPR u LEFT JOIN PrcUmowaUPR n ON n.umowa_id = u.umowa_id_nad WHERE YEAR(u.data) = YEAR(data) AND (u.umowa_id_nad = 0) = (IFNULL(umowa_id_nad, 0) = 0)),
      data, (SELECT n.symbol FROM PrcUmowaUPR n WHERE n.umowa_id = umowa_id_nad), 0, '') INTO symbol FROM PrcParametry r LIMIT 1;
  END IF;
  INSERT INTO PrcUmowaUPR (umowa_id_nad, pracownik_id, umowa_typ_id, symbol, data, data_od, umowa_od, umowa_do, umowa_next,
    data_wdr, miejsce_wdr, podpisal, miejsce, etatl, etatm, nomgdob, nomgtyg, zawod_id, stanowisko, stawka_typ_id, stawka, opis, usr_ins)
  VALUES (IFNULL(umowa_id_nad, 0), pracownik_id, umowa_typ_id, IFNULL(symbol, ''), data, data_od, umowa_od, umowa_do, IFNULL(umowa_next, ''),
    data_wdr, IFNULL(miejsce_wdr, ''), IFNULL(podpisal, ''), IFNULL(miejsce, ''), etatl, etatm, nomgdob, nomgtyg, zawod_id,
    IFNULL(stanowisko, ''), stawka_typ_id, stawka, IFNULL(opis, ''), IFNULL(usr_ins, ''));
  SET umowa_id = LAST_INSERT_ID();
  IF umowa_id_nad <> 0 THEN
    UPDATE PrcUmowaUPR u SET u.data_do = data_od - INTERVAL 1 DAY
    WHERE u.umowa_id = (SELECT MAX(a.umowa_id) FROM (SELECT * FROM PrcUmowaUPR) a
                        WHERE (a.umowa_id = umowa_id_nad OR a.umowa_id_nad = umowa_id_nad) AND a.umowa_id <> umowa_id);
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPrcUmowaUPR_edit(tryb smallint, umowa_id bigint, pracownik_id bigint, umowa_typ_id bigint, symbol varchar(30),
  data datetime, data_od datetime, data_do datetime, umowa_od datetime, umowa_do datetime, umowa_next varchar(100),
  data_wdr datetime, miejsce_wdr varchar(100), podpisal varchar(100), miejsce varchar(100), etatl smallint, etatm smallint,
  nomgdob decimal(9,2), nomgtyg decimal(9,2), zawod_id bigint, stanowisko varchar(100), stawka_typ_id bigint, stawka decimal(12,2),
  opis varchar(250), tryb_rozw_id bigint, data_rozw_in datetime, data_rozw datetime, data_rozw_wdr datetime,
  przyczyna_rozw varchar(250), usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF umowa_do < umowa_od THEN
    SET blad = -100, info = 'Umowa kończy się przed datą rozpoczęcia !'; LEAVE proc;
  END IF;
  IF etatm IS NULL OR etatm <= 0 OR etatl <= 0 OR etatl > etatm THEN
    SET blad = -100, info = 'Nieprawidłowy wymiar etatu !'; LEAVE proc;
  END IF;
  UPDATE PrcUmowaUPR u SET u.umowa_typ_id = umowa_typ_id, u.symbol = IFNULL(symbol, ''), u.data = data, u.data_od = data_od,
    u.data_do = data_do, u.umowa_od = umowa_od, u.umowa_do = umowa_do, u.umowa_next = IFNULL(umowa_next, ''), u.data_wdr = data_wdr,
    u.miejsce_wdr = IFNULL(miejsce_wdr, ''), u.podpisal = IFNULL(podpisal, ''), u.miejsce = IFNULL(miejsce, ''), u.etatl = etatl,
    u.etatm = etatm, u.nomgdob = nomgdob, u.nomgtyg = nomgtyg, u.zawod_id = zawod_id, u.stanowisko = IFNULL(stanowisko, ''),
    u.stawka_typ_id = stawka_typ_id, u.stawka = stawka, u.opis = IFNULL(opis, ''), u.tryb_rozw_id = IFNULL(tryb_rozw_id, 0),
    u.data_rozw_in = data_rozw_in, u.data_rozw = data_rozw, u.data_rozw_wdr = data_rozw_wdr,
    u.przyczyna_rozw = IFNULL(przyczyna_rozw, '')
  WHERE u.umowa_id = umowa_id;
  SET blad = 0, info = '';
END$$

-- Deleting a contract that still has annexes is refused.
CREATE PROCEDURE pPrcUmowaUPR_del(tryb smallint, pracownik_id bigint, umowa_id bigint, symbol varchar(30), usr_id bigint,
  usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PrcUmowaUPR u WHERE u.umowa_id_nad = umowa_id) THEN
    SET blad = -100, info = CONCAT('Umowa ', symbol, ' ma aneksy - usuń najpierw aneksy !'); LEAVE proc;
  END IF;
  DELETE FROM PrcUmowaUPR WHERE PrcUmowaUPR.umowa_id = umowa_id;
  SET blad = 0, info = '';
END$$

-- Contracts with their annexes (tree by umowa_id_nad, NULL for a contract); pracownik_id 0 = everybody's, umowa_id 0 = all.
-- The kind of contract, occupation and rate type come by name (the rate types 1 monthly, 2 hourly, as the editor's list);
-- okrrozl names the employee's RCP settlement period in force at the contract's start.
CREATE PROCEDURE pPrcUmowaUPR_lst(pracownik_id bigint, umowa_id bigint)
BEGIN
  SELECT u.umowa_id, NULLIF(u.umowa_id_nad, 0) AS umowa_id_nad, u.pracownik_id, u.umowa_typ_id, u.symbol, u.data, u.data_od, u.data_do, u.umowa_od,
    u.umowa_do, u.umowa_next, u.data_wdr, u.miejsce_wdr, u.podpisal, u.miejsce, u.etatl, u.etatm, u.nomgdob, u.nomgtyg,
    u.zawod_id, u.stanowisko, u.stawka_typ_id, u.stawka, u.opis, u.tryb_rozw_id, u.data_rozw_in, u.data_rozw, u.data_rozw_wdr,
    u.przyczyna_rozw, u.usr_ins, u.data_ins,
    CASE WHEN u.umowa_id_nad = 0 THEN IFNULL(t.nazwa, 'Umowa o pracę') ELSE CONCAT('Aneks', IFNULL(CONCAT(' - ', t.nazwa), '')) END AS umowa,
    CONCAT(u.etatl, '/', u.etatm) AS etat_, CAST(u.stawka AS CHAR) AS stawka_, u.miejsce AS miejsce_,
    CONCAT(DATE_FORMAT(u.umowa_od, '%Y-%m-%d'), ' - ', IFNULL(DATE_FORMAT(u.umowa_do, '%Y-%m-%d'), '')) AS okres,
    IFNULL(z.nazwa, '') AS zawod, IFNULL(ELT(u.stawka_typ_id, 'Miesięczna', 'Godzinowa'), '') AS stawka_typ,
    IFNULL((SELECT r.nazwa FROM PracownikOkr o JOIN PrcRCPOkres r ON r.rcpokr_id = o.rcpokr_id WHERE o.pracownik_id = u.pracownik_id
      AND o.data_od <= u.umowa_od AND IFNULL(o.data_do, u.umowa_od) >= u.umowa_od LIMIT 1), '') AS okrrozl,
    fPrcInt(u.data_rozw IS NOT NULL) AS czy_rozw_umowy
  FROM PrcUmowaUPR u LEFT JOIN PrcUmowaTyp t ON t.umowa_typ_id = u.umowa_typ_id LEFT JOIN PrcSloZawod z ON z.zawod_id = u.zawod_id
  WHERE (pracownik_id = 0 OR u.pracownik_id = pracownik_id)
    AND (umowa_id = 0 OR u.umowa_id = umowa_id)
  ORDER BY u.umowa_od, u.umowa_id;
END$$

-- Leave balances: 1) the employee's years, 2) the balances of every year (one row per year and
-- type), 3) the balance rows of the latest year by leave type (of urlop_id: its annual row, which the editor edits).
-- Annual leave (urlop_typ_id 1): left = entitlement + carried over - used (dowild: none added).
-- On-demand, childcare and care leave (2-4) share the year's urlop_id: entitlement = the type's days a year, used = the
-- working days of the settlements in force of the type's absence codes that start in the year (as pPrcUrlopWykorzystany).
-- Without saved hours a day counts 8 hours; the period is the calendar year.
CREATE PROCEDURE pPrcUrlop_lst(pracownik_id bigint, urlop_id bigint)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tUrlop;
  CREATE TEMPORARY TABLE tUrlop (
    urlop_id bigint, pracownik_id bigint, rok smallint, urlop_typ_id bigint, urlop_typ varchar(50), urlop_okres varchar(30),
    rokild smallint, rokilg smallint, zalild smallint, zalilg smallint, dowild smallint, dowilg smallint,
    wykild smallint, wykilg smallint, pozild smallint, pozilg smallint, czy_naliczaj boolean, czy_ponad_info boolean,
    ekwiwalent varchar(50), okres_od datetime, okres_do datetime);
  INSERT INTO tUrlop
  SELECT u.urlop_id, u.pracownik_id, u.rok, 1, 'Wypoczynkowy',
    CONCAT(DATE_FORMAT(IFNULL(d.okres_od, MAKEDATE(u.rok, 1)), '%Y-%m-%d'), ' - ', DATE_FORMAT(IFNULL(d.okres_do, MAKEDATE(u.rok + 1, 1) - INTERVAL 1 DAY), '%Y-%m-%d')),
    u.rokild, IFNULL(d.rokilg, u.rokild * 8), u.zalild, IFNULL(d.zalilg, u.zalild * 8), 0, 0, u.wykild, u.wykild * 8,
    u.rokild + u.zalild - u.wykild, IFNULL(d.rokilg, u.rokild * 8) + IFNULL(d.zalilg, u.zalild * 8) - u.wykild * 8,
    IFNULL(d.czy_naliczaj, 1), IFNULL(d.czy_ponad_info, 0), '',
    IFNULL(d.okres_od, MAKEDATE(u.rok, 1)), IFNULL(d.okres_do, MAKEDATE(u.rok + 1, 1) - INTERVAL 1 DAY)
  FROM PrcUrlop u LEFT JOIN PrcUrlopDane d ON d.urlop_id = u.urlop_id
  WHERE u.pracownik_id = pracownik_id;
  INSERT INTO tUrlop
  SELECT a.urlop_id, a.pracownik_id, a.rok, t.urlop_typ_id, t.nazwa, a.urlop_okres, t.dni_w_roku, t.dni_w_roku * 8, 0, 0, 0, 0,
    IFNULL(w.dni, 0), IFNULL(w.dni, 0) * 8, t.dni_w_roku - IFNULL(w.dni, 0), (t.dni_w_roku - IFNULL(w.dni, 0)) * 8,
    a.czy_naliczaj, a.czy_ponad_info, '', a.okres_od, a.okres_do
  FROM tUrlop a JOIN PrcUrlopTyp t ON t.urlop_typ_id IN (2, 3, 4)
    LEFT JOIN (SELECT p.urlop_typ_id, YEAR(r.urlop_od) AS rok, SUM(r.urlop_dni_rob) AS dni
               FROM PrcAbsUrlopRoz r JOIN PrcAbsUrlop u ON u.urlop_id = r.urlop_id JOIN PrcRCPAbsPrm p ON p.abs_id = u.abs_id
               WHERE u.pracownik_id = pracownik_id AND r.czy_skoryg = 0 AND r.czy_anuluj = 0
               GROUP BY p.urlop_typ_id, YEAR(r.urlop_od)) w ON w.urlop_typ_id = t.urlop_typ_id AND w.rok = a.rok;
  SELECT t.urlop_id, t.rok FROM tUrlop t WHERE t.urlop_typ_id = 1 ORDER BY t.rok DESC;
  SELECT t.urlop_id, t.pracownik_id, t.rok, t.urlop_typ_id, t.urlop_typ, t.urlop_okres, t.rokild, t.rokilg, t.zalild, t.zalilg, t.ekwiwalent
  FROM tUrlop t ORDER BY t.rok DESC, t.urlop_typ_id;
  SELECT t.* FROM tUrlop t
  WHERE (t.urlop_id = urlop_id AND t.urlop_typ_id = 1) OR (urlop_id = 0 AND t.rok = (SELECT MAX(m.rok) FROM PrcUrlop m WHERE m.pracownik_id = pracownik_id))
  ORDER BY t.urlop_typ_id;
  DROP TEMPORARY TABLE tUrlop;
END$$

-- Sets up the year's balance: 26 days (8 h each) of annual leave, carried over = what was left
-- of the year before. Refused when the year is already there.
CREATE PROCEDURE pPrcUrlop_add(rok bigint, pracownik_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PrcUrlop u WHERE u.pracownik_id = pracownik_id AND u.rok = rok) THEN
    SET blad = -100, info = CONCAT('Salda urlopów na rok ', rok, ' już istnieją !'); LEAVE proc;
  END IF;
  INSERT INTO PrcUrlop (pracownik_id, rok, rokild, zalild)
  SELECT pracownik_id, rok, 26,
    IFNULL((SELECT GREATEST(p.rokild + p.zalild - p.wykild, 0) FROM PrcUrlop p WHERE p.pracownik_id = pracownik_id AND p.rok = rok - 1), 0);
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPrcUrlop_edit(pracownik_id bigint, urlop_id bigint, rokild smallint, rokilg smallint, okres_od datetime,
  okres_do datetime, zalild smallint, zalilg smallint, czy_naliczaj boolean, czy_ponad_info boolean,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF rokild < 0 OR zalild < 0 THEN
    SET blad = -100, info = 'Liczba dni urlopu nie może być ujemna !'; LEAVE proc;
  END IF;
  UPDATE PrcUrlop u SET u.rokild = rokild, u.zalild = zalild WHERE u.urlop_id = urlop_id AND u.pracownik_id = pracownik_id;
  INSERT INTO PrcUrlopDane (urlop_id, rokilg, zalilg, okres_od, okres_do, czy_naliczaj, czy_ponad_info)
  VALUES (urlop_id, rokilg, zalilg, okres_od, okres_do, czy_naliczaj, czy_ponad_info)
  ON DUPLICATE KEY UPDATE rokilg = VALUES(rokilg), zalilg = VALUES(zalilg), okres_od = VALUES(okres_od),
    okres_do = VALUES(okres_do), czy_naliczaj = VALUES(czy_naliczaj), czy_ponad_info = VALUES(czy_ponad_info);
  SET blad = 0, info = '';
END$$

DELIMITER ;

-- The list's person-set filter (0 = everybody; the user's own and shared sets) and the PIT-2
-- relief split of the payroll tab.
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_pracownik_lista', 'filtr_cmb_lista_osob', 'SELECT fPrcLong(0) AS lista_id, ''Wszystkie osoby'' AS nazwa UNION ALL SELECT l.lista_id, l.nazwa FROM PrcUsrLista l WHERE l.usr_id = @usr_id OR l.lista_id IN (SELECT u.lista_id FROM PrcUsrListaUsr u WHERE u.usr_id = @usr_id)'),
  ('frm_pracownik_lista', 'cmb_plc_ulga', 'SELECT fPrcLong(12) AS ulga, ''1/12 kwoty zmniejszającej podatek'' AS nazwa UNION ALL SELECT 24, ''1/24 kwoty zmniejszającej podatek'' UNION ALL SELECT 36, ''1/36 kwoty zmniejszającej podatek'''),
  ('frm_pracownik_plc_edit', 'cmb_ulga', 'SELECT fPrcLong(12) AS ulga, ''1/12 kwoty zmniejszającej podatek'' AS nazwa UNION ALL SELECT 24, ''1/24 kwoty zmniejszającej podatek'' UNION ALL SELECT 36, ''1/36 kwoty zmniejszającej podatek''');

-- The dialogs' pick lists: the dictionaries are the definitions area's tables; the tax exemptions
-- (PIT-0 reliefs) have no table of their own.
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_pracownik_kat_edit', 'cmb_katzas', 'SELECT k.katzas_id, k.nazwa FROM PrcSloKatZas k ORDER BY k.nazwa'),
  ('frm_pracownik_kon_edit', 'cmb_konkos', 'SELECT k.konkos_id, CONCAT(k.symbol, '' '', k.nazwa) AS nazwa FROM PrcSloKonKos k ORDER BY k.symbol'),
  ('frm_pracownik_kal_edit', 'cmb_kalendarz', 'SELECT k.kalendarz_id, k.nazwa FROM PrcRCPKalendarz k ORDER BY k.nazwa'),
  ('frm_pracownik_okr_edit', 'cmb_rcpokr', 'SELECT o.rcpokr_id, o.nazwa FROM PrcRCPOkres o ORDER BY o.nazwa'),
  ('frm_pracownik_pod_zwl_edit', 'cmb_podzwl', 'SELECT z.podzwl_id, z.nazwa FROM (SELECT fPrcLong(1) AS podzwl_id, ''Ulga dla młodych'' AS nazwa UNION ALL SELECT fPrcLong(2), ''Ulga na powrót'' UNION ALL SELECT fPrcLong(3), ''Ulga dla rodzin 4+'' UNION ALL SELECT fPrcLong(4), ''Ulga dla pracujących seniorów'') z');

-- The employee editor's pick lists: unit, group and tax office (0 = none), and the country.
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_pracownik_edit', 'cmb_komorka', 'SELECT x.komorka_id, x.nazwa FROM (SELECT fPrcLong(0) AS komorka_id, '''' AS nazwa UNION ALL SELECT k.komorka_id, k.nazwa FROM PrcSloKomorka k) x ORDER BY x.nazwa'),
  ('frm_pracownik_edit', 'cmb_grupa', 'SELECT x.grupa_id, x.nazwa FROM (SELECT fPrcLong(0) AS grupa_id, '''' AS nazwa UNION ALL SELECT g.grupa_id, CONCAT(g.symbol, '' '', g.nazwa) FROM PrcSloGrupa g) x ORDER BY x.nazwa'),
  ('frm_pracownik_edit', 'cmb_uskarbowy', 'SELECT x.uskarbowy_id, x.nazwa FROM (SELECT fPrcLong(0) AS uskarbowy_id, '''' AS nazwa UNION ALL SELECT u.uskarbowy_id, CONCAT(u.symbol, '' '', u.nazwa) FROM USkarbowy u) x ORDER BY x.nazwa'),
  ('frm_pracownik_edit', 'cmb_kraj', 'SELECT k.kraj_id, k.nazwa FROM Kraj k ORDER BY k.kraj_id');

-- The pay settings' RCP nominal code (PrcRCPKod; 0 = none).
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_pracownik_plc_edit', 'cmb_nomkod', 'SELECT fPrcLong(0) AS kod_id, '''' AS nazwa UNION ALL SELECT k.kod_id, CONCAT(k.kod, '' - '', k.nazwa) FROM PrcRCPKod k WHERE k.aktywny = 1');
