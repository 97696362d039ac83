-- Employee list, part 3: work in special conditions (FEP), ZUS refunds over the yearly limit, earlier
-- employment with its unpaid / parental leave periods, disability certificates and conditions.
-- A refusal is blad -100 with the message in info.

-- Work in special conditions (1) or of a special nature (2), as in the ZUA's list.
CREATE TABLE PracownikFEP (
  warunki_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  warunki varchar(10) NOT NULL,
  warunki_od datetime NOT NULL,
  warunki_do datetime NOT NULL,
  opis varchar(250) NOT NULL DEFAULT ''
);

-- Refunds of contributions paid above the yearly base limit: okres_id the month of the excess,
-- okres_id_lp the month of the payroll list that pays the refund.
CREATE TABLE PrcZusZwr (
  zuszwr_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  czy_usr_edit boolean NOT NULL DEFAULT 0,
  kod_przekr varchar(10) NOT NULL DEFAULT '',
  okres_id bigint NOT NULL,
  okres_id_lp bigint NOT NULL,
  przekroczenie decimal(12,2) NOT NULL DEFAULT 0,
  skleme decimal(12,2) NOT NULL DEFAULT 0, sklren decimal(12,2) NOT NULL DEFAULT 0,
  skleme_zak decimal(12,2) NOT NULL DEFAULT 0, sklren_zak decimal(12,2) NOT NULL DEFAULT 0,
  kwota decimal(12,2) NOT NULL DEFAULT 0, sklzdrz decimal(12,2) NOT NULL DEFAULT 0,
  sklzdru decimal(12,2) NOT NULL DEFAULT 0, podatek decimal(12,2) NOT NULL DEFAULT 0,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

-- Earlier employment; okrbezp / okrwych = days of unpaid / parental leave in it.
CREATE TABLE PracownikHip (
  hiszatr_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  nazwa varchar(250) NOT NULL,
  adres varchar(250) NOT NULL DEFAULT '',
  praca_od datetime NOT NULL,
  praca_do datetime NOT NULL,
  stanowisko varchar(100) NOT NULL DEFAULT '',
  tryb_rozw varchar(100) NOT NULL DEFAULT '',
  czy_jubil boolean NOT NULL DEFAULT 0,
  okrbezp int NOT NULL DEFAULT 0,
  okrwych int NOT NULL DEFAULT 0
);

CREATE TABLE PracownikHipPoz (
  hiszatr_poz_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  hiszatr_id bigint NOT NULL,
  czy_okrbezp boolean NOT NULL DEFAULT 0,
  czy_okrwych boolean NOT NULL DEFAULT 0,
  data_od datetime NOT NULL,
  data_do datetime NOT NULL
);

-- Disability certificates; stopien is the degree's code (0-3).
CREATE TABLE PracownikNpn (
  prcnpn_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  symbol varchar(50) NOT NULL DEFAULT '',
  data datetime NOT NULL,
  stopien varchar(100) NOT NULL DEFAULT '',
  przyczyna varchar(100) NOT NULL DEFAULT '',
  okres_do datetime NULL,
  npn_od datetime NULL,
  opis varchar(250) NOT NULL DEFAULT ''
);

CREATE TABLE PracownikNpnSch (
  prcnpnsch_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  symbol varchar(20) NOT NULL DEFAULT '',
  nazwa varchar(250) NOT NULL DEFAULT '',
  data_od datetime NOT NULL,
  data_do datetime NULL,
  opis varchar(250) NOT NULL DEFAULT ''
);

DELIMITER $$

CREATE PROCEDURE pPracownikFEP(INOUT warunki_id bigint, pracownik_id bigint, warunki varchar(10), warunki_od datetime,
  warunki_do datetime, opis varchar(250), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF warunki_do < warunki_od THEN
    SET blad = -100, info = 'Data końca jest wcześniejsza niż data początku !'; LEAVE proc;
  END IF;
  IF warunki_id <= 0 THEN
    INSERT INTO PracownikFEP (pracownik_id, warunki, warunki_od, warunki_do, opis)
    VALUES (pracownik_id, warunki, warunki_od, warunki_do, IFNULL(opis, ''));
    SET warunki_id = LAST_INSERT_ID();
  ELSE
    UPDATE PracownikFEP f SET f.warunki = warunki, f.warunki_od = warunki_od, f.warunki_do = warunki_do, f.opis = IFNULL(opis, '')
    WHERE f.warunki_id = warunki_id;
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikFEP_del(warunki_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikFEP WHERE PracownikFEP.warunki_id = warunki_id AND PracownikFEP.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikFEP_lst(pracownik_id bigint, warunki_id bigint)
BEGIN
  SELECT f.warunki_id, f.pracownik_id, f.warunki,
    CASE f.warunki WHEN '1' THEN 'Praca w szczególnych warunkach' WHEN '2' THEN 'Praca o szczególnym charakterze' ELSE '' END AS warunki_opis,
    CONCAT(DATE_FORMAT(f.warunki_od, '%Y-%m-%d'), ' - ', DATE_FORMAT(f.warunki_do, '%Y-%m-%d')) AS okres,
    f.warunki_od, f.warunki_do, f.opis
  FROM PracownikFEP f
  WHERE (pracownik_id = 0 OR f.pracownik_id = pracownik_id) AND (warunki_id = 0 OR f.warunki_id = warunki_id)
  ORDER BY f.warunki_od;
END$$

-- Computes a refund from the base above the limit (przekroczenie): the pension and disability
-- contributions on it, employee's skleme 9.76 % and sklren 1.5 %, payer's skleme_zak 9.76 % and
-- sklren_zak 6.5 % (rounded to grosze); kwota = skleme + sklren goes back to the employee as income:
-- health sklzdrz = 9 % of kwota (none of it deducted from tax, sklzdru 0, as on payroll lists),
-- podatek = kwota * the first bracket's rate of PlcPrmPod for the latest year up to the year of
-- okres_id_lp, rounded to whole zloty.
CREATE PROCEDURE pPrcZusZwrNalicz(zuszwr_id bigint, pracownik_id bigint, okres_id bigint, okres_id_lp bigint,
  przekroczenie decimal(12,2), OUT skleme decimal(12,2), OUT sklren decimal(12,2), OUT skleme_zak decimal(12,2),
  OUT sklren_zak decimal(12,2), OUT kwota decimal(12,2), OUT sklzdrz decimal(12,2), OUT sklzdru decimal(12,2),
  OUT podatek decimal(12,2), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_stawka decimal(18,4);
  SET skleme = 0, sklren = 0, skleme_zak = 0, sklren_zak = 0, kwota = 0, sklzdrz = 0, sklzdru = 0, podatek = 0;
  IF IFNULL(przekroczenie, 0) <= 0 THEN
    SET blad = -100, info = 'Podaj kwotę przekroczenia podstawy !'; LEAVE proc;
  END IF;
  SELECT p.stawka INTO v_stawka FROM PlcPrmPod p
    WHERE p.rok = (SELECT MAX(x.rok) FROM PlcPrmPod x WHERE x.rok <= okres_id_lp DIV 100) ORDER BY p.dochod_od LIMIT 1;
  SET skleme = ROUND(przekroczenie * 0.0976, 2), sklren = ROUND(przekroczenie * 0.015, 2),
    skleme_zak = ROUND(przekroczenie * 0.0976, 2), sklren_zak = ROUND(przekroczenie * 0.065, 2);
  SET kwota = skleme + sklren;
  SET sklzdrz = ROUND(kwota * 0.09, 2), podatek = ROUND(kwota * IFNULL(v_stawka, 0) / 100, 0);
  SET blad = 0, info = '';
END$$

-- One refund per employee and month of the excess. tryb (a warning's answer) is not needed: no
-- save or delete raises a warning.
CREATE PROCEDURE pPrcZusZwr(tryb smallint, INOUT zuszwr_id bigint, czy_usr_edit boolean, pracownik_id bigint,
  kod_przekr varchar(10), okres_id bigint, okres_id_lp bigint, przekroczenie decimal(12,2), skleme decimal(12,2),
  sklren decimal(12,2), skleme_zak decimal(12,2), sklren_zak decimal(12,2), kwota decimal(12,2), sklzdrz decimal(12,2),
  sklzdru decimal(12,2), podatek decimal(12,2), usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PrcZusZwr z WHERE z.pracownik_id = pracownik_id AND z.okres_id = okres_id AND z.zuszwr_id <> zuszwr_id) THEN
    SET blad = -100, info = 'Zwrot za ten okres jest już wpisany !'; LEAVE proc;
  END IF;
  IF zuszwr_id <= 0 THEN
    INSERT INTO PrcZusZwr (pracownik_id, okres_id, okres_id_lp, usr_ins) VALUES (pracownik_id, okres_id, okres_id_lp, IFNULL(usr_ins, ''));
    SET zuszwr_id = LAST_INSERT_ID();
  END IF;
  UPDATE PrcZusZwr z SET z.czy_usr_edit = czy_usr_edit, z.kod_przekr = IFNULL(kod_przekr, ''), z.okres_id = okres_id,
    z.okres_id_lp = okres_id_lp, z.przekroczenie = przekroczenie, z.skleme = skleme, z.sklren = sklren, z.skleme_zak = skleme_zak,
    z.sklren_zak = sklren_zak, z.kwota = kwota, z.sklzdrz = sklzdrz, z.sklzdru = sklzdru, z.podatek = podatek
  WHERE z.zuszwr_id = zuszwr_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPrcZusZwr_del(tryb smallint, zuszwr_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PrcZusZwr WHERE PrcZusZwr.zuszwr_id = zuszwr_id;
  SET blad = 0, info = '';
END$$

-- data_wyp / lista_plac: the payout date and symbol of the employee's list in okres_id_lp.
CREATE PROCEDURE pPrcZusZwr_lst(zuszwr_id bigint, pracownik_id bigint)
BEGIN
  SELECT z.zuszwr_id, z.pracownik_id, z.czy_usr_edit, z.kod_przekr, z.okres_id, z.okres_id_lp, o.nazwa AS okres, ol.nazwa AS okres_lp,
    z.przekroczenie, z.skleme, z.sklren, z.skleme_zak, z.sklren_zak, z.kwota, z.sklzdrz, z.sklzdru, z.podatek,
    (SELECT l.data_wyp FROM PlcLista l JOIN PlcListaPoz p ON p.lista_id = l.lista_id
     WHERE l.okres_id = z.okres_id_lp AND p.pracownik_id = z.pracownik_id ORDER BY l.lista_id LIMIT 1) AS data_wyp,
    (SELECT l.symbol FROM PlcLista l JOIN PlcListaPoz p ON p.lista_id = l.lista_id
     WHERE l.okres_id = z.okres_id_lp AND p.pracownik_id = z.pracownik_id ORDER BY l.lista_id LIMIT 1) AS lista_plac
  FROM PrcZusZwr z JOIN Okres o ON o.okres_id = z.okres_id JOIN Okres ol ON ol.okres_id = z.okres_id_lp
  WHERE (pracownik_id = 0 OR z.pracownik_id = pracownik_id) AND (zuszwr_id = 0 OR z.zuszwr_id = zuszwr_id)
  ORDER BY z.okres_id;
END$$

CREATE PROCEDURE pPracownikHip(INOUT hiszatr_id bigint, pracownik_id bigint, nazwa varchar(250), adres varchar(250),
  praca_od datetime, praca_do datetime, stanowisko varchar(100), tryb_rozw varchar(100), czy_jubil boolean, okrbezp int,
  okrwych int, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF praca_do < praca_od THEN
    SET blad = -100, info = 'Data końca pracy jest wcześniejsza niż data początku !'; LEAVE proc;
  END IF;
  IF hiszatr_id <= 0 THEN
    INSERT INTO PracownikHip (pracownik_id, nazwa, praca_od, praca_do) VALUES (pracownik_id, nazwa, praca_od, praca_do);
    SET hiszatr_id = LAST_INSERT_ID();
  END IF;
  UPDATE PracownikHip h SET h.nazwa = nazwa, h.adres = IFNULL(adres, ''), h.praca_od = praca_od, h.praca_do = praca_do,
    h.stanowisko = IFNULL(stanowisko, ''), h.tryb_rozw = IFNULL(tryb_rozw, ''), h.czy_jubil = czy_jubil,
    h.okrbezp = IFNULL(okrbezp, 0), h.okrwych = IFNULL(okrwych, 0)
  WHERE h.hiszatr_id = hiszatr_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikHip_del(hiszatr_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE p FROM PracownikHipPoz p JOIN PracownikHip h ON h.hiszatr_id = p.hiszatr_id
  WHERE h.hiszatr_id = hiszatr_id AND h.pracownik_id = pracownik_id;
  DELETE FROM PracownikHip WHERE PracownikHip.hiszatr_id = hiszatr_id AND PracownikHip.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- staz = days of the employment less the days of unpaid leave (a DATEDIFF, so that it stays an int).
CREATE PROCEDURE pPracownikHip_lst(pracownik_id bigint, hiszatr_id bigint)
BEGIN
  SELECT h.hiszatr_id, h.pracownik_id, h.nazwa, h.adres,
    CONCAT(DATE_FORMAT(h.praca_od, '%Y-%m-%d'), ' - ', DATE_FORMAT(h.praca_do, '%Y-%m-%d')) AS praca,
    h.stanowisko, h.tryb_rozw, h.czy_jubil, h.okrbezp, h.okrwych,
    DATEDIFF(h.praca_do, h.praca_od + INTERVAL h.okrbezp - 1 DAY) AS staz, h.praca_od AS data_od, h.praca_do AS data_do
  FROM PracownikHip h
  WHERE (pracownik_id = 0 OR h.pracownik_id = pracownik_id) AND (hiszatr_id = 0 OR h.hiszatr_id = hiszatr_id)
  ORDER BY h.praca_od;
END$$

-- Sets the entry's okrbezp / okrwych to the days of its unpaid / parental leave periods.
CREATE PROCEDURE pPracownikHipPoz_sumuj(hiszatr_id bigint)
BEGIN
  UPDATE PracownikHip h SET
    h.okrbezp = (SELECT IFNULL(SUM(DATEDIFF(p.data_do, p.data_od) + 1), 0) FROM PracownikHipPoz p WHERE p.hiszatr_id = h.hiszatr_id AND p.czy_okrbezp),
    h.okrwych = (SELECT IFNULL(SUM(DATEDIFF(p.data_do, p.data_od) + 1), 0) FROM PracownikHipPoz p WHERE p.hiszatr_id = h.hiszatr_id AND p.czy_okrwych)
  WHERE h.hiszatr_id = hiszatr_id;
END$$

-- A period must lie within the employment.
CREATE PROCEDURE pPracownikHipPoz(INOUT hiszatr_poz_id bigint, hiszatr_id bigint, czy_okrbezp boolean, czy_okrwych boolean,
  data_od datetime, data_do datetime, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF data_do < data_od OR NOT EXISTS (SELECT 1 FROM PracownikHip h WHERE h.hiszatr_id = hiszatr_id AND h.praca_od <= data_od AND h.praca_do >= data_do) THEN
    SET blad = -100, info = 'Okres musi mieścić się w okresie pracy !'; LEAVE proc;
  END IF;
  IF hiszatr_poz_id <= 0 THEN
    INSERT INTO PracownikHipPoz (hiszatr_id, czy_okrbezp, czy_okrwych, data_od, data_do) VALUES (hiszatr_id, czy_okrbezp, czy_okrwych, data_od, data_do);
    SET hiszatr_poz_id = LAST_INSERT_ID();
  ELSE
    UPDATE PracownikHipPoz p SET p.data_od = data_od, p.data_do = data_do WHERE p.hiszatr_poz_id = hiszatr_poz_id;
  END IF;
  CALL pPracownikHipPoz_sumuj(hiszatr_id);
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikHipPoz_del(hiszatr_poz_id bigint, hiszatr_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikHipPoz WHERE PracownikHipPoz.hiszatr_poz_id = hiszatr_poz_id AND PracownikHipPoz.hiszatr_id = hiszatr_id;
  CALL pPracownikHipPoz_sumuj(hiszatr_id);
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikHip_lst_poz(hiszatr_poz_id bigint, hiszatr_id bigint)
BEGIN
  SELECT p.hiszatr_poz_id, p.hiszatr_id, p.czy_okrbezp, p.czy_okrwych,
    CONCAT(DATE_FORMAT(p.data_od, '%Y-%m-%d'), ' - ', DATE_FORMAT(p.data_do, '%Y-%m-%d')) AS okres, p.data_od, p.data_do
  FROM PracownikHipPoz p
  WHERE (hiszatr_id = 0 OR p.hiszatr_id = hiszatr_id) AND (hiszatr_poz_id = 0 OR p.hiszatr_poz_id = hiszatr_poz_id)
  ORDER BY p.data_od;
END$$

CREATE PROCEDURE pPracownikNpn(INOUT prcnpn_id bigint, pracownik_id bigint, symbol varchar(50), data datetime, stopien varchar(10),
  przyczyna varchar(50), okres_do datetime, npn_od datetime, opis varchar(250), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF okres_do < data THEN
    SET blad = -100, info = 'Orzeczenie jest ważne do daty wcześniejszej niż data jego wydania !'; LEAVE proc;
  END IF;
  IF prcnpn_id <= 0 THEN
    INSERT INTO PracownikNpn (pracownik_id, data) VALUES (pracownik_id, data);
    SET prcnpn_id = LAST_INSERT_ID();
  END IF;
  UPDATE PracownikNpn n SET n.symbol = IFNULL(symbol, ''), n.data = data, n.stopien = IFNULL(stopien, ''),
    n.przyczyna = IFNULL(przyczyna, ''), n.okres_do = okres_do, n.npn_od = npn_od, n.opis = IFNULL(opis, '')
  WHERE n.prcnpn_id = prcnpn_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikNpn_del(prcnpn_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikNpn WHERE PracownikNpn.prcnpn_id = prcnpn_id AND PracownikNpn.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- kod = the degree's code, stopienn = its name.
CREATE PROCEDURE pPracownikNpn_lst(pracownik_id bigint, prcnpn_id bigint)
BEGIN
  SELECT n.prcnpn_id, n.pracownik_id, n.stopien AS kod, n.symbol, n.data, n.stopien,
    CASE n.stopien WHEN '1' THEN 'lekki' WHEN '2' THEN 'umiarkowany' WHEN '3' THEN 'znaczny' ELSE 'brak' END AS stopienn,
    n.przyczyna, n.okres_do, n.npn_od, n.opis
  FROM PracownikNpn n
  WHERE (pracownik_id = 0 OR n.pracownik_id = pracownik_id) AND (prcnpn_id = 0 OR n.prcnpn_id = prcnpn_id)
  ORDER BY n.data;
END$$

CREATE PROCEDURE pPracownikNpnSch(INOUT prcnpnsch_id bigint, pracownik_id bigint, symbol varchar(20), nazwa varchar(250),
  data_od datetime, data_do datetime, opis varchar(250), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF data_do < data_od THEN
    SET blad = -100, info = 'Data końca jest wcześniejsza niż data początku !'; LEAVE proc;
  END IF;
  IF prcnpnsch_id <= 0 THEN
    INSERT INTO PracownikNpnSch (pracownik_id, data_od) VALUES (pracownik_id, data_od);
    SET prcnpnsch_id = LAST_INSERT_ID();
  END IF;
  UPDATE PracownikNpnSch s SET s.symbol = IFNULL(symbol, ''), s.nazwa = IFNULL(nazwa, ''), s.data_od = data_od, s.data_do = data_do,
    s.opis = IFNULL(opis, '')
  WHERE s.prcnpnsch_id = prcnpnsch_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikNpnSch_del(prcnpnsch_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikNpnSch WHERE PracownikNpnSch.prcnpnsch_id = prcnpnsch_id AND PracownikNpnSch.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikNpnSch_lst(pracownik_id bigint, prcnpnsch_id bigint)
BEGIN
  SELECT s.prcnpnsch_id, s.pracownik_id, s.symbol, s.nazwa, s.data_od, s.data_do, s.opis
  FROM PracownikNpnSch s
  WHERE (pracownik_id = 0 OR s.pracownik_id = pracownik_id) AND (prcnpnsch_id = 0 OR s.prcnpnsch_id = prcnpnsch_id)
  ORDER BY s.data_od;
END$$

DELIMITER ;

INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_pracownik_fep_edit', 'cmb_warunki', 'SELECT w.kod, w.nazwa FROM (SELECT ''1'' AS kod, ''Praca w szczególnych warunkach'' AS nazwa UNION ALL SELECT ''2'', ''Praca o szczególnym charakterze'') w'),
  ('frm_pracownik_zuszwr_edit', 'cmb_okres', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_pracownik_zuszwr_edit', 'cmb_okres_lp', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_pracownik_npn_edit', 'cmb_stopien', 'SELECT s.kod, s.nazwa FROM (SELECT ''0'' AS kod, ''0 - brak'' AS nazwa UNION ALL SELECT ''1'', ''1 - lekki'' UNION ALL SELECT ''2'', ''2 - umiarkowany'' UNION ALL SELECT ''3'', ''3 - znaczny'') s');
