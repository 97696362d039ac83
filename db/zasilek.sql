-- Sickness benefits (zasiłki) and contribution breaks (przerwy): documents, their settlements per
-- period, the benefit basis months and the RSA codes. Loaded after rcp.sql and plc_lista.sql.

-- Benefit data of an absence code (PrcRCPAbs.abs_id): the rate in percent and the RSA code.
CREATE TABLE PrcAbsZasilekKod (
  abs_id bigint NOT NULL PRIMARY KEY,
  procent decimal(5,2) NOT NULL,
  zasilek_typ smallint NOT NULL DEFAULT 1,
  kodrsa varchar(10) NOT NULL DEFAULT ''
);

-- Kinds of contribution breaks (przerwa_typ 2 = childcare leave, which has a contribution base).
-- urlop_typ_id: the leave type (PrcUrlopTyp) whose break absence code (PrcRCPAbsPrm.czy_przerwa)
-- the break's days get in the time records; abs_id: the absence code of a kind without a leave type.
CREATE TABLE PrcAbsPrzerwaRodzaj (
  rodzaj_id bigint NOT NULL PRIMARY KEY,
  rodzaj_id_nad bigint NULL,
  nazwa varchar(100) NOT NULL,
  przerwa_typ int NOT NULL DEFAULT 1,
  czy_pokrew int NOT NULL DEFAULT 0,
  kodrsa varchar(10) NOT NULL DEFAULT '',
  urlop_typ_id bigint NOT NULL DEFAULT 0,
  abs_id bigint NOT NULL DEFAULT 0
);

-- RSA codes of benefits and breaks.
CREATE TABLE PrcAbsKodRSA (
  kod varchar(10) NOT NULL PRIMARY KEY,
  opis varchar(250) NOT NULL,
  czy_zasilek boolean NOT NULL DEFAULT 0,
  czy_przerwa boolean NOT NULL DEFAULT 0
);

CREATE TABLE PrcAbsZasilek (
  zasilek_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  zasilek_typ smallint NOT NULL DEFAULT 1,
  symbol varchar(50) NOT NULL DEFAULT '',
  data_wys datetime NOT NULL,
  data_wpl datetime NOT NULL,
  rodzaj_id bigint NOT NULL,
  czy_ciaza boolean NOT NULL DEFAULT 0,
  czy_alkohol boolean NOT NULL DEFAULT 0,
  data_od datetime NOT NULL,
  data_do datetime NOT NULL,
  zasilek_od datetime NOT NULL,
  zasilek_do datetime NOT NULL,
  tyg_pum smallint NOT NULL DEFAULT 0,
  tyg_dum smallint NOT NULL DEFAULT 0,
  tyg_dur smallint NOT NULL DEFAULT 0,
  szpital_od datetime NULL,
  szpital_do datetime NULL,
  szpital smallint NOT NULL DEFAULT 0,
  pokrew varchar(10) NOT NULL DEFAULT '',
  pokrew_data datetime NULL,
  pokrew_nazwa varchar(100) NOT NULL DEFAULT '',
  stawkad decimal(12,2) NOT NULL DEFAULT 0,
  stawkam decimal(12,2) NOT NULL DEFAULT 0,
  opis varchar(250) NOT NULL DEFAULT '',
  zla_id bigint NOT NULL DEFAULT 0,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Settlement of a benefit in one period; zasilek_roz_id_kor = the settlement this one corrects.
CREATE TABLE PrcAbsZasilekRoz (
  zasilek_roz_id bigint AUTO_INCREMENT PRIMARY KEY,
  zasilek_id bigint NOT NULL,
  okres_id bigint NOT NULL,
  zasilek_od datetime NOT NULL,
  zasilek_do datetime NOT NULL,
  zasilek_dni smallint NOT NULL,
  kodrsa varchar(10) NOT NULL DEFAULT '',
  procent decimal(5,2) NOT NULL DEFAULT 0,
  czy_nietermin boolean NOT NULL DEFAULT 0,
  stawkad decimal(12,2) NOT NULL DEFAULT 0,
  stawkam decimal(12,2) NOT NULL DEFAULT 0,
  kwota decimal(12,2) NOT NULL DEFAULT 0,
  zasilek_roz_id_kor bigint NOT NULL DEFAULT 0,
  czy_skoryg boolean NOT NULL DEFAULT 0,
  czy_anuluj boolean NOT NULL DEFAULT 0,
  lista_id bigint NOT NULL DEFAULT 0,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- One month of a benefit basis (zasilek_id NULL: the employee's basis balance).
CREATE TABLE PrcAbsZasilekPod (
  zasilek_pod_id bigint AUTO_INCREMENT PRIMARY KEY,
  zasilek_id bigint NULL,
  pracownik_id bigint NOT NULL,
  okres_id bigint NOT NULL,
  czy_get boolean NOT NULL DEFAULT 1,
  get_info varchar(250) NOT NULL DEFAULT '',
  dni_nom smallint NOT NULL DEFAULT 0,
  dni_pracy smallint NOT NULL DEFAULT 0,
  wyn_stale decimal(12,2) NOT NULL DEFAULT 0,
  wyn_zmpom decimal(12,2) NOT NULL DEFAULT 0,
  wyn_zmwyp decimal(12,2) NOT NULL DEFAULT 0,
  wyn_okres_kw decimal(12,2) NOT NULL DEFAULT 0,
  wyn_okres_pr decimal(12,2) NOT NULL DEFAULT 0,
  wyn_okres_ro decimal(12,2) NOT NULL DEFAULT 0,
  podubchor decimal(12,2) NOT NULL DEFAULT 0,
  sklubsp_prc decimal(5,2) NOT NULL DEFAULT 0,
  sklubsp_wrt decimal(12,2) NOT NULL DEFAULT 0,
  sklubsp_wyp decimal(12,2) NOT NULL DEFAULT 0,
  kwota_msc decimal(12,2) NOT NULL DEFAULT 0,
  kwota_okr decimal(12,2) NOT NULL DEFAULT 0,
  usr_edit varchar(100) NOT NULL DEFAULT ''
);

-- The payroll entries a basis month was computed from.
CREATE TABLE PrcAbsZasilekPodPoz (
  zasilek_pod_poz_id bigint AUTO_INCREMENT PRIMARY KEY,
  zasilek_pod_id bigint NOT NULL,
  lista_poz_id bigint NOT NULL,
  brutto decimal(12,2) NOT NULL,
  skladki decimal(12,2) NOT NULL
);

CREATE TABLE PrcAbsPrzerwa (
  przerwa_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  symbol varchar(50) NOT NULL DEFAULT '',
  data_wys datetime NOT NULL,
  data_wpl datetime NOT NULL,
  rodzaj_id bigint NOT NULL,
  przerwa_od datetime NOT NULL,
  przerwa_do datetime NOT NULL,
  pokrew varchar(10) NOT NULL DEFAULT '',
  czy_alkohol boolean NOT NULL DEFAULT 0,
  pokrew_data datetime NULL,
  pokrew_nazwa varchar(100) NOT NULL DEFAULT '',
  poderwych decimal(12,2) NOT NULL DEFAULT 0,
  opis varchar(250) NOT NULL DEFAULT '',
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE PrcAbsPrzerwaRoz (
  przerwa_roz_id bigint AUTO_INCREMENT PRIMARY KEY,
  przerwa_id bigint NOT NULL,
  okres_id bigint NOT NULL,
  przerwa_od datetime NOT NULL,
  przerwa_do datetime NOT NULL,
  przerwa_dni smallint NOT NULL,
  kodrsa varchar(10) NOT NULL DEFAULT '',
  przerwa_roz_id_kor bigint NOT NULL DEFAULT 0,
  czy_skoryg boolean NOT NULL DEFAULT 0,
  czy_anuluj boolean NOT NULL DEFAULT 0,
  lista_id bigint NOT NULL DEFAULT 0,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

INSERT INTO PrcAbsKodRSA (kod, opis, czy_zasilek, czy_przerwa) VALUES
  ('313', 'Wynagrodzenie/zasiłek chorobowy', 1, 0),
  ('314', 'Zasiłek chorobowy - pobyt w szpitalu', 1, 0),
  ('321', 'Zasiłek opiekuńczy', 1, 0),
  ('350', 'Zasiłek chorobowy w okresie ciąży', 1, 0),
  ('111', 'Urlop bezpłatny', 0, 1),
  ('121', 'Urlop wychowawczy', 0, 1),
  ('151', 'Nieobecność nieusprawiedliwiona', 0, 1);

INSERT INTO PrcRCPAbs (kod, nazwa) VALUES
  ('ZC', 'Zasiłek chorobowy'), ('ZS', 'Zasiłek chorobowy - szpital'),
  ('ZO', 'Zasiłek opiekuńczy'), ('ZP', 'Zasiłek chorobowy - ciąża');
INSERT INTO PrcAbsZasilekKod (abs_id, procent, zasilek_typ, kodrsa)
  SELECT abs_id, CASE kod WHEN 'ZC' THEN 80 WHEN 'ZS' THEN 70 WHEN 'ZO' THEN 80 ELSE 100 END,
    CASE kod WHEN 'ZO' THEN 2 ELSE 1 END,
    CASE kod WHEN 'ZC' THEN '313' WHEN 'ZS' THEN '314' WHEN 'ZO' THEN '321' ELSE '350' END
  FROM PrcRCPAbs WHERE kod IN ('ZC', 'ZS', 'ZO', 'ZP');
INSERT INTO PrcRCPAbsPrm (abs_id, czy_zasilek) SELECT abs_id, 1 FROM PrcRCPAbs WHERE kod IN ('ZC', 'ZS', 'ZO', 'ZP');
-- Unjustified absence: an unpaid break in the contributions without a leave type.
INSERT INTO PrcRCPAbs (kod, nazwa) VALUES ('NN', 'Nieobecność nieusprawiedliwiona');
INSERT INTO PrcRCPAbsPrm (abs_id, czy_przerwa) SELECT abs_id, 1 FROM PrcRCPAbs WHERE kod = 'NN';

INSERT INTO PrcAbsPrzerwaRodzaj (rodzaj_id, rodzaj_id_nad, nazwa, przerwa_typ, czy_pokrew, kodrsa, urlop_typ_id, abs_id) VALUES
  (1, NULL, 'Przerwy w opłacaniu składek', 0, 0, '', 0, 0),
  (2, 1, 'Urlop bezpłatny', 1, 0, '111', 6, 0),
  (3, 1, 'Urlop wychowawczy', 2, 1, '121', 10, 0),
  (4, 1, 'Nieobecność nieusprawiedliwiona', 1, 0, '151', 0, (SELECT a.abs_id FROM PrcRCPAbs a WHERE a.kod = 'NN'));

INSERT INTO AppCombo VALUES
  ('frm_prc_abs_przerwa_edit', 'cmb_rodzaj', 'SELECT r.rodzaj_id, r.nazwa, r.rodzaj_id_nad, r.czy_pokrew, r.przerwa_typ FROM PrcAbsPrzerwaRodzaj r ORDER BY r.rodzaj_id'),
  ('frm_prc_abs_przerwa_edit', 'cmb_kod_pokrewienstwa', 'SELECT 0 AS kod, '''' AS nazwa UNION ALL SELECT 11, ''11 - syn, córka'' UNION ALL SELECT 24, ''24 - małżonek'''),
  ('frm_prc_abs_zasilek_edit', 'cmb_rodzaj', 'SELECT a.abs_id, a.nazwa, k.procent FROM PrcRCPAbs a JOIN PrcAbsZasilekKod k ON k.abs_id = a.abs_id ORDER BY a.kod'),
  ('frm_prc_abs_zasilek_przerwa', 'cmb_okres', 'SELECT fPrcLong(0) AS okres_id, ''(wszystkie)'' AS nazwa UNION ALL SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY 1'),
  ('frm_prc_abs_zasilek_przerwa', 'cmb_lista_osob', 'SELECT fPrcLong(0) AS lista_id, ''Wszystkie osoby'' AS nazwa UNION ALL SELECT l.lista_id, l.nazwa FROM PrcUsrLista l WHERE l.usr_id = @usr_id OR f_prc_usr_lista_usr(l.lista_id, @usr_id)');

DELIMITER $$

-- A condition as a boolean column (read as bool) and a number as a smallint column (read as short).
CREATE FUNCTION fPrcAbsBool(x int) RETURNS boolean DETERMINISTIC RETURN x <> 0$$
CREATE FUNCTION fPrcAbsSmallint(x int) RETURNS smallint DETERMINISTIC RETURN x$$

-- Writes absence p_abs_id of a benefit (p_zasilek_id) or a break (p_przerwa_id) into the employee's
-- day p_dzien: the day's planned hours (fPrcRCPGodzNom; 8 on a working day, 0 on another day when
-- neither the day row nor the calendar has any), the note and the document's id. A missing day
-- row is added.
CREATE PROCEDURE pPrcAbsDzienRCP(p_prc bigint, p_dzien datetime, p_abs_id bigint, p_inf varchar(250),
  p_zasilek_id bigint, p_przerwa_id bigint, p_usr varchar(100))
BEGIN
  DECLARE v_godz decimal(9,2) DEFAULT fPrcRCPGodzNom(p_prc, p_dzien,
    IF(WEEKDAY(p_dzien) < 5 AND NOT EXISTS (SELECT 1 FROM PrcRCPKalendarzSwi s WHERE s.data = p_dzien), 8, 0));
  INSERT INTO PrcRCP (okres_id, data, pracownik_id, abs_id, absilg, absinf, zasilek_id, przerwa_id, usr_ins)
  VALUES (YEAR(p_dzien) * 100 + MONTH(p_dzien), p_dzien, p_prc, IFNULL(p_abs_id, 0), v_godz, p_inf, p_zasilek_id, p_przerwa_id, IFNULL(p_usr, ''))
  ON DUPLICATE KEY UPDATE abs_id = IFNULL(p_abs_id, 0), absilg = v_godz, absinf = p_inf,
    zasilek_id = IFNULL(p_zasilek_id, zasilek_id), przerwa_id = IFNULL(p_przerwa_id, przerwa_id);
END$$

-- Time records of benefit p_zasilek_id: its days are cleared, then each day of its settlements in
-- force (not corrected, not cancelled) gets the benefit's absence code (pPrcAbsDzienRCP).
CREATE PROCEDURE pPrcAbsZasilekRCP(p_zasilek_id bigint, p_usr varchar(100))
BEGIN
  DECLARE v_dzien, v_do datetime;
  DECLARE v_prc, v_abs bigint;
  UPDATE PrcRCP c SET c.abs_id = 0, c.absilg = 0, c.absinf = '', c.zasilek_id = NULL WHERE c.zasilek_id = p_zasilek_id;
  SELECT z.pracownik_id, z.rodzaj_id, MIN(r.zasilek_od), MAX(r.zasilek_do) INTO v_prc, v_abs, v_dzien, v_do
  FROM PrcAbsZasilek z JOIN PrcAbsZasilekRoz r ON r.zasilek_id = z.zasilek_id AND NOT r.czy_skoryg AND NOT r.czy_anuluj
  WHERE z.zasilek_id = p_zasilek_id;
  WHILE v_dzien <= v_do DO
    IF EXISTS (SELECT 1 FROM PrcAbsZasilekRoz r WHERE r.zasilek_id = p_zasilek_id AND NOT r.czy_skoryg AND NOT r.czy_anuluj
               AND v_dzien BETWEEN r.zasilek_od AND r.zasilek_do) THEN
      CALL pPrcAbsDzienRCP(v_prc, v_dzien, v_abs, 'zasiłek', p_zasilek_id, NULL, p_usr);
    END IF;
    SET v_dzien = v_dzien + INTERVAL 1 DAY;
  END WHILE;
END$$

-- Time records of break p_przerwa_id: its days are cleared, then each day of its settlements in
-- force gets przerwa_id and the absence code of its kind (the lowest code flagged czy_przerwa for
-- the kind's leave type, or the kind's own code when it has no leave type).
CREATE PROCEDURE pPrcAbsPrzerwaRCP(p_przerwa_id bigint, p_usr varchar(100))
BEGIN
  DECLARE v_dzien, v_do datetime;
  DECLARE v_prc, v_abs bigint;
  UPDATE PrcRCP c SET c.abs_id = 0, c.absilg = 0, c.absinf = '', c.przerwa_id = NULL WHERE c.przerwa_id = p_przerwa_id;
  SELECT p.pracownik_id, (SELECT IF(d.urlop_typ_id <> 0, (SELECT MIN(m.abs_id) FROM PrcRCPAbsPrm m WHERE m.urlop_typ_id = d.urlop_typ_id
      AND m.czy_przerwa), d.abs_id) FROM PrcAbsPrzerwaRodzaj d WHERE d.rodzaj_id = p.rodzaj_id), MIN(r.przerwa_od), MAX(r.przerwa_do)
    INTO v_prc, v_abs, v_dzien, v_do
  FROM PrcAbsPrzerwa p JOIN PrcAbsPrzerwaRoz r ON r.przerwa_id = p.przerwa_id AND NOT r.czy_skoryg AND NOT r.czy_anuluj
  WHERE p.przerwa_id = p_przerwa_id;
  WHILE v_dzien <= v_do DO
    IF EXISTS (SELECT 1 FROM PrcAbsPrzerwaRoz r WHERE r.przerwa_id = p_przerwa_id AND NOT r.czy_skoryg AND NOT r.czy_anuluj
               AND v_dzien BETWEEN r.przerwa_od AND r.przerwa_do) THEN
      CALL pPrcAbsDzienRCP(v_prc, v_dzien, v_abs, 'przerwa', NULL, p_przerwa_id, p_usr);
    END IF;
    SET v_dzien = v_dzien + INTERVAL 1 DAY;
  END WHILE;
END$$

-- Save of a benefit (zasilek_id 0 = new). A new benefit, or one saved with stawkam 0, gets its
-- basis computed (pPrcAbsZasilekPodNalicz); one saved with stawkam 0 also its rate taken from it.
CREATE PROCEDURE pPrcAbsZasilek(IN tryb smallint, INOUT zasilek_id bigint, IN pracownik_id bigint,
  IN zasilek_typ smallint, IN symbol varchar(50), IN data_wys datetime, IN data_wpl datetime,
  IN rodzaj_id bigint, IN czy_ciaza boolean, IN czy_alkohol boolean, IN data_od datetime,
  IN data_do datetime, IN zasilek_od datetime, IN zasilek_do datetime, IN tyg_pum smallint,
  IN tyg_dum smallint, IN tyg_dur smallint, IN szpital_od datetime, IN szpital_do datetime,
  IN szpital smallint, IN pokrew varchar(10), IN pokrew_data datetime, IN pokrew_nazwa varchar(100),
  IN stawkad decimal(12,2), IN stawkam decimal(12,2), IN opis varchar(250), IN usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_nowy boolean DEFAULT zasilek_id = 0;
  SET blad = 0, info = '';
  IF zasilek_od > zasilek_do THEN
    SET blad = -100, info = 'Data początku zasiłku jest późniejsza niż data końca.'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcAbsZasilek z WHERE z.pracownik_id = pracownik_id AND z.zasilek_id <> zasilek_id
             AND z.zasilek_od <= zasilek_do AND z.zasilek_do >= zasilek_od) THEN
    SET blad = -100, info = 'Pracownik ma już zasiłek w tym okresie.'; LEAVE proc;
  END IF;
  IF zasilek_id = 0 THEN
    INSERT INTO PrcAbsZasilek (pracownik_id, zasilek_typ, symbol, data_wys, data_wpl, rodzaj_id, czy_ciaza,
      czy_alkohol, data_od, data_do, zasilek_od, zasilek_do, tyg_pum, tyg_dum, tyg_dur, szpital_od, szpital_do,
      szpital, pokrew, pokrew_data, pokrew_nazwa, stawkad, stawkam, opis, usr_ins)
    VALUES (pracownik_id, zasilek_typ, IFNULL(symbol, ''), data_wys, data_wpl, rodzaj_id, czy_ciaza,
      czy_alkohol, data_od, data_do, zasilek_od, zasilek_do, tyg_pum, tyg_dum, tyg_dur, szpital_od, szpital_do,
      szpital, IFNULL(pokrew, ''), pokrew_data, IFNULL(pokrew_nazwa, ''), stawkad, stawkam, IFNULL(opis, ''), IFNULL(usr_ins, ''));
    SET zasilek_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcAbsZasilek z SET z.zasilek_typ = zasilek_typ, z.symbol = IFNULL(symbol, ''), z.data_wys = data_wys,
      z.data_wpl = data_wpl, z.rodzaj_id = rodzaj_id, z.czy_ciaza = czy_ciaza, z.czy_alkohol = czy_alkohol,
      z.data_od = data_od, z.data_do = data_do, z.zasilek_od = zasilek_od, z.zasilek_do = zasilek_do,
      z.tyg_pum = tyg_pum, z.tyg_dum = tyg_dum, z.tyg_dur = tyg_dur, z.szpital_od = szpital_od,
      z.szpital_do = szpital_do, z.szpital = szpital, z.pokrew = IFNULL(pokrew, ''), z.pokrew_data = pokrew_data,
      z.pokrew_nazwa = IFNULL(pokrew_nazwa, ''), z.stawkad = stawkad, z.stawkam = stawkam, z.opis = IFNULL(opis, '')
    WHERE z.zasilek_id = zasilek_id;
  END IF;
  IF v_nowy OR stawkam = 0 THEN
    CALL pPrcAbsZasilekPodNalicz(zasilek_id, NULL, NULL, stawkam = 0, 0, usr_ins);
  END IF;
  CALL pPrcAbsZasilekRCP(zasilek_id, usr_ins);
END$$

-- Deletes a benefit with its settlements and basis, clearing its days from the time records;
-- refused once a settlement is on a payroll list.
CREATE PROCEDURE pPrcAbsZasilek_del(IN tryb smallint, IN zasilek_id bigint, IN usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcAbsZasilekRoz r WHERE r.zasilek_id = zasilek_id AND r.lista_id <> 0) THEN
    SET blad = -100, info = 'Zasiłek jest rozliczony na liście płac.'; LEAVE proc;
  END IF;
  DELETE p FROM PrcAbsZasilekPodPoz p JOIN PrcAbsZasilekPod d ON d.zasilek_pod_id = p.zasilek_pod_id WHERE d.zasilek_id = zasilek_id;
  DELETE FROM PrcAbsZasilekPod WHERE PrcAbsZasilekPod.zasilek_id = zasilek_id;
  DELETE FROM PrcAbsZasilekRoz WHERE PrcAbsZasilekRoz.zasilek_id = zasilek_id;
  DELETE FROM PrcAbsZasilek WHERE PrcAbsZasilek.zasilek_id = zasilek_id;
  CALL pPrcAbsZasilekRCP(zasilek_id, usr_del);
END$$

-- Benefits: one (zasilek_id), or all of an employee (0 = everybody) whose period meets
-- [zasilek_od, zasilek_do] (NULL = open) and period okres_id (0 = any), of the people of person
-- set lista_osob_id (0 = everybody); kwota = the sum of its settlements.
CREATE PROCEDURE pPrcAbsZasilek_lst(IN zasilek_id bigint, IN pracownik_id bigint, IN zasilek_typ smallint,
  IN rodzaj_id bigint, IN zasilek_od datetime, IN zasilek_do datetime, IN okres_id bigint,
  IN lista_osob_id bigint, IN usr_id bigint)
BEGIN
  SELECT z.zasilek_id, z.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, z.zasilek_typ, z.symbol,
    z.data_wys, z.data_wpl, z.rodzaj_id, a.nazwa AS rodzaj, z.czy_ciaza, z.czy_alkohol, z.data_od, z.data_do,
    z.zasilek_od, z.zasilek_do, z.tyg_pum, z.tyg_dum, z.tyg_dur, z.szpital_od, z.szpital_do, z.szpital,
    z.pokrew, z.pokrew_data, z.pokrew_nazwa, z.stawkad, z.stawkam, z.opis, z.zla_id,
    CAST(IFNULL((SELECT SUM(r.kwota) FROM PrcAbsZasilekRoz r WHERE r.zasilek_id = z.zasilek_id AND NOT r.czy_anuluj), 0) AS decimal(12,2)) AS kwota,
    z.usr_ins, z.data_ins
  FROM PrcAbsZasilek z
    JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
    LEFT JOIN PrcRCPAbs a ON a.abs_id = z.rodzaj_id
  WHERE (zasilek_id = 0 OR z.zasilek_id = zasilek_id)
    AND (pracownik_id = 0 OR z.pracownik_id = pracownik_id)
    AND (rodzaj_id = 0 OR z.rodzaj_id = rodzaj_id)
    AND (zasilek_do IS NULL OR z.zasilek_od <= zasilek_do)
    AND (zasilek_od IS NULL OR z.zasilek_do >= zasilek_od)
    AND (IFNULL(okres_id, 0) = 0 OR EXISTS (SELECT 1 FROM Okres o WHERE o.okres_id = okres_id
         AND z.zasilek_od <= o.okres_do AND z.zasilek_do >= o.okres_od))
    AND (IFNULL(lista_osob_id, 0) = 0 OR z.pracownik_id IN (SELECT l.pracownik_id FROM PrcUsrListaPoz l WHERE l.lista_id = lista_osob_id))
  ORDER BY z.zasilek_od DESC, z.zasilek_id DESC;
END$$

-- Rate of a benefit: with basis months stored for it, stawkam = the average kwota_msc of the
-- months counted (czy_get) + the sum of their kwota_okr; otherwise the same over the months
-- pPrcAbsZasilekPodMsc computes from the closed payroll lists. stawkad = ROUND(stawkam / 30, 2).
CREATE PROCEDURE pPrcAbsZasilekStawkaGet(IN pracownik_id bigint, IN zasilek_id bigint, IN zasilek_od datetime,
  OUT blad smallint, OUT info varchar(250))
BEGIN
  DECLARE v_msc decimal(12,2) DEFAULT 0;
  DECLARE v_ile int DEFAULT 0;
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM PrcAbsZasilekPod d WHERE d.zasilek_id = zasilek_id AND zasilek_id > 0) THEN
    CALL pPrcAbsZasilekPodMsc(0, pracownik_id, DATE_SUB(DATE_FORMAT(zasilek_od, '%Y-%m-01'), INTERVAL 12 MONTH),
      DATE_SUB(DATE_FORMAT(zasilek_od, '%Y-%m-01'), INTERVAL 1 DAY), '');
    SELECT IFNULL(ROUND(AVG(d.kwota_msc), 2) + SUM(d.kwota_okr), 0), COUNT(*) INTO v_msc, v_ile
      FROM PrcAbsZasilekPod d WHERE d.zasilek_id = 0 AND d.czy_get;
    DELETE p FROM PrcAbsZasilekPodPoz p JOIN PrcAbsZasilekPod d ON d.zasilek_pod_id = p.zasilek_pod_id WHERE d.zasilek_id = 0;
    DELETE FROM PrcAbsZasilekPod WHERE PrcAbsZasilekPod.zasilek_id = 0;
  ELSE
    SELECT IFNULL(ROUND(AVG(d.kwota_msc), 2) + SUM(d.kwota_okr), 0), COUNT(*) INTO v_msc, v_ile
      FROM PrcAbsZasilekPod d WHERE d.zasilek_id = zasilek_id AND d.czy_get;
  END IF;
  IF v_ile = 0 THEN SET info = 'Brak wynagrodzeń w okresie podstawy zasiłku.'; END IF;
  SELECT v_msc AS stawkam, CAST(ROUND(v_msc / 30, 2) AS decimal(12,2)) AS stawkad, v_ile AS liczba_msc;
END$$

-- Builds basis months for benefit zasilek_id (0 = a scratch set, NULL-free) of the employee over
-- the months from od to do: per month, kwota_msc = the sum over the employee's entries on closed
-- payroll lists (PlcLista.czy_zamknieta) of that month of podcho (the pay under sickness insurance,
-- benefits and refunds left out) - skleme - sklren - sklcho;
-- a month without such entries is not counted (czy_get = 0). p_zasilek_id NULL = the balance.
CREATE PROCEDURE pPrcAbsZasilekPodMsc(IN p_zasilek_id bigint, IN p_pracownik_id bigint, IN od datetime,
  IN do_ datetime, IN usr varchar(100))
BEGIN
  INSERT INTO PrcAbsZasilekPod (zasilek_id, pracownik_id, okres_id, czy_get, kwota_msc, wyn_stale,
    sklubsp_wrt, podubchor, usr_edit)
  SELECT p_zasilek_id, p_pracownik_id, o.okres_id,
    EXISTS (SELECT 1 FROM PlcListaPoz q JOIN PlcLista l ON l.lista_id = q.lista_id
            WHERE l.okres_id = o.okres_id AND l.czy_zamknieta AND q.pracownik_id = p_pracownik_id),
    IFNULL((SELECT SUM(q.podcho - q.skleme - q.sklren - q.sklcho) FROM PlcListaPoz q JOIN PlcLista l ON l.lista_id = q.lista_id
            WHERE l.okres_id = o.okres_id AND l.czy_zamknieta AND q.pracownik_id = p_pracownik_id), 0),
    IFNULL((SELECT SUM(q.brutto) FROM PlcListaPoz q JOIN PlcLista l ON l.lista_id = q.lista_id
            WHERE l.okres_id = o.okres_id AND l.czy_zamknieta AND q.pracownik_id = p_pracownik_id), 0),
    IFNULL((SELECT SUM(q.skleme + q.sklren + q.sklcho) FROM PlcListaPoz q JOIN PlcLista l ON l.lista_id = q.lista_id
            WHERE l.okres_id = o.okres_id AND l.czy_zamknieta AND q.pracownik_id = p_pracownik_id), 0),
    IFNULL((SELECT SUM(q.podcho) FROM PlcListaPoz q JOIN PlcLista l ON l.lista_id = q.lista_id
            WHERE l.okres_id = o.okres_id AND l.czy_zamknieta AND q.pracownik_id = p_pracownik_id), 0),
    IFNULL(usr, '')
  FROM Okres o
  WHERE o.msc > 0 AND o.okres_od <= do_ AND o.okres_do >= od
  ORDER BY o.okres_id;
  INSERT INTO PrcAbsZasilekPodPoz (zasilek_pod_id, lista_poz_id, brutto, skladki)
  SELECT d.zasilek_pod_id, q.lista_poz_id, q.podcho, q.skleme + q.sklren + q.sklcho
  FROM PrcAbsZasilekPod d
    JOIN PlcLista l ON l.okres_id = d.okres_id AND l.czy_zamknieta
    JOIN PlcListaPoz q ON q.lista_id = l.lista_id AND q.pracownik_id = d.pracownik_id
  WHERE d.pracownik_id = p_pracownik_id AND d.zasilek_id <=> p_zasilek_id
    AND NOT EXISTS (SELECT 1 FROM PrcAbsZasilekPodPoz x WHERE x.zasilek_pod_id = d.zasilek_pod_id);
END$$

-- Recomputes a benefit's basis: its months are rebuilt (pPrcAbsZasilekPodMsc) over
-- [podstawa_od, podstawa_do], by default the 12 months before the month the benefit starts in.
-- czy_ciaglosc: the benefit continues the employee's previous one (ending the day before), so
-- that one's basis months are copied instead. czy_nalicz: the benefit's rate is then set from the
-- new basis (pPrcAbsZasilekStawkaGet rule).
CREATE PROCEDURE pPrcAbsZasilekPodNalicz(IN zasilek_id bigint, IN podstawa_od datetime, IN podstawa_do datetime,
  IN czy_nalicz boolean, IN czy_ciaglosc boolean, IN usr_nazwa varchar(100))
BEGIN
  DECLARE v_prc bigint;
  DECLARE v_od datetime;
  DECLARE v_poprz bigint;
  DECLARE v_msc decimal(12,2);
  SELECT z.pracownik_id, z.zasilek_od INTO v_prc, v_od FROM PrcAbsZasilek z WHERE z.zasilek_id = zasilek_id;
  DELETE p FROM PrcAbsZasilekPodPoz p JOIN PrcAbsZasilekPod d ON d.zasilek_pod_id = p.zasilek_pod_id WHERE d.zasilek_id = zasilek_id;
  DELETE FROM PrcAbsZasilekPod WHERE PrcAbsZasilekPod.zasilek_id = zasilek_id;
  IF czy_ciaglosc THEN
    SELECT MAX(z.zasilek_id) INTO v_poprz FROM PrcAbsZasilek z
      WHERE z.pracownik_id = v_prc AND z.zasilek_do = DATE_SUB(v_od, INTERVAL 1 DAY);
  END IF;
  IF v_poprz IS NOT NULL THEN
    INSERT INTO PrcAbsZasilekPod (zasilek_id, pracownik_id, okres_id, czy_get, get_info, dni_nom, dni_pracy, wyn_stale,
      wyn_zmpom, wyn_zmwyp, wyn_okres_kw, wyn_okres_pr, wyn_okres_ro, podubchor, sklubsp_prc, sklubsp_wrt,
      sklubsp_wyp, kwota_msc, kwota_okr, usr_edit)
    SELECT zasilek_id, d.pracownik_id, d.okres_id, d.czy_get, d.get_info, d.dni_nom, d.dni_pracy, d.wyn_stale,
      d.wyn_zmpom, d.wyn_zmwyp, d.wyn_okres_kw, d.wyn_okres_pr, d.wyn_okres_ro, d.podubchor, d.sklubsp_prc,
      d.sklubsp_wrt, d.sklubsp_wyp, d.kwota_msc, d.kwota_okr, IFNULL(usr_nazwa, '')
    FROM PrcAbsZasilekPod d WHERE d.zasilek_id = v_poprz;
  ELSE
    CALL pPrcAbsZasilekPodMsc(zasilek_id, v_prc,
      IFNULL(podstawa_od, DATE_SUB(DATE_FORMAT(v_od, '%Y-%m-01'), INTERVAL 12 MONTH)),
      IFNULL(podstawa_do, DATE_SUB(DATE_FORMAT(v_od, '%Y-%m-01'), INTERVAL 1 DAY)), usr_nazwa);
  END IF;
  IF czy_nalicz THEN
    SELECT IFNULL(ROUND(AVG(d.kwota_msc), 2) + SUM(d.kwota_okr), 0) INTO v_msc
      FROM PrcAbsZasilekPod d WHERE d.zasilek_id = zasilek_id AND d.czy_get;
    UPDATE PrcAbsZasilek z SET z.stawkam = v_msc, z.stawkad = ROUND(v_msc / 30, 2) WHERE z.zasilek_id = zasilek_id;
  END IF;
END$$

-- The employee's basis balance (months not tied to a benefit) is rebuilt from the closed payroll
-- lists over [okres_od, okres_do] (pPrcAbsZasilekPodMsc rule).
CREATE PROCEDURE pPrcAbsZasilekPodInit(IN pracownik_id bigint, IN okres_od datetime, IN okres_do datetime,
  IN usr_nazwa varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE p FROM PrcAbsZasilekPodPoz p JOIN PrcAbsZasilekPod d ON d.zasilek_pod_id = p.zasilek_pod_id
    WHERE d.zasilek_id IS NULL AND d.pracownik_id = pracownik_id;
  DELETE FROM PrcAbsZasilekPod WHERE PrcAbsZasilekPod.zasilek_id IS NULL AND PrcAbsZasilekPod.pracownik_id = pracownik_id;
  CALL pPrcAbsZasilekPodMsc(NULL, pracownik_id, okres_od, okres_do, usr_nazwa);
END$$

-- Basis months: one (zasilek_pod_id), a benefit's (zasilek_id), or the employee's balance.
CREATE PROCEDURE pPrcAbsZasilekPod_lst(IN zasilek_pod_id bigint, IN zasilek_id bigint, IN pracownik_id bigint)
BEGIN
  SELECT d.zasilek_pod_id, d.zasilek_id, d.pracownik_id, d.czy_get, d.get_info, d.kwota_msc, d.kwota_okr,
    d.okres_id, o.nazwa AS okres, d.dni_nom, d.dni_pracy, d.wyn_stale, d.wyn_zmpom, d.wyn_zmwyp,
    d.wyn_okres_kw, d.wyn_okres_pr, d.wyn_okres_ro, d.podubchor, d.sklubsp_prc, d.sklubsp_wrt, d.sklubsp_wyp
  FROM PrcAbsZasilekPod d JOIN Okres o ON o.okres_id = d.okres_id
  WHERE (zasilek_pod_id > 0 AND d.zasilek_pod_id = zasilek_pod_id)
     OR (zasilek_pod_id = 0 AND zasilek_id > 0 AND d.zasilek_id = zasilek_id)
     OR (zasilek_pod_id = 0 AND zasilek_id = 0 AND d.zasilek_id IS NULL AND d.pracownik_id = pracownik_id)
  ORDER BY d.okres_id;
END$$

-- Saves an edited basis month; the benefit's rate follows its basis (pPrcAbsZasilekStawkaGet rule).
CREATE PROCEDURE pPrcAbsZasilekPod(IN tryb smallint, IN zasilek_pod_id bigint, IN zasilek_id bigint,
  IN dni_nom smallint, IN dni_pracy smallint, IN wyn_stale decimal(12,2), IN wyn_zmpom decimal(12,2),
  IN wyn_zmwyp decimal(12,2), IN wyn_okres_kw decimal(12,2), IN wyn_okres_pr decimal(12,2),
  IN wyn_okres_ro decimal(12,2), IN podubchor decimal(12,2), IN sklubsp_prc decimal(5,2),
  IN sklubsp_wrt decimal(12,2), IN sklubsp_wyp decimal(12,2), IN kwota_msc decimal(12,2),
  IN kwota_okr decimal(12,2), IN usr_edit varchar(100), IN czy_get boolean, IN get_info varchar(250),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  DECLARE v_msc decimal(12,2);
  SET blad = 0, info = '';
  UPDATE PrcAbsZasilekPod d SET d.dni_nom = dni_nom, d.dni_pracy = dni_pracy, d.wyn_stale = wyn_stale,
    d.wyn_zmpom = wyn_zmpom, d.wyn_zmwyp = wyn_zmwyp, d.wyn_okres_kw = wyn_okres_kw, d.wyn_okres_pr = wyn_okres_pr,
    d.wyn_okres_ro = wyn_okres_ro, d.podubchor = podubchor, d.sklubsp_prc = sklubsp_prc, d.sklubsp_wrt = sklubsp_wrt,
    d.sklubsp_wyp = sklubsp_wyp, d.kwota_msc = kwota_msc, d.kwota_okr = kwota_okr, d.usr_edit = IFNULL(usr_edit, ''),
    d.czy_get = czy_get, d.get_info = IFNULL(get_info, '')
  WHERE d.zasilek_pod_id = zasilek_pod_id;
  IF zasilek_id > 0 THEN
    SELECT IFNULL(ROUND(AVG(d.kwota_msc), 2) + SUM(d.kwota_okr), 0) INTO v_msc
      FROM PrcAbsZasilekPod d WHERE d.zasilek_id = zasilek_id AND d.czy_get;
    UPDATE PrcAbsZasilek z SET z.stawkam = v_msc, z.stawkad = ROUND(v_msc / 30, 2) WHERE z.zasilek_id = zasilek_id;
  END IF;
END$$

-- The payroll entries behind a basis month.
CREATE PROCEDURE pPrcAbsZasilekPodPoz_lst(IN zasilek_pod_id bigint)
BEGIN
  SELECT p.zasilek_pod_poz_id, l.symbol, l.data_wyp, l.nazwa AS lista, 'Wynagrodzenie' AS skladnik_grp,
    'Brutto pomniejszone o składki społeczne' AS skladnik, CAST(p.brutto - p.skladki AS decimal(12,2)) AS podcho_wrt,
    CAST(1 AS int) AS podstawa_typ,
    CONCAT('Brutto ', p.brutto, ' - składki ', p.skladki) AS opis
  FROM PrcAbsZasilekPodPoz p
    JOIN PlcListaPoz q ON q.lista_poz_id = p.lista_poz_id
    JOIN PlcLista l ON l.lista_id = q.lista_id
  WHERE p.zasilek_pod_id = zasilek_pod_id;
END$$

-- Settlement of a benefit. czy_rozlicz: its unpaid settlements are replaced by one per calendar
-- month of [zasilek_od, zasilek_do] and rate: each day's rate (procent) is 0 within the first 5
-- days of a benefit marked czy_alkohol, else 100 for a benefit marked czy_ciaza, else 70 on its
-- hospital days (szpital_od - szpital_do), else the rate of its absence code (PrcAbsZasilekKod);
-- each run of days of one month and rate is a settlement: days = their number, kwota =
-- ROUND(stawkam / 30 * days * procent / 100, 2) with the benefit's stawkam. Otherwise the given
-- row is saved as it is (kwota 0 = by that rule). The benefit's days in the time records then
-- follow its settlements in force (pPrcAbsZasilekRCP).
CREATE PROCEDURE pPrcAbsZasilekRoz(IN tryb smallint, IN czy_rozlicz boolean, INOUT zasilek_roz_id bigint,
  IN zasilek_id bigint, IN okres_id bigint, IN zasilek_od datetime, IN zasilek_do datetime,
  IN zasilek_dni smallint, IN kodrsa varchar(10), IN procent decimal(5,2), IN czy_nietermin boolean,
  IN stawkad decimal(12,2), IN stawkam decimal(12,2), IN kwota decimal(12,2), IN usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_msc decimal(12,2);
  DECLARE v_dzien decimal(12,2);
  DECLARE v_prc decimal(5,2);
  DECLARE v_rsa varchar(10);
  DECLARE v_ciaza, v_alkohol boolean;
  DECLARE v_od, v_szp_od, v_szp_do, v_d datetime;
  SET blad = 0, info = '';
  SELECT z.stawkam, z.stawkad, k.procent, k.kodrsa, z.czy_ciaza, z.czy_alkohol, z.zasilek_od, z.szpital_od, z.szpital_do
    INTO v_msc, v_dzien, v_prc, v_rsa, v_ciaza, v_alkohol, v_od, v_szp_od, v_szp_do
    FROM PrcAbsZasilek z LEFT JOIN PrcAbsZasilekKod k ON k.abs_id = z.rodzaj_id WHERE z.zasilek_id = zasilek_id;
  IF v_msc IS NULL THEN SET blad = -100, info = 'Nie ma takiego zasiłku.'; LEAVE proc; END IF;
  IF czy_rozlicz THEN
    DELETE FROM PrcAbsZasilekRoz WHERE PrcAbsZasilekRoz.zasilek_id = zasilek_id AND lista_id = 0
      AND zasilek_roz_id_kor = 0 AND NOT czy_skoryg;
    DROP TEMPORARY TABLE IF EXISTS tZasilekDni;
    CREATE TEMPORARY TABLE tZasilekDni (dzien datetime, okres_id bigint, procent decimal(5,2));
    SET v_d = DATE(zasilek_od);
    WHILE v_d <= zasilek_do DO
      INSERT INTO tZasilekDni (dzien, okres_id, procent)
      SELECT v_d, o.okres_id, CASE WHEN v_alkohol AND v_d < v_od + INTERVAL 5 DAY THEN 0 WHEN v_ciaza THEN 100
        WHEN v_d BETWEEN v_szp_od AND v_szp_do THEN 70 ELSE IFNULL(v_prc, 0) END
      FROM Okres o WHERE o.msc > 0 AND v_d BETWEEN o.okres_od AND o.okres_do;
      SET v_d = v_d + INTERVAL 1 DAY;
    END WHILE;
    INSERT INTO PrcAbsZasilekRoz (zasilek_id, okres_id, zasilek_od, zasilek_do, zasilek_dni, kodrsa, procent,
      stawkad, stawkam, kwota, usr_ins)
    SELECT zasilek_id, t.okres_id, MIN(t.dzien), MAX(t.dzien), COUNT(*), IFNULL(v_rsa, ''), t.procent, v_dzien, v_msc,
      ROUND(v_msc / 30 * COUNT(*) * t.procent / 100, 2), IFNULL(usr_ins, '')
    FROM (SELECT d.dzien, d.okres_id, d.procent,
            TO_DAYS(d.dzien) - ROW_NUMBER() OVER (PARTITION BY d.okres_id, d.procent ORDER BY d.dzien) AS ciag
          FROM tZasilekDni d) t
    GROUP BY t.okres_id, t.procent, t.ciag ORDER BY MIN(t.dzien);
    DROP TEMPORARY TABLE tZasilekDni;
    SET zasilek_roz_id = 0;
  ELSE
    IF kwota = 0 THEN SET kwota = ROUND(stawkam / 30 * zasilek_dni * procent / 100, 2); END IF;
    IF zasilek_roz_id = 0 THEN
      INSERT INTO PrcAbsZasilekRoz (zasilek_id, okres_id, zasilek_od, zasilek_do, zasilek_dni, kodrsa, procent,
        czy_nietermin, stawkad, stawkam, kwota, usr_ins)
      VALUES (zasilek_id, okres_id, zasilek_od, zasilek_do, zasilek_dni, IFNULL(kodrsa, ''), procent, czy_nietermin,
        stawkad, stawkam, kwota, IFNULL(usr_ins, ''));
      SET zasilek_roz_id = LAST_INSERT_ID();
    ELSE
      UPDATE PrcAbsZasilekRoz r SET r.okres_id = okres_id, r.zasilek_od = zasilek_od, r.zasilek_do = zasilek_do,
        r.zasilek_dni = zasilek_dni, r.kodrsa = IFNULL(kodrsa, ''), r.procent = procent, r.czy_nietermin = czy_nietermin,
        r.stawkad = stawkad, r.stawkam = stawkam, r.kwota = kwota
      WHERE r.zasilek_roz_id = zasilek_roz_id;
    END IF;
  END IF;
  CALL pPrcAbsZasilekRCP(zasilek_id, usr_ins);
END$$

CREATE PROCEDURE pPrcAbsZasilekRoz_del(IN tryb smallint, IN zasilek_roz_id bigint, IN zasilek_id bigint,
  IN okres_id bigint, IN zasilek_od datetime, IN zasilek_do datetime, IN usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_zasilek_id bigint;
  SET blad = 0, info = '';
  SELECT r.zasilek_id INTO v_zasilek_id FROM PrcAbsZasilekRoz r WHERE r.zasilek_roz_id = zasilek_roz_id;
  IF EXISTS (SELECT 1 FROM PrcAbsZasilekRoz r WHERE r.zasilek_roz_id = zasilek_roz_id AND r.lista_id <> 0) THEN
    SET blad = -100, info = 'Rozliczenie jest na liście płac.'; LEAVE proc;
  END IF;
  UPDATE PrcAbsZasilekRoz r JOIN PrcAbsZasilekRoz d ON d.zasilek_roz_id_kor = r.zasilek_roz_id
    SET r.czy_skoryg = 0 WHERE d.zasilek_roz_id = zasilek_roz_id;
  DELETE FROM PrcAbsZasilekRoz WHERE PrcAbsZasilekRoz.zasilek_roz_id = zasilek_roz_id;
  CALL pPrcAbsZasilekRCP(v_zasilek_id, usr_del);
END$$

-- Correction of a settlement: zasilek_roz_id_kor > 0 adds a correcting row (a copy pointing at
-- it) and marks that one corrected; < 0 cancels the settlement -id or withdraws its cancellation.
-- The benefit's days in the time records follow its settlements in force.
CREATE PROCEDURE pPrcAbsZasilekRoz_kor(IN tryb smallint, IN zasilek_roz_id_kor bigint, IN usr_ins varchar(100),
  OUT zasilek_roz_id bigint, OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF zasilek_roz_id_kor > 0 THEN
    INSERT INTO PrcAbsZasilekRoz (zasilek_id, okres_id, zasilek_od, zasilek_do, zasilek_dni, kodrsa, procent,
      czy_nietermin, stawkad, stawkam, kwota, zasilek_roz_id_kor, usr_ins)
    SELECT r.zasilek_id, r.okres_id, r.zasilek_od, r.zasilek_do, r.zasilek_dni, r.kodrsa, r.procent,
      r.czy_nietermin, r.stawkad, r.stawkam, r.kwota, r.zasilek_roz_id, IFNULL(usr_ins, '')
    FROM PrcAbsZasilekRoz r WHERE r.zasilek_roz_id = zasilek_roz_id_kor;
    SET zasilek_roz_id = LAST_INSERT_ID();
    UPDATE PrcAbsZasilekRoz r SET r.czy_skoryg = 1 WHERE r.zasilek_roz_id = zasilek_roz_id_kor;
  ELSE
    UPDATE PrcAbsZasilekRoz r SET r.czy_anuluj = NOT r.czy_anuluj WHERE r.zasilek_roz_id = -zasilek_roz_id_kor;
    SET zasilek_roz_id = -zasilek_roz_id_kor;
  END IF;
  CALL pPrcAbsZasilekRCP((SELECT r.zasilek_id FROM PrcAbsZasilekRoz r WHERE r.zasilek_roz_id = zasilek_roz_id), usr_ins);
END$$

-- Settlements: one, a benefit's, or an employee's in a period (0 = any); editable while not on
-- a payroll list, corrected or cancelled.
CREATE PROCEDURE pPrcAbsZasilekRoz_lst(IN zasilek_roz_id bigint, IN zasilek_id bigint, IN pracownik_id bigint,
  IN okres_id bigint)
BEGIN
  SELECT fPrcAbsBool(r.lista_id = 0 AND NOT r.czy_skoryg AND NOT r.czy_anuluj) AS czy_edit,
    r.zasilek_roz_id, r.zasilek_id, z.pracownik_id, r.okres_id, o.nazwa AS okres, r.zasilek_od, r.zasilek_do,
    r.zasilek_dni, r.kodrsa, k.opis AS kodrsa_opis, r.procent, r.czy_nietermin, r.stawkad, r.stawkam, r.kwota,
    r.czy_skoryg, fPrcAbsBool(r.zasilek_roz_id_kor <> 0) AS czy_korekta, r.czy_anuluj, r.lista_id, l.nazwa AS lista,
    l.data_wyp, r.usr_ins, r.data_ins
  FROM PrcAbsZasilekRoz r
    JOIN PrcAbsZasilek z ON z.zasilek_id = r.zasilek_id
    JOIN Okres o ON o.okres_id = r.okres_id
    LEFT JOIN PrcAbsKodRSA k ON k.kod = r.kodrsa
    LEFT JOIN PlcLista l ON l.lista_id = r.lista_id
  WHERE (zasilek_roz_id = 0 OR r.zasilek_roz_id = zasilek_roz_id)
    AND (zasilek_id = 0 OR r.zasilek_id = zasilek_id)
    AND (pracownik_id = 0 OR z.pracownik_id = pracownik_id)
    AND (okres_id = 0 OR r.okres_id = okres_id)
  ORDER BY r.zasilek_od, r.zasilek_roz_id;
END$$

-- RSA codes for a benefit (zasilek_id > 0) or a break (przerwa_id > 0); both 0 = all.
CREATE PROCEDURE pPrcAbsKodRSA(IN zasilek_id bigint, IN przerwa_id bigint)
BEGIN
  SELECT k.kod, k.opis FROM PrcAbsKodRSA k
  WHERE (zasilek_id = 0 OR k.czy_zasilek) AND (przerwa_id = 0 OR k.czy_przerwa)
  ORDER BY k.kod;
END$$

-- Save of a break (przerwa_id 0 = new).
CREATE PROCEDURE pPrcAbsPrzerwa(IN tryb smallint, INOUT przerwa_id bigint, IN pracownik_id bigint,
  IN symbol varchar(50), IN data_wys datetime, IN data_wpl datetime, IN rodzaj_id bigint,
  IN przerwa_od datetime, IN przerwa_do datetime, IN pokrew varchar(10), IN czy_alkohol boolean,
  IN pokrew_data datetime, IN pokrew_nazwa varchar(100), IN poderwych decimal(12,2), IN opis varchar(250),
  IN usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF pracownik_id = 0 THEN SET blad = -100, info = 'Proszę wybrać pracownika.'; LEAVE proc; END IF;
  IF EXISTS (SELECT 1 FROM PrcAbsPrzerwa p WHERE p.pracownik_id = pracownik_id AND p.przerwa_id <> przerwa_id
             AND p.przerwa_od <= przerwa_do AND p.przerwa_do >= przerwa_od) THEN
    SET blad = -100, info = 'Pracownik ma już przerwę w tym okresie.'; LEAVE proc;
  END IF;
  IF przerwa_id = 0 THEN
    INSERT INTO PrcAbsPrzerwa (pracownik_id, symbol, data_wys, data_wpl, rodzaj_id, przerwa_od, przerwa_do, pokrew,
      czy_alkohol, pokrew_data, pokrew_nazwa, poderwych, opis, usr_ins)
    VALUES (pracownik_id, IFNULL(symbol, ''), data_wys, data_wpl, rodzaj_id, przerwa_od, przerwa_do, IFNULL(pokrew, ''),
      czy_alkohol, pokrew_data, IFNULL(pokrew_nazwa, ''), poderwych, IFNULL(opis, ''), IFNULL(usr_ins, ''));
    SET przerwa_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcAbsPrzerwa p SET p.symbol = IFNULL(symbol, ''), p.data_wys = data_wys, p.data_wpl = data_wpl,
      p.rodzaj_id = rodzaj_id, p.przerwa_od = przerwa_od, p.przerwa_do = przerwa_do, p.pokrew = IFNULL(pokrew, ''),
      p.czy_alkohol = czy_alkohol, p.pokrew_data = pokrew_data, p.pokrew_nazwa = IFNULL(pokrew_nazwa, ''),
      p.poderwych = poderwych, p.opis = IFNULL(opis, '')
    WHERE p.przerwa_id = przerwa_id;
  END IF;
  CALL pPrcAbsPrzerwaRCP(przerwa_id, usr_ins);
END$$

CREATE PROCEDURE pPrcAbsPrzerwa_del(IN tryb smallint, IN przerwa_id bigint, IN usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcAbsPrzerwaRoz r WHERE r.przerwa_id = przerwa_id AND r.lista_id <> 0) THEN
    SET blad = -100, info = 'Przerwa jest rozliczona na liście płac.'; LEAVE proc;
  END IF;
  DELETE FROM PrcAbsPrzerwaRoz WHERE PrcAbsPrzerwaRoz.przerwa_id = przerwa_id;
  DELETE FROM PrcAbsPrzerwa WHERE PrcAbsPrzerwa.przerwa_id = przerwa_id;
  CALL pPrcAbsPrzerwaRCP(przerwa_id, usr_del);
END$$

-- Breaks: one (przerwa_id), or an employee's (0 = everybody) of a kind meeting the dates and
-- period okres_id (0 = any), of the people of person set lista_osob_id (0 = everybody).
CREATE PROCEDURE pPrcAbsPrzerwa_lst(IN przerwa_id bigint, IN pracownik_id bigint, IN przerwa_typ smallint,
  IN rodzaj_id bigint, IN przerwa_od datetime, IN przerwa_do datetime, IN okres_id bigint,
  IN lista_osob_id bigint, IN usr_id bigint)
BEGIN
  SELECT p.przerwa_id, p.pracownik_id, CONCAT(w.nazwisko, ' ', w.imie) AS pracownik, r.przerwa_typ, p.symbol,
    p.data_wys, p.data_wpl, p.rodzaj_id, r.nazwa AS rodzaj, p.przerwa_od, p.przerwa_do, p.pokrew, p.czy_alkohol,
    p.pokrew_data, p.pokrew_nazwa, p.poderwych, p.opis, p.usr_ins, p.data_ins
  FROM PrcAbsPrzerwa p
    JOIN Pracownik w ON w.pracownik_id = p.pracownik_id
    LEFT JOIN PrcAbsPrzerwaRodzaj r ON r.rodzaj_id = p.rodzaj_id
  WHERE (przerwa_id = 0 OR p.przerwa_id = przerwa_id)
    AND (pracownik_id = 0 OR p.pracownik_id = pracownik_id)
    AND (przerwa_typ = 0 OR r.przerwa_typ = przerwa_typ)
    AND (rodzaj_id = 0 OR p.rodzaj_id = rodzaj_id)
    AND (przerwa_do IS NULL OR p.przerwa_od <= przerwa_do)
    AND (przerwa_od IS NULL OR p.przerwa_do >= przerwa_od)
    AND (IFNULL(okres_id, 0) = 0 OR EXISTS (SELECT 1 FROM Okres o WHERE o.okres_id = okres_id
         AND p.przerwa_od <= o.okres_do AND p.przerwa_do >= o.okres_od))
    AND (IFNULL(lista_osob_id, 0) = 0 OR p.pracownik_id IN (SELECT l.pracownik_id FROM PrcUsrListaPoz l WHERE l.lista_id = lista_osob_id))
  ORDER BY p.przerwa_od DESC, p.przerwa_id DESC;
END$$

-- Settlement of a break. czy_rozlicz: its unpaid settlements are replaced by one per calendar
-- month of [przerwa_od, przerwa_do] (days = the days of the month inside the range, kodrsa = that
-- of its kind). Otherwise the given row is saved (przerwa_dni 0 = the days of its range). The
-- break's days in the time records then follow its settlements in force (pPrcAbsPrzerwaRCP).
CREATE PROCEDURE pPrcAbsPrzerwaRoz(IN tryb smallint, IN czy_rozlicz boolean, INOUT przerwa_roz_id bigint,
  IN przerwa_id bigint, IN okres_id bigint, IN przerwa_od datetime, IN przerwa_do datetime,
  IN przerwa_dni smallint, IN kodrsa varchar(10), IN usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_rsa varchar(10);
  SET blad = 0, info = '';
  IF przerwa_od > przerwa_do THEN SET blad = -100, info = 'Data od jest późniejsza niż data do.'; LEAVE proc; END IF;
  SELECT r.kodrsa INTO v_rsa FROM PrcAbsPrzerwa p LEFT JOIN PrcAbsPrzerwaRodzaj r ON r.rodzaj_id = p.rodzaj_id
    WHERE p.przerwa_id = przerwa_id;
  IF czy_rozlicz THEN
    DELETE FROM PrcAbsPrzerwaRoz WHERE PrcAbsPrzerwaRoz.przerwa_id = przerwa_id AND lista_id = 0
      AND przerwa_roz_id_kor = 0 AND NOT czy_skoryg;
    INSERT INTO PrcAbsPrzerwaRoz (przerwa_id, okres_id, przerwa_od, przerwa_do, przerwa_dni, kodrsa, usr_ins)
    SELECT przerwa_id, o.okres_id, GREATEST(o.okres_od, przerwa_od), LEAST(DATE(o.okres_do), przerwa_do),
      DATEDIFF(LEAST(DATE(o.okres_do), przerwa_do), GREATEST(o.okres_od, przerwa_od)) + 1, IFNULL(v_rsa, ''), IFNULL(usr_ins, '')
    FROM Okres o WHERE o.msc > 0 AND o.okres_od <= przerwa_do AND o.okres_do >= przerwa_od ORDER BY o.okres_id;
    SET przerwa_roz_id = 0;
  ELSE
    IF przerwa_dni = 0 THEN SET przerwa_dni = DATEDIFF(przerwa_do, przerwa_od) + 1; END IF;
    IF okres_id = 0 THEN SET okres_id = YEAR(przerwa_od) * 100 + MONTH(przerwa_od); END IF;
    IF przerwa_roz_id = 0 THEN
      INSERT INTO PrcAbsPrzerwaRoz (przerwa_id, okres_id, przerwa_od, przerwa_do, przerwa_dni, kodrsa, usr_ins)
      VALUES (przerwa_id, okres_id, przerwa_od, przerwa_do, przerwa_dni, IFNULL(kodrsa, ''), IFNULL(usr_ins, ''));
      SET przerwa_roz_id = LAST_INSERT_ID();
    ELSE
      UPDATE PrcAbsPrzerwaRoz r SET r.okres_id = okres_id, r.przerwa_od = przerwa_od, r.przerwa_do = przerwa_do,
        r.przerwa_dni = przerwa_dni, r.kodrsa = IFNULL(kodrsa, '')
      WHERE r.przerwa_roz_id = przerwa_roz_id;
    END IF;
  END IF;
  CALL pPrcAbsPrzerwaRCP(przerwa_id, usr_ins);
END$$

-- Correction of a break settlement (as pPrcAbsZasilekRoz_kor, the days in the time records too).
CREATE PROCEDURE pPrcAbsPrzerwaRoz_kor(IN tryb smallint, IN przerwa_roz_id_kor bigint, IN usr_ins varchar(100),
  OUT przerwa_roz_id bigint, OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF przerwa_roz_id_kor > 0 THEN
    INSERT INTO PrcAbsPrzerwaRoz (przerwa_id, okres_id, przerwa_od, przerwa_do, przerwa_dni, kodrsa, przerwa_roz_id_kor, usr_ins)
    SELECT r.przerwa_id, r.okres_id, r.przerwa_od, r.przerwa_do, r.przerwa_dni, r.kodrsa, r.przerwa_roz_id, IFNULL(usr_ins, '')
    FROM PrcAbsPrzerwaRoz r WHERE r.przerwa_roz_id = przerwa_roz_id_kor;
    SET przerwa_roz_id = LAST_INSERT_ID();
    UPDATE PrcAbsPrzerwaRoz r SET r.czy_skoryg = 1 WHERE r.przerwa_roz_id = przerwa_roz_id_kor;
  ELSE
    UPDATE PrcAbsPrzerwaRoz r SET r.czy_anuluj = NOT r.czy_anuluj WHERE r.przerwa_roz_id = -przerwa_roz_id_kor;
    SET przerwa_roz_id = -przerwa_roz_id_kor;
  END IF;
  CALL pPrcAbsPrzerwaRCP((SELECT r.przerwa_id FROM PrcAbsPrzerwaRoz r WHERE r.przerwa_roz_id = przerwa_roz_id), usr_ins);
END$$

CREATE PROCEDURE pPrcAbsPrzerwaRoz_del(IN tryb smallint, IN przerwa_roz_id bigint, IN przerwa_id bigint,
  IN okres_id bigint, IN przerwa_od datetime, IN przerwa_do datetime, IN usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_przerwa_id bigint;
  SET blad = 0, info = '';
  SELECT r.przerwa_id INTO v_przerwa_id FROM PrcAbsPrzerwaRoz r WHERE r.przerwa_roz_id = przerwa_roz_id;
  IF EXISTS (SELECT 1 FROM PrcAbsPrzerwaRoz r WHERE r.przerwa_roz_id = przerwa_roz_id AND r.lista_id <> 0) THEN
    SET blad = -100, info = 'Rozliczenie jest na liście płac.'; LEAVE proc;
  END IF;
  UPDATE PrcAbsPrzerwaRoz r JOIN PrcAbsPrzerwaRoz d ON d.przerwa_roz_id_kor = r.przerwa_roz_id
    SET r.czy_skoryg = 0 WHERE d.przerwa_roz_id = przerwa_roz_id;
  DELETE FROM PrcAbsPrzerwaRoz WHERE PrcAbsPrzerwaRoz.przerwa_roz_id = przerwa_roz_id;
  CALL pPrcAbsPrzerwaRCP(v_przerwa_id, usr_del);
END$$

-- Break settlements; a settlement's working days and hours are counted as the payroll list counts
-- a break's working hours (fPlcGodzRob: 8 h each Monday to Friday that is not a holiday).
CREATE PROCEDURE pPrcAbsPrzerwaRoz_lst(IN przerwa_roz_id bigint, IN przerwa_id bigint, IN pracownik_id bigint,
  IN okres_id bigint)
BEGIN
  SELECT fPrcAbsBool(r.lista_id = 0 AND NOT r.czy_skoryg AND NOT r.czy_anuluj) AS czy_edit,
    r.przerwa_roz_id, r.przerwa_id, d.przerwa_typ, p.rodzaj_id, p.pracownik_id, r.okres_id, o.nazwa AS okres,
    r.przerwa_od, r.przerwa_do, r.przerwa_dni,
    fPrcAbsSmallint(fPlcGodzRob(r.przerwa_od, r.przerwa_do) / 8) AS przerwa_dni_rob, fPlcGodzRob(r.przerwa_od, r.przerwa_do) AS przerwa_godz_rob,
    r.kodrsa, k.opis AS kodrsa_opis, r.czy_skoryg, fPrcAbsBool(r.przerwa_roz_id_kor <> 0) AS czy_korekta, r.czy_anuluj,
    r.lista_id, IFNULL((SELECT MIN(q.lista_poz_id) FROM PlcListaPoz q WHERE q.lista_id = r.lista_id
      AND q.pracownik_id = p.pracownik_id), 0) AS lista_poz_id, l.nazwa AS lista, l.data_wyp, r.usr_ins, r.data_ins
  FROM PrcAbsPrzerwaRoz r
    JOIN PrcAbsPrzerwa p ON p.przerwa_id = r.przerwa_id
    LEFT JOIN PrcAbsPrzerwaRodzaj d ON d.rodzaj_id = p.rodzaj_id
    JOIN Okres o ON o.okres_id = r.okres_id
    LEFT JOIN PrcAbsKodRSA k ON k.kod = r.kodrsa
    LEFT JOIN PlcLista l ON l.lista_id = r.lista_id
  WHERE (przerwa_roz_id = 0 OR r.przerwa_roz_id = przerwa_roz_id)
    AND (przerwa_id = 0 OR r.przerwa_id = przerwa_id)
    AND (pracownik_id = 0 OR p.pracownik_id = pracownik_id)
    AND (okres_id = 0 OR r.okres_id = okres_id)
  ORDER BY r.przerwa_od, r.przerwa_roz_id;
END$$

-- Printout of a benefit: header, settlements, basis months.
CREATE PROCEDURE rPrcAbsZasilek(IN zasilek_id bigint)
BEGIN
  SELECT z.zasilek_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, a.nazwa AS rodzaj, z.symbol,
    z.zasilek_od, z.zasilek_do, z.stawkam, z.stawkad
  FROM PrcAbsZasilek z JOIN Pracownik p ON p.pracownik_id = z.pracownik_id LEFT JOIN PrcRCPAbs a ON a.abs_id = z.rodzaj_id
  WHERE z.zasilek_id = zasilek_id;
  SELECT r.zasilek_id, o.nazwa AS okres, r.zasilek_od, r.zasilek_do, r.zasilek_dni, r.kodrsa, r.procent, r.stawkad, r.kwota
  FROM PrcAbsZasilekRoz r JOIN Okres o ON o.okres_id = r.okres_id
  WHERE r.zasilek_id = zasilek_id AND NOT r.czy_anuluj ORDER BY r.zasilek_od;
  SELECT d.zasilek_id, o.nazwa AS okres, d.czy_get, d.kwota_msc, d.kwota_okr
  FROM PrcAbsZasilekPod d JOIN Okres o ON o.okres_id = d.okres_id
  WHERE d.zasilek_id = zasilek_id ORDER BY d.okres_id;
END$$

-- Printout of a break: header and settlements.
CREATE PROCEDURE rPrcAbsPrzerwa(IN przerwa_id bigint)
BEGIN
  SELECT p.przerwa_id, CONCAT(w.nazwisko, ' ', w.imie) AS pracownik, w.pesel, r.nazwa AS rodzaj, p.symbol,
    p.przerwa_od, p.przerwa_do
  FROM PrcAbsPrzerwa p JOIN Pracownik w ON w.pracownik_id = p.pracownik_id
    LEFT JOIN PrcAbsPrzerwaRodzaj r ON r.rodzaj_id = p.rodzaj_id
  WHERE p.przerwa_id = przerwa_id;
  SELECT r.przerwa_id, o.nazwa AS okres, r.przerwa_od, r.przerwa_do, r.przerwa_dni, r.kodrsa
  FROM PrcAbsPrzerwaRoz r JOIN Okres o ON o.okres_id = r.okres_id
  WHERE r.przerwa_id = przerwa_id AND NOT r.czy_anuluj ORDER BY r.przerwa_od;
END$$

-- List of the benefits in dZasilek (dane_id = zasilek_id) and their total.
CREATE PROCEDURE rPrcAbsZasilekLista()
BEGIN
  SELECT z.zasilek_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, a.nazwa AS rodzaj, z.zasilek_od, z.zasilek_do,
    CAST(DATEDIFF(z.zasilek_do, z.zasilek_od) + 1 AS int) AS dni,
    CAST(IFNULL((SELECT SUM(r.kwota) FROM PrcAbsZasilekRoz r WHERE r.zasilek_id = z.zasilek_id AND NOT r.czy_anuluj), 0) AS decimal(12,2)) AS kwota
  FROM PrcAbsZasilek z JOIN dZasilek d ON d.dane_id = z.zasilek_id
    JOIN Pracownik p ON p.pracownik_id = z.pracownik_id LEFT JOIN PrcRCPAbs a ON a.abs_id = z.rodzaj_id
  ORDER BY p.nazwisko, p.imie, z.zasilek_od;
  SELECT CAST(COUNT(DISTINCT z.zasilek_id) AS int) AS liczba,
    CAST(IFNULL(SUM(r.kwota), 0) AS decimal(12,2)) AS kwota
  FROM PrcAbsZasilek z JOIN dZasilek d ON d.dane_id = z.zasilek_id
    LEFT JOIN PrcAbsZasilekRoz r ON r.zasilek_id = z.zasilek_id AND NOT r.czy_anuluj;
END$$

-- List of the breaks in dPrzerwa (dane_id = przerwa_id).
CREATE PROCEDURE rPrcAbsPrzerwaLista()
BEGIN
  SELECT p.przerwa_id, CONCAT(w.nazwisko, ' ', w.imie) AS pracownik, r.nazwa AS rodzaj, p.przerwa_od, p.przerwa_do,
    CAST(DATEDIFF(p.przerwa_do, p.przerwa_od) + 1 AS int) AS dni
  FROM PrcAbsPrzerwa p JOIN dPrzerwa d ON d.dane_id = p.przerwa_id
    JOIN Pracownik w ON w.pracownik_id = p.pracownik_id LEFT JOIN PrcAbsPrzerwaRodzaj r ON r.rodzaj_id = p.rodzaj_id
  ORDER BY w.nazwisko, w.imie, p.przerwa_od;
END$$

-- Benefit card of an employee: header, then the benefit settlements whose days fall in [data_od, data_do].
CREATE PROCEDURE rPrcAbsKartaZas(IN pracownik_id bigint, IN data_od datetime, IN data_do datetime)
BEGIN
  SELECT p.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, data_od AS data_od, data_do AS data_do
  FROM Pracownik p WHERE p.pracownik_id = pracownik_id;
  SELECT a.nazwa AS rodzaj, r.zasilek_od, r.zasilek_do, r.zasilek_dni, r.procent, r.kwota
  FROM PrcAbsZasilekRoz r JOIN PrcAbsZasilek z ON z.zasilek_id = r.zasilek_id LEFT JOIN PrcRCPAbs a ON a.abs_id = z.rodzaj_id
  WHERE z.pracownik_id = pracownik_id AND r.zasilek_od <= data_do AND r.zasilek_do >= data_od AND NOT r.czy_anuluj
  ORDER BY r.zasilek_od;
END$$

DELIMITER ;
