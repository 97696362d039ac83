-- Time records (frm_rcp_lista): listing the day rows of PrcRCP (db/urlop.sql), saving a day,
-- applying a function key, initialising a period, remote work and the time-card printouts.
-- Work calendars are read from PrcRCPKalendarzPoz (kalendarz_id, data, nomkod_id, nomgod, nomgdo,
-- nomilgr, nomilgn), the employee's calendar from PracownikKal (pracownik_id, kalendarz_id,
-- data_od) and holidays from PrcRCPKalendarzSwi (data); those tables belong to other areas.

-- Remote-work kinds offered in the day grid's "Praca zdalna" submenu (0 clears the mark).
CREATE TABLE PrcRCPZdalna (
  prczdalna bigint NOT NULL PRIMARY KEY,
  kod varchar(10) NOT NULL,
  nazwa varchar(100) NOT NULL
);
INSERT INTO PrcRCPZdalna (prczdalna, kod, nazwa) VALUES
  (0, '', 'Brak pracy zdalnej'), (1, 'PZ', 'Praca zdalna'), (2, 'PZO', 'Praca zdalna okazjonalna');

INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_rcp_lista', 'praca_zdalna', 'SELECT z.prczdalna, z.nazwa FROM PrcRCPZdalna z ORDER BY z.prczdalna'),
  ('frm_rcp_lista', 'cmb_filtr_absencja', 'SELECT CAST(0 AS SIGNED) AS abs_id, ''(wszystkie)'' AS nazwa UNION ALL SELECT a.abs_id, CONCAT(a.kod, '' - '', a.nazwa) FROM PrcRCPAbs a'),
  ('frm_rcp_lista', 'cmb_filtr_grafik', 'SELECT CAST(0 AS SIGNED) AS grafik_id, ''(wszystkie)'' AS nazwa UNION ALL SELECT g.grafik_id, g.nazwa FROM PrcRCPGrafik g'),
  ('frm_rcp_edit', 'cmb_nomkod', 'SELECT CAST(0 AS SIGNED) AS kod_id, '''' AS nazwa UNION ALL SELECT k.kod_id, CONCAT(k.kod, '' - '', k.nazwa) FROM PrcRCPKod k WHERE k.aktywny = 1'),
  ('frm_rcp_edit', 'cmb_prckod', 'SELECT CAST(0 AS SIGNED) AS kod_id, '''' AS nazwa UNION ALL SELECT k.kod_id, CONCAT(k.kod, '' - '', k.nazwa) FROM PrcRCPKod k WHERE k.aktywny = 1'),
  ('frm_rcp_edit', 'cmb_abs', 'SELECT CAST(0 AS SIGNED) AS abs_id, '''' AS nazwa UNION ALL SELECT a.abs_id, CONCAT(a.kod, '' - '', a.nazwa) FROM PrcRCPAbs a');

DELIMITER $$

-- Employees of period okres_id (pracownik_id 0 = all): employed in the period (czy_zatr) with
-- their hour totals. Filters: czy_ecp true = with day rows in the period, false = without, NULL =
-- all; abs_id = with that absence in the period; grafik_id = planned in that schedule in the
-- period; czy_prcrozl = with a settlement balance. rcp_blad marks a day whose planned hours differ
-- from worked + absence hours. czy_okrroz: the employee has a settlement period (PracownikOkr)
-- covering a day of the month; komorka and grupa are the employee's unit and group.
CREATE PROCEDURE pPrcRCP_lst_prc(pracownik_id bigint, okres_id bigint, czy_prcrozl boolean, czy_ecp boolean,
  abs_id bigint, abspoz_id bigint, grafik_id bigint, usr_id bigint)
BEGIN
  DECLARE v_od, v_do datetime;
  SELECT o.okres_od, o.okres_do INTO v_od, v_do FROM Okres o WHERE o.okres_id = okres_id;
  SET v_od = IFNULL(v_od, '1900-01-01'), v_do = IFNULL(v_do, '1900-01-01');
  DROP TEMPORARY TABLE IF EXISTS rcpPrc;
  CREATE TEMPORARY TABLE rcpPrc (pracownik_id bigint, kolor varchar(20), rcp_blad boolean, blad varchar(1),
    rcp_blad_info varchar(250), pracownik varchar(200), czy_okrroz boolean, nrewid varchar(20), komorka varchar(100),
    stanowisko varchar(100), grupa varchar(100), prcrozl decimal(9,2), prcilgn decimal(9,2), prcHOO decimal(9,2),
    czy_zatr boolean, data_zatr datetime, data_zwol datetime, ildni int, ilbled int);
  INSERT INTO rcpPrc
  SELECT r.pracownik_id, '0', 0, '', '', CONCAT(r.nazwisko, ' ', r.imie),
    EXISTS (SELECT 1 FROM PracownikOkr k WHERE k.pracownik_id = r.pracownik_id AND k.data_od <= v_do
      AND (k.data_do IS NULL OR k.data_do >= v_od)), r.nrewid, IFNULL(km.nazwa, ''), r.stanowisko, IFNULL(gr.symbol, ''),
    IFNULL(SUM(c.prcrozlp - c.prcrozlm), 0), IFNULL(SUM(c.prcilgn), 0), IFNULL(SUM(c.prcilgn50 + c.prcilgn100), 0),
    r.data_zatr <= v_do AND (r.data_zwol IS NULL OR r.data_zwol >= v_od), r.data_zatr, r.data_zwol,
    COUNT(c.rcp_id), IFNULL(SUM(c.nomilgr <> c.prcilgr + c.absilg), 0)
  FROM Pracownik r LEFT JOIN PrcRCP c ON c.pracownik_id = r.pracownik_id AND c.okres_id = okres_id
    LEFT JOIN PrcSloKomorka km ON km.komorka_id = r.komorka_id
    LEFT JOIN PrcSloGrupa gr ON gr.grupa_id = r.grupa_id
  WHERE r.czy_pracownik = 1 AND (pracownik_id = 0 OR r.pracownik_id = pracownik_id)
    AND (IFNULL(abs_id, 0) = 0 OR EXISTS (SELECT 1 FROM PrcRCP a WHERE a.pracownik_id = r.pracownik_id AND a.okres_id = okres_id AND a.abs_id = abs_id))
    AND (IFNULL(grafik_id, 0) = 0 OR EXISTS (SELECT 1 FROM PrcRCPGrafikPlan g WHERE g.pracownik_id = r.pracownik_id AND g.grafik_id = grafik_id AND g.data BETWEEN v_od AND v_do))
  GROUP BY r.pracownik_id;
  UPDATE rcpPrc t SET t.rcp_blad = t.ilbled > 0,
    t.rcp_blad_info = IF(t.ilbled > 0, CONCAT('Dni niezgodne z nominałem: ', t.ilbled), ''), t.kolor = IF(t.czy_zatr, '0', '0Gray');
  SELECT t.pracownik_id, t.kolor, t.rcp_blad, t.blad, t.rcp_blad_info, t.pracownik, t.czy_okrroz, t.nrewid, t.komorka,
    t.stanowisko, t.grupa, t.prcrozl, t.prcilgn, t.prcHOO, t.czy_zatr, t.data_zatr, t.data_zwol
  FROM rcpPrc t
  WHERE (czy_ecp IS NULL OR (t.ildni > 0) = czy_ecp) AND (NOT IFNULL(czy_prcrozl, 0) OR t.prcrozl <> 0)
  ORDER BY t.pracownik;
END$$

-- Day rows of employee pracownik_id in period okres_id, narrowed to one day (data; NULL or
-- 1753-01-01 = all) or one row (rcp_id <> 0); names come from the codes, remote-work kinds,
-- schedules and absence documents.
CREATE PROCEDURE pPrcRCP_lst(pracownik_id bigint, okres_id bigint, data datetime, rcp_id bigint, usr_id bigint)
BEGIN
  SELECT c.rcp_id, c.okres_id, c.pracownik_id, c.nomkod_id, c.prckod_id, c.abs_id,
    IF(c.nomilgr <> c.prcilgr + c.absilg, '1Red', '0') AS kolor, '' AS abs_blad, c.usr_ins, c.data_ins,
    c.przerwa_id, c.zasilek_id, IF(c.przerwa_id IS NOT NULL OR c.zasilek_id IS NOT NULL, 'dokument', '') AS absdok,
    c.prcdyzmp, c.prcrozlmp, c.data, IFNULL(n.kod, '') AS nomzm, c.nomgod, c.nomgdo, c.nomgod2, c.nomgdo2,
    c.nomilgr, c.nomilgn, IFNULL(na.kod, '') AS nomabs, IFNULL(z.kod, '') AS prczdalna_kod, IFNULL(p.kod, '') AS prczm,
    c.prcgod, c.prcgdo, c.prcgod2, c.prcgdo2, c.prcilgr AS godziny, c.prcilgp, c.prcilgn, c.prcilgn50, c.prcilgn100,
    IFNULL(g.nazwa, '') AS grafik, c.prcrozlp, c.prcrozlm, c.prcdyzp, c.prcdyzm, c.prcinf, c.absilg,
    IFNULL(a.kod, '') AS abskod, IFNULL(a.nazwa, '') AS absnazwa, c.absinf
  FROM PrcRCP c
    LEFT JOIN PrcRCPKod n ON n.kod_id = c.nomkod_id
    LEFT JOIN PrcRCPKod p ON p.kod_id = c.prckod_id
    LEFT JOIN PrcRCPAbs a ON a.abs_id = c.abs_id
    LEFT JOIN PrcRCPAbs na ON na.abs_id = c.nomabs_id
    LEFT JOIN PrcRCPZdalna z ON z.prczdalna = c.prczdalna AND c.prczdalna <> 0
    LEFT JOIN PrcRCPGrafikPlan gp ON gp.pracownik_id = c.pracownik_id AND gp.data = c.data
    LEFT JOIN PrcRCPGrafik g ON g.grafik_id = gp.grafik_id
  WHERE c.pracownik_id = pracownik_id AND c.okres_id = okres_id
    AND (data IS NULL OR data = '1753-01-01' OR c.data = data) AND (rcp_id = 0 OR c.rcp_id = rcp_id)
  ORDER BY c.data;
END$$

-- One row per month of year rok for the employee: planned, worked (night, overtime), settlement,
-- duty hours, absence days, and absence days per absence code (absUw = days of code 'UW', ...).
CREATE PROCEDURE pPrcRCP_lst_rok(pracownik_id bigint, rok int, usr_id bigint)
BEGIN
  SELECT o.okres_id, IF(COUNT(c.rcp_id) = 0, '0Gray', '0') AS kolor, o.nazwa AS miesiac,
    IFNULL(SUM(c.nomilgr), 0) AS nomil_gn, IFNULL(SUM(c.prcilgr), 0) AS prcil_gn,
    IFNULL(SUM(c.prcilgn50 + c.prcilgn100), 0) AS prcil_gnl, IFNULL(SUM(c.prcrozlp), 0) AS prcroz_g,
    IFNULL(SUM(c.prcrozlm), 0) AS prcroz_o, IFNULL(SUM(c.prcdyzp), 0) AS prcdyz_g,
    CAST(IFNULL(SUM(c.absilg > 0), 0) AS decimal(9,2)) AS absil_dg,
    CAST(IFNULL(SUM(a.kod = 'UW'), 0) AS decimal(9,2)) AS absUw, CAST(IFNULL(SUM(a.kod = 'UP'), 0) AS decimal(9,2)) AS absUp,
    CAST(IFNULL(SUM(a.kod = 'UO'), 0) AS decimal(9,2)) AS absUo, CAST(IFNULL(SUM(a.kod = 'UI'), 0) AS decimal(9,2)) AS absUi,
    CAST(IFNULL(SUM(a.kod = 'UB'), 0) AS decimal(9,2)) AS absUb, CAST(IFNULL(SUM(a.kod = 'UC'), 0) AS decimal(9,2)) AS absUc,
    CAST(IFNULL(SUM(a.kod = 'CH'), 0) AS decimal(9,2)) AS absCh, CAST(IFNULL(SUM(a.kod = 'CM'), 0) AS decimal(9,2)) AS absCm,
    CAST(IFNULL(SUM(a.kod = 'CO'), 0) AS decimal(9,2)) AS absCo, CAST(IFNULL(SUM(a.kod = 'CR'), 0) AS decimal(9,2)) AS absCr,
    CAST(IFNULL(SUM(a.kod = 'NN'), 0) AS decimal(9,2)) AS absNn, CAST(IFNULL(SUM(a.kod = 'NU'), 0) AS decimal(9,2)) AS absNu
  FROM Okres o
    LEFT JOIN PrcRCP c ON c.okres_id = o.okres_id AND c.pracownik_id = pracownik_id
    LEFT JOIN PrcRCPAbs a ON a.abs_id = c.abs_id
  WHERE o.rok = rok AND o.msc > 0
  GROUP BY o.okres_id, o.nazwa
  ORDER BY o.okres_id;
END$$

-- Saves one day (the edit dialog): rcp_id 0 adds the employee's row of that day, any other id
-- replaces the row's planned, worked, settlement, duty and absence values (equal start and end
-- times = no times). Refused when the day lies outside period okres_id or the absence hours are
-- given without an absence code. A day with duty shifts takes its on-call hours from them
-- (pPrcRCPDyzGodz).
CREATE PROCEDURE pPrcRCP(tryb smallint, INOUT rcp_id bigint, usr_id bigint, okres_id bigint, data datetime, pracownik_id bigint,
  nomkod_id bigint, nomgod time, nomgdo time, nomgod2 time, nomgdo2 time, nomilgr decimal(9,2), nomilgn decimal(9,2),
  nomabs_id bigint, prckod_id bigint, prcgod time, prcgdo time, prcgod2 time, prcgdo2 time, prcilgr decimal(9,2),
  prcilgp decimal(9,2), prcilgn decimal(9,2), prcilgn50 decimal(9,2), prcilgn100 decimal(9,2), prcrozlp decimal(9,2),
  prcrozlm decimal(9,2), prcrozlmp boolean, prcdyzp decimal(9,2), prcdyzm decimal(9,2), prcdyzmp boolean, prcdyzwp decimal(9,2),
  abs_id bigint, abspoz_id bigint, absilg decimal(9,2), absinf varchar(250), abs_data_od datetime, abs_data_do datetime,
  abs_czy_robocze boolean, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM Okres o WHERE o.okres_id = okres_id AND data BETWEEN o.okres_od AND o.okres_do) THEN
    SET blad = -101, info = 'Dzień nie należy do okresu.';
    LEAVE proc;
  END IF;
  IF IFNULL(abs_id, 0) = 0 AND IFNULL(absilg, 0) <> 0 THEN
    SET blad = -102, info = 'Podaj kod absencji.';
    LEAVE proc;
  END IF;
  IF rcp_id = 0 THEN
    INSERT INTO PrcRCP (okres_id, data, pracownik_id, usr_ins) VALUES (okres_id, data, pracownik_id,
      '');
    SET rcp_id = LAST_INSERT_ID();
  END IF;
  UPDATE PrcRCP c SET c.nomkod_id = IFNULL(nomkod_id, 0),
    c.nomgod = IF(nomgod = nomgdo, NULL, TIMESTAMP('1900-01-01', nomgod)), c.nomgdo = IF(nomgod = nomgdo, NULL, TIMESTAMP('1900-01-01', nomgdo)),
    c.nomgod2 = TIMESTAMP('1900-01-01', nomgod2), c.nomgdo2 = TIMESTAMP('1900-01-01', nomgdo2),
    c.nomilgr = IFNULL(nomilgr, 0), c.nomilgn = IFNULL(nomilgn, 0), c.nomabs_id = IFNULL(nomabs_id, 0),
    c.prckod_id = IFNULL(prckod_id, 0), c.prcgod = IF(prcgod = prcgdo, NULL, TIMESTAMP('1900-01-01', prcgod)),
    c.prcgdo = IF(prcgod = prcgdo, NULL, TIMESTAMP('1900-01-01', prcgdo)),
    c.prcgod2 = TIMESTAMP('1900-01-01', prcgod2), c.prcgdo2 = TIMESTAMP('1900-01-01', prcgdo2),
    c.prcilgr = IFNULL(prcilgr, 0), c.prcilgp = IFNULL(prcilgp, 0), c.prcilgn = IFNULL(prcilgn, 0),
    c.prcilgn50 = IFNULL(prcilgn50, 0), c.prcilgn100 = IFNULL(prcilgn100, 0), c.prcrozlp = IFNULL(prcrozlp, 0),
    c.prcrozlm = IFNULL(prcrozlm, 0), c.prcrozlmp = IFNULL(prcrozlmp, 0), c.prcdyzp = IFNULL(prcdyzp, 0),
    c.prcdyzm = IFNULL(prcdyzm, 0), c.prcdyzmp = IFNULL(prcdyzmp, 0), c.prcdyzwp = IFNULL(prcdyzwp, 0),
    c.abs_id = IFNULL(abs_id, 0), c.abspoz_id = IFNULL(abspoz_id, 0), c.absilg = IFNULL(absilg, 0), c.absinf = IFNULL(absinf, '')
  WHERE c.rcp_id = rcp_id;
  CALL pPrcRCPDyzGodz(rcp_id);
END$$

-- Applies function key klawfun_id to day data of the employees in dDane: the parts the key
-- carries (czy_nominal: planned code, hours and times; czy_praca: worked code, hours, times and
-- note; czy_absencja: absence code, hours and note) replace those of the day, whose row is added
-- when missing. Refused (-100) for an unknown key or a day outside period okres_id.
CREATE PROCEDURE pPrcRCPKlawFunUse(usr_id bigint, okres_id bigint, data datetime, klawfun_id bigint, kalendarz_id bigint,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  CREATE TEMPORARY TABLE IF NOT EXISTS dDane (dane_id bigint, opis varchar(250));
  IF NOT EXISTS (SELECT 1 FROM PrcRCPKlawFun k WHERE k.klawfun_id = klawfun_id) THEN
    SET blad = -100, info = 'Nie znaleziono klawisza funkcyjnego.';
    LEAVE proc;
  END IF;
  IF kalendarz_id > 0 THEN
    -- Calendar days (definitions): dDane holds kalendarz_poz_id; the key's nominal part goes to them.
    UPDATE PrcRCPKalendarzPoz p JOIN dDane d ON d.dane_id = p.kalendarz_poz_id JOIN PrcRCPKlawFun k ON k.klawfun_id = klawfun_id
    SET p.nomkod_id = k.nomkod_id, p.nomgod = k.nomgod, p.nomgdo = k.nomgdo, p.nomilgr = k.nomilgr, p.nomilgn = k.nomilgn
    WHERE k.czy_nominal AND p.kalendarz_id = kalendarz_id;
    LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM Okres o WHERE o.okres_id = okres_id AND data BETWEEN o.okres_od AND o.okres_do) THEN
    SET blad = -101, info = 'Dzień nie należy do okresu.';
    LEAVE proc;
  END IF;
  INSERT IGNORE INTO PrcRCP (okres_id, data, pracownik_id, usr_ins)
  SELECT okres_id, data, d.dane_id, '' FROM dDane d;
  UPDATE PrcRCP c JOIN dDane d ON d.dane_id = c.pracownik_id JOIN PrcRCPKlawFun k ON k.klawfun_id = klawfun_id
  SET c.nomkod_id = IF(k.czy_nominal, k.nomkod_id, c.nomkod_id), c.nomgod = IF(k.czy_nominal, k.nomgod, c.nomgod),
    c.nomgdo = IF(k.czy_nominal, k.nomgdo, c.nomgdo), c.nomgod2 = IF(k.czy_nominal, k.nomgod2, c.nomgod2),
    c.nomgdo2 = IF(k.czy_nominal, k.nomgdo2, c.nomgdo2), c.nomilgr = IF(k.czy_nominal, k.nomilgr, c.nomilgr),
    c.nomilgn = IF(k.czy_nominal, k.nomilgn, c.nomilgn),
    c.prckod_id = IF(k.czy_praca, k.prckod_id, c.prckod_id), c.prcgod = IF(k.czy_praca, k.prcgod, c.prcgod),
    c.prcgdo = IF(k.czy_praca, k.prcgdo, c.prcgdo), c.prcgod2 = IF(k.czy_praca, k.prcgod2, c.prcgod2),
    c.prcgdo2 = IF(k.czy_praca, k.prcgdo2, c.prcgdo2), c.prcilgr = IF(k.czy_praca, k.prcilgr, c.prcilgr),
    c.prcilgn = IF(k.czy_praca, k.prcilgn, c.prcilgn), c.prcilgn50 = IF(k.czy_praca, k.prcilgn50, c.prcilgn50),
    c.prcilgn100 = IF(k.czy_praca, k.prcilgn100, c.prcilgn100), c.prcinf = IF(k.czy_praca, IFNULL(k.prcinf, ''), c.prcinf),
    c.abs_id = IF(k.czy_absencja, k.abs_id, c.abs_id), c.absilg = IF(k.czy_absencja, k.absilg, c.absilg),
    c.absinf = IF(k.czy_absencja, IFNULL(k.absinf, ''), c.absinf)
  WHERE c.data = data;
END$$

-- Writes day v_dzien of one employee (helper of the initialisations): the planned values, and the
-- same as worked; an existing row is replaced unless p_pomin.
CREATE PROCEDURE pPrcRCPInitDzien(p_okres_id bigint, p_dzien datetime, p_pracownik_id bigint, p_kod_id bigint,
  p_god datetime, p_gdo datetime, p_ilgr decimal(9,2), p_ilgn decimal(9,2), p_pomin boolean, p_usr varchar(100))
BEGIN
  IF NOT (p_pomin AND EXISTS (SELECT 1 FROM PrcRCP c WHERE c.pracownik_id = p_pracownik_id AND c.data = p_dzien)) THEN
    DELETE FROM PrcRCP WHERE PrcRCP.pracownik_id = p_pracownik_id AND PrcRCP.data = p_dzien;
    INSERT INTO PrcRCP (okres_id, data, pracownik_id, nomkod_id, nomgod, nomgdo, nomilgr, nomilgn,
      prckod_id, prcgod, prcgdo, prcilgr, prcilgn, usr_ins)
    VALUES (p_okres_id, p_dzien, p_pracownik_id, IFNULL(p_kod_id, 0), p_god, p_gdo, IFNULL(p_ilgr, 0), IFNULL(p_ilgn, 0),
      IFNULL(p_kod_id, 0), p_god, p_gdo, IFNULL(p_ilgr, 0), IFNULL(p_ilgn, 0), p_usr);
  END IF;
END$$

-- Initialises period okres_id for the employees in dPracownik (all employed in the period when
-- none are given): each day of the period within the employment gets the planned values of the
-- day of the employee's work calendar (the PracownikKal assignment in force, the day's row of
-- PrcRCPKalendarzPoz; a day the calendar lacks stays empty), copied as worked too.
-- tryb 0 asks first: -202 when a single employee has no calendar (the form asks for a work
-- code: answered 202 with kod_id, whose hours go to the working days, Monday to Friday outside
-- holidays; kod_id 0 = 8 hours), -201 when day rows exist already (201 replaces them, -201 keeps
-- them). Employees without a calendar among several are left out and listed in the result.
CREATE PROCEDURE pPrcRCPInit(tryb smallint, okres_id bigint, usr_ins varchar(100), kod_id bigint,
  czy_pomin_istniejace boolean, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_od, v_do, v_dzien datetime;
  DECLARE v_prc, v_kal bigint;
  DECLARE v_koniec boolean DEFAULT FALSE;
  DECLARE v_pomin boolean;
  DECLARE c_prc CURSOR FOR SELECT t.pracownik_id FROM rcpInit t;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_koniec = TRUE;
  SET blad = 0, info = '';
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis varchar(250));
  SELECT o.okres_od, o.okres_do INTO v_od, v_do FROM Okres o WHERE o.okres_id = okres_id;
  DROP TEMPORARY TABLE IF EXISTS rcpInit;
  CREATE TEMPORARY TABLE rcpInit (pracownik_id bigint PRIMARY KEY, pracownik varchar(200), data_od datetime, data_do datetime);
  INSERT INTO rcpInit SELECT r.pracownik_id, CONCAT(r.nazwisko, ' ', r.imie), GREATEST(v_od, IFNULL(r.data_zatr, v_od)),
    LEAST(v_do, IFNULL(r.data_zwol, v_do))
  FROM Pracownik r
  WHERE (r.pracownik_id IN (SELECT d.dane_id FROM dPracownik d) OR NOT EXISTS (SELECT 1 FROM dPracownik))
    AND r.data_zatr <= v_do AND (r.data_zwol IS NULL OR r.data_zwol >= v_od);
  DROP TEMPORARY TABLE IF EXISTS rcpInitInfo;
  CREATE TEMPORARY TABLE rcpInitInfo (pracownik varchar(200), opis varchar(250));
  IF tryb = 0 AND IFNULL(kod_id, 0) = 0 AND (SELECT COUNT(*) FROM rcpInit) = 1
    AND NOT EXISTS (SELECT 1 FROM rcpInit t JOIN PracownikKal k ON k.pracownik_id = t.pracownik_id AND k.data_od <= v_do) THEN
    SET blad = -202, info = 'Pracownik nie ma przypisanego kalendarza pracy.';
    LEAVE proc;
  END IF;
  IF tryb = 0 AND NOT IFNULL(czy_pomin_istniejace, 0)
    AND EXISTS (SELECT 1 FROM PrcRCP c JOIN rcpInit t ON t.pracownik_id = c.pracownik_id WHERE c.okres_id = okres_id) THEN
    SET blad = -201, info = 'Okres zawiera już dane RCP. Czy zastąpić istniejące dni? (Nie - uzupełnij tylko brakujące dni)';
    LEAVE proc;
  END IF;
  SET v_pomin = tryb = -201 OR (tryb = 202 AND IFNULL(czy_pomin_istniejace, 0));
  OPEN c_prc;
  petla: LOOP
    FETCH c_prc INTO v_prc;
    IF v_koniec THEN LEAVE petla; END IF;
    SET v_dzien = (SELECT t.data_od FROM rcpInit t WHERE t.pracownik_id = v_prc);
    IF tryb = 202 THEN
      WHILE v_dzien <= (SELECT t.data_do FROM rcpInit t WHERE t.pracownik_id = v_prc) DO
        IF WEEKDAY(v_dzien) < 5 AND NOT EXISTS (SELECT 1 FROM PrcRCPKalendarzSwi s WHERE s.data = v_dzien) THEN
          IF IFNULL(kod_id, 0) = 0 THEN
            CALL pPrcRCPInitDzien(okres_id, v_dzien, v_prc, 0, NULL, NULL, 8, 0, v_pomin, usr_ins);
          ELSE
            CALL pPrcRCPInitDzien(okres_id, v_dzien, v_prc, kod_id, (SELECT k.godz_od FROM PrcRCPKod k WHERE k.kod_id = kod_id),
              (SELECT k.godz_do FROM PrcRCPKod k WHERE k.kod_id = kod_id), (SELECT k.ilgr FROM PrcRCPKod k WHERE k.kod_id = kod_id),
              (SELECT k.ilgn FROM PrcRCPKod k WHERE k.kod_id = kod_id), v_pomin, usr_ins);
          END IF;
        ELSE
          CALL pPrcRCPInitDzien(okres_id, v_dzien, v_prc, 0, NULL, NULL, 0, 0, v_pomin, usr_ins);
        END IF;
        SET v_dzien = v_dzien + INTERVAL 1 DAY;
      END WHILE;
    ELSEIF NOT EXISTS (SELECT 1 FROM PracownikKal k WHERE k.pracownik_id = v_prc AND k.data_od <= v_do) THEN
      INSERT INTO rcpInitInfo SELECT t.pracownik, 'Brak przypisanego kalendarza pracy - pominięto.' FROM rcpInit t WHERE t.pracownik_id = v_prc;
    ELSE
      WHILE v_dzien <= (SELECT t.data_do FROM rcpInit t WHERE t.pracownik_id = v_prc) DO
        SET v_kal = (SELECT k.kalendarz_id FROM PracownikKal k WHERE k.pracownik_id = v_prc AND k.data_od <= v_dzien ORDER BY k.data_od DESC LIMIT 1);
        CALL pPrcRCPInitDzien(okres_id, v_dzien, v_prc,
          (SELECT p.nomkod_id FROM PrcRCPKalendarzPoz p WHERE p.kalendarz_id = v_kal AND p.data = v_dzien LIMIT 1),
          (SELECT p.nomgod FROM PrcRCPKalendarzPoz p WHERE p.kalendarz_id = v_kal AND p.data = v_dzien LIMIT 1),
          (SELECT p.nomgdo FROM PrcRCPKalendarzPoz p WHERE p.kalendarz_id = v_kal AND p.data = v_dzien LIMIT 1),
          (SELECT p.nomilgr FROM PrcRCPKalendarzPoz p WHERE p.kalendarz_id = v_kal AND p.data = v_dzien LIMIT 1),
          (SELECT p.nomilgn FROM PrcRCPKalendarzPoz p WHERE p.kalendarz_id = v_kal AND p.data = v_dzien LIMIT 1),
          v_pomin, usr_ins);
        SET v_dzien = v_dzien + INTERVAL 1 DAY;
      END WHILE;
    END IF;
  END LOOP;
  CLOSE c_prc;
  SELECT i.pracownik, i.opis FROM rcpInitInfo i;
END$$

-- Initialises period okres_id for the employees in dPracownik (all employed in the period when
-- none are given) from the previous period's weekdays: each day takes the planned and worked
-- values of the last day of the same weekday in the previous month that is no holiday; a holiday stays empty.
-- Employees without rows in the previous month are left out and listed in the result. tryb 0 asks -201 when day rows exist
-- already (201 replaces them, -201 keeps them).
CREATE PROCEDURE pPrcRCPInitDniTyg(tryb smallint, okres_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_od, v_do, v_dzien, v_wzor datetime;
  DECLARE v_prc bigint;
  DECLARE v_koniec boolean DEFAULT FALSE;
  DECLARE c_prc CURSOR FOR SELECT t.pracownik_id FROM rcpInit t;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_koniec = TRUE;
  SET blad = 0, info = '';
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis varchar(250));
  SELECT o.okres_od, o.okres_do INTO v_od, v_do FROM Okres o WHERE o.okres_id = okres_id;
  DROP TEMPORARY TABLE IF EXISTS rcpInit;
  CREATE TEMPORARY TABLE rcpInit (pracownik_id bigint PRIMARY KEY, pracownik varchar(200), data_od datetime, data_do datetime);
  INSERT INTO rcpInit SELECT r.pracownik_id, CONCAT(r.nazwisko, ' ', r.imie), GREATEST(v_od, IFNULL(r.data_zatr, v_od)),
    LEAST(v_do, IFNULL(r.data_zwol, v_do))
  FROM Pracownik r
  WHERE (r.pracownik_id IN (SELECT d.dane_id FROM dPracownik d) OR NOT EXISTS (SELECT 1 FROM dPracownik))
    AND r.data_zatr <= v_do AND (r.data_zwol IS NULL OR r.data_zwol >= v_od);
  DROP TEMPORARY TABLE IF EXISTS rcpInitInfo;
  CREATE TEMPORARY TABLE rcpInitInfo (pracownik varchar(200), opis varchar(250));
  IF tryb = 0 AND EXISTS (SELECT 1 FROM PrcRCP c JOIN rcpInit t ON t.pracownik_id = c.pracownik_id WHERE c.okres_id = okres_id) THEN
    SET blad = -201, info = 'Okres zawiera już dane RCP. Czy zastąpić istniejące dni? (Nie - uzupełnij tylko brakujące dni)';
    LEAVE proc;
  END IF;
  OPEN c_prc;
  petla: LOOP
    FETCH c_prc INTO v_prc;
    IF v_koniec THEN LEAVE petla; END IF;
    IF NOT EXISTS (SELECT 1 FROM PrcRCP c WHERE c.pracownik_id = v_prc AND c.data BETWEEN v_od - INTERVAL 1 MONTH AND v_od - INTERVAL 1 DAY) THEN
      INSERT INTO rcpInitInfo SELECT t.pracownik, 'Brak danych RCP w poprzednim okresie - pominięto.' FROM rcpInit t WHERE t.pracownik_id = v_prc;
    ELSE
      SET v_dzien = (SELECT t.data_od FROM rcpInit t WHERE t.pracownik_id = v_prc);
      WHILE v_dzien <= (SELECT t.data_do FROM rcpInit t WHERE t.pracownik_id = v_prc) DO
        SET v_wzor = (SELECT MAX(c.data) FROM PrcRCP c WHERE c.pracownik_id = v_prc AND c.data < v_od
          AND c.data >= v_od - INTERVAL 1 MONTH AND WEEKDAY(c.data) = WEEKDAY(v_dzien)
          AND NOT EXISTS (SELECT 1 FROM PrcRCPKalendarzSwi s WHERE s.data IN (v_dzien, c.data)));
        CALL pPrcRCPInitDzien(okres_id, v_dzien, v_prc,
          (SELECT c.nomkod_id FROM PrcRCP c WHERE c.pracownik_id = v_prc AND c.data = v_wzor),
          (SELECT c.nomgod FROM PrcRCP c WHERE c.pracownik_id = v_prc AND c.data = v_wzor),
          (SELECT c.nomgdo FROM PrcRCP c WHERE c.pracownik_id = v_prc AND c.data = v_wzor),
          (SELECT c.nomilgr FROM PrcRCP c WHERE c.pracownik_id = v_prc AND c.data = v_wzor),
          (SELECT c.nomilgn FROM PrcRCP c WHERE c.pracownik_id = v_prc AND c.data = v_wzor),
          tryb = -201, usr_ins);
        SET v_dzien = v_dzien + INTERVAL 1 DAY;
      END WHILE;
    END IF;
  END LOOP;
  CLOSE c_prc;
  SELECT i.pracownik, i.opis FROM rcpInitInfo i;
END$$

-- Marks the employee's day rows listed in dRCP_id with remote-work kind prczdalna (0 clears it).
-- Refused (-100) for an unknown kind.
CREATE PROCEDURE pPrcRCPZdalna(pracownik_id bigint, prczdalna bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  CREATE TEMPORARY TABLE IF NOT EXISTS dRCP_id (dane_id bigint, opis varchar(250));
  IF NOT EXISTS (SELECT 1 FROM PrcRCPZdalna z WHERE z.prczdalna = prczdalna) THEN
    SET blad = -100, info = 'Nieznany rodzaj pracy zdalnej.';
    LEAVE proc;
  END IF;
  UPDATE PrcRCP c JOIN dRCP_id d ON d.dane_id = c.rcp_id SET c.prczdalna = prczdalna WHERE c.pracownik_id = pracownik_id;
END$$

-- Time card of period okres_id for the employees in dane (czy_rok: the 12 months ending with it):
-- a header per employee and month, the day rows, and the month's totals per employee.
CREATE PROCEDURE rPrcKartaPracy(okres_id bigint, usr_id bigint, czy_pusta boolean, czy_rok boolean)
BEGIN
  DECLARE v_od, v_do datetime;
  SELECT o.okres_od, o.okres_do INTO v_od, v_do FROM Okres o WHERE o.okres_id = okres_id;
  IF czy_rok THEN SET v_od = v_od - INTERVAL 11 MONTH; END IF;
  SELECT r.pracownik_id, o.okres_id, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, r.nrewid, r.stanowisko,
    o.nazwa AS okres, '' AS kolumna_tekst
  FROM Pracownik r JOIN Okres o ON o.msc > 0 AND o.okres_od BETWEEN v_od AND v_do
  WHERE r.pracownik_id IN (SELECT d.dane_id FROM dane d)
  ORDER BY r.nazwisko, r.imie, o.okres_id;
  SELECT c.pracownik_id, c.okres_id, c.data, IFNULL(n.kod, '') AS nomzm, c.nomgod, c.nomgdo, c.nomilgr, c.nomilgn,
    IFNULL(p.kod, '') AS prczm, c.prcgod, c.prcgdo, c.prcilgr, c.prcilgn, c.prcilgn50, c.prcilgn100, c.prcdyzp, c.prcdyzm,
    IFNULL(a.kod, '') AS abskod, c.absilg, c.prcinf
  FROM PrcRCP c
    LEFT JOIN PrcRCPKod n ON n.kod_id = c.nomkod_id
    LEFT JOIN PrcRCPKod p ON p.kod_id = c.prckod_id
    LEFT JOIN PrcRCPAbs a ON a.abs_id = c.abs_id
  WHERE c.pracownik_id IN (SELECT d.dane_id FROM dane d) AND c.data BETWEEN v_od AND v_do AND NOT czy_pusta
  ORDER BY c.pracownik_id, c.data;
  SELECT c.pracownik_id, c.okres_id, SUM(c.nomilgr) AS nomilgr, SUM(c.prcilgr) AS prcilgr, SUM(c.prcilgn) AS prcilgn,
    SUM(c.prcilgn50) AS prcilgn50, SUM(c.prcilgn100) AS prcilgn100, SUM(c.absilg) AS absilg
  FROM PrcRCP c
  WHERE c.pracownik_id IN (SELECT d.dane_id FROM dane d) AND c.data BETWEEN v_od AND v_do AND NOT czy_pusta
  GROUP BY c.pracownik_id, c.okres_id;
END$$

-- Yearly time card: per employee in dPracownik and month between rokOd and rokDo, the planned,
-- worked, night, overtime and absence hours and the absence days.
CREATE PROCEDURE rPrcKartaPracyRok(rokOd datetime, rokDo datetime, usr_id bigint)
BEGIN
  SELECT c.pracownik_id, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, r.nrewid, c.okres_id, o.nazwa AS okres,
    SUM(c.nomilgr) AS nomilgr, SUM(c.prcilgr) AS prcilgr, SUM(c.prcilgn) AS prcilgn,
    SUM(c.prcilgn50 + c.prcilgn100) AS prcilgnadl, SUM(c.absilg) AS absilg, CAST(SUM(c.absilg > 0) AS SIGNED) AS absdni
  FROM PrcRCP c JOIN Pracownik r ON r.pracownik_id = c.pracownik_id JOIN Okres o ON o.okres_id = c.okres_id
  WHERE c.pracownik_id IN (SELECT d.dane_id FROM dPracownik d) AND c.data BETWEEN rokOd AND rokDo
  GROUP BY c.pracownik_id, r.nazwisko, r.imie, r.nrewid, c.okres_id, o.nazwa
  ORDER BY r.nazwisko, r.imie, c.okres_id;
END$$

-- Monthly summary of period okres_id: per employee in dPracownik the planned, worked, night,
-- overtime and absence hours, working days and absence days.
CREATE PROCEDURE rPrcKartaPracyMsc(okres_id bigint, usr_id bigint)
BEGIN
  SELECT c.pracownik_id, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, r.nrewid, o.nazwa AS okres,
    SUM(c.nomilgr) AS nomilgr, SUM(c.prcilgr) AS prcilgr, SUM(c.prcilgn) AS prcilgn, SUM(c.prcilgn50) AS prcilgn50,
    SUM(c.prcilgn100) AS prcilgn100, SUM(c.absilg) AS absilg,
    CAST(SUM(c.prcilgr > 0) AS SIGNED) AS prcdni, CAST(SUM(c.absilg > 0) AS SIGNED) AS absdni
  FROM PrcRCP c JOIN Pracownik r ON r.pracownik_id = c.pracownik_id JOIN Okres o ON o.okres_id = c.okres_id
  WHERE c.okres_id = okres_id AND c.pracownik_id IN (SELECT d.dane_id FROM dPracownik d)
  GROUP BY c.pracownik_id, r.nazwisko, r.imie, r.nrewid, o.nazwa
  ORDER BY r.nazwisko, r.imie;
END$$

-- The summary sheet ("Ewidencja sumaryczna"): the monthly summary's rows as a plain table.
CREATE PROCEDURE rPrcKartaPracyMscXLS(okres_id bigint, usr_id bigint)
BEGIN
  CALL rPrcKartaPracyMsc(okres_id, usr_id);
END$$

-- Consistency check of period okres_id: the days of the employees in dPracownik whose planned
-- hours differ from worked + absence hours, or with absence hours but no absence code.
CREATE PROCEDURE rPrcKartaPracyBlad(okres_id bigint, usr_id bigint)
BEGIN
  SELECT c.pracownik_id, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, r.nrewid, c.data, c.nomilgr, c.prcilgr, c.absilg,
    IF(c.abs_id = 0 AND c.absilg <> 0, 'Godziny absencji bez kodu absencji', 'Godziny pracy i absencji różne od nominału') AS opis
  FROM PrcRCP c JOIN Pracownik r ON r.pracownik_id = c.pracownik_id
  WHERE c.okres_id = okres_id AND c.pracownik_id IN (SELECT d.dane_id FROM dPracownik d)
    AND (c.nomilgr <> c.prcilgr + c.absilg OR (c.abs_id = 0 AND c.absilg <> 0))
  ORDER BY r.nazwisko, r.imie, c.data;
END$$

-- Data for the DG1 statement of okres_od..okres_do: the employees employed at the end of the
-- range, the full-time equivalent of the worked hours (worked / planned) and the hours worked.
CREATE PROCEDURE rPrcZbDG1(okres_od datetime, okres_do datetime)
BEGIN
  SELECT CAST((SELECT COUNT(*) FROM Pracownik r WHERE r.czy_pracownik = 1 AND r.data_zatr <= okres_do
      AND (r.data_zwol IS NULL OR r.data_zwol >= okres_do)) AS SIGNED) AS liczba_zatr,
    CAST(IFNULL(SUM(c.prcilgr + c.absilg) / NULLIF(SUM(c.nomilgr), 0) * COUNT(DISTINCT c.pracownik_id), 0) AS decimal(9,2)) AS zatr_etaty,
    IFNULL(SUM(c.prcilgr), 0) AS godz_przepr
  FROM PrcRCP c WHERE c.data BETWEEN okres_od AND okres_do;
END$$

DELIMITER ;
