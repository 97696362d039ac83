-- PPK (employee capital plans): the financial institutions (TFI), the employees' enrolments and
-- declarations, the contribution files sent to the institution, and the register's lists and
-- printouts. The contributions themselves are the PPK amounts of the payroll list entries
-- (PlcListaPoz: ppkppod = PPK base, ppkspp/ppkspd = employee's basic/additional contribution,
-- ppkszp/ppkszd = employer's basic/additional contribution); only closed lists count.

CREATE TABLE PrcPPKTfi (
  tfi_id bigint AUTO_INCREMENT PRIMARY KEY,
  nazwa varchar(100) NOT NULL,
  opis varchar(250) NOT NULL DEFAULT ''
);
INSERT INTO PrcPPKTfi (tfi_id, nazwa, opis) VALUES
  (1, 'PKO TFI', 'PKO Towarzystwo Funduszy Inwestycyjnych S.A.'),
  (2, 'PZU TFI', 'Towarzystwo Funduszy Inwestycyjnych PZU S.A.'),
  (3, 'Pekao TFI', 'Pekao Towarzystwo Funduszy Inwestycyjnych S.A.');

-- An employee's enrolment with an institution for data_od..data_do (NULL = open-ended), with the
-- contribution rates in percent of the base.
CREATE TABLE PracownikPPK (
  ppk_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  tfi_id bigint NOT NULL,
  identyfikator varchar(50) NOT NULL DEFAULT '',
  dokument_typ varchar(1) NOT NULL DEFAULT '',
  czy_plec boolean NOT NULL DEFAULT 0,
  czy_dataur boolean NOT NULL DEFAULT 0,
  konto varchar(34) NOT NULL DEFAULT '',
  data_od datetime NOT NULL,
  data_do datetime NULL,
  sklpodprc decimal(5,2) NOT NULL DEFAULT 0,
  skldodprc decimal(5,2) NOT NULL DEFAULT 0,
  sklpodzak decimal(5,2) NOT NULL DEFAULT 0,
  skldodzak decimal(5,2) NOT NULL DEFAULT 0,
  opis varchar(250) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

-- Kinds of an employee's declaration.
CREATE TABLE PrcPPKTypDek (
  typdek_id bigint PRIMARY KEY,
  nazwa varchar(100) NOT NULL
);
INSERT INTO PrcPPKTypDek (typdek_id, nazwa) VALUES
  (1, 'Rezygnacja z dokonywania wpłat'),
  (2, 'Wniosek o wznowienie dokonywania wpłat'),
  (3, 'Deklaracja wpłaty dodatkowej'),
  (4, 'Obniżenie wpłaty podstawowej');

CREATE TABLE PrcPPKDekPrc (
  ppkdek_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  data datetime NOT NULL,
  typdek_id bigint NOT NULL,
  procent decimal(5,2) NOT NULL DEFAULT 0,
  konto_wyp varchar(34) NOT NULL DEFAULT '',
  opis varchar(250) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

-- A file for the institution, for one month. A contribution file ('SKŁADKI') holds the PPK
-- amounts of the closed payroll lists of its month, one participant per employee.
CREATE TABLE PrcPPKPlik (
  plik_id bigint AUTO_INCREMENT PRIMARY KEY,
  okres_id bigint NOT NULL,
  rodzaj varchar(50) NOT NULL DEFAULT 'SKŁADKI',
  opis varchar(250) NOT NULL DEFAULT '',
  uwagi varchar(1000) NOT NULL DEFAULT '',
  czy_close boolean NOT NULL DEFAULT 0,
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_close datetime NULL,
  usr_close varchar(100) NOT NULL DEFAULT ''
);

-- The edit dialogs' combos.
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_pracownik_ppk_edit', 'cmb_tfi', 'SELECT t.tfi_id, t.nazwa FROM PrcPPKTfi t ORDER BY t.nazwa'),
  ('frm_prc_definicje', 'cmb_tfi', 'SELECT t.tfi_id, t.nazwa FROM PrcPPKTfi t ORDER BY t.nazwa'),
  ('frm_pracownik_ppk_edit', 'cmb_dokument_typ', 'SELECT ''D'' AS dokument_typ, ''Dowód osobisty'' AS nazwa UNION ALL SELECT ''P'', ''Paszport'''),
  ('frm_ppk_dekprc_edit', 'cmb_typdek', 'SELECT t.typdek_id, t.nazwa FROM PrcPPKTypDek t ORDER BY t.typdek_id');

DELIMITER $$

-- A computed flag typed as boolean (a comparison alone comes back as an integer).
CREATE FUNCTION fPpkBool(x int) RETURNS boolean DETERMINISTIC
BEGIN
  RETURN x <> 0;
END$$

-- The participants of a contribution file: each employee with PPK amounts on the closed payroll
-- lists of the file's month, with those amounts summed (into the temporary table tPpkPlikPoz).
CREATE PROCEDURE pPpkPlikPozOblicz(p_plik_id bigint)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tPpkPlikPoz;
  CREATE TEMPORARY TABLE tPpkPlikPoz AS
    SELECT f.plik_id, lp.pracownik_id, f.okres_id,
      SUM(lp.ppkppod) AS ppkpod, SUM(lp.ppkspp) AS ppkspp, SUM(lp.ppkspd) AS ppkspd,
      SUM(lp.ppkszp) AS ppkszp, SUM(lp.ppkszd) AS ppkszd
    FROM PrcPPKPlik f
      JOIN PlcLista l ON l.okres_id = f.okres_id AND l.czy_zamknieta = 1
      JOIN PlcListaPoz lp ON lp.lista_id = l.lista_id
    WHERE (p_plik_id = 0 OR f.plik_id = p_plik_id) AND f.rodzaj IN ('SKŁADKI', 'KOREKTA SKŁADEK')
    GROUP BY f.plik_id, lp.pracownik_id, f.okres_id
    HAVING SUM(lp.ppkspp) <> 0 OR SUM(lp.ppkspd) <> 0 OR SUM(lp.ppkszp) <> 0 OR SUM(lp.ppkszd) <> 0;
END$$

-- The employees' register for the day `data` (the month the form shows): czy_ppk = an enrolment
-- in force that day, czy_pracownik = employed that day; pracownik_id 0 lists all.
CREATE PROCEDURE pPrcPPK_lst_pracownik(pracownik_id bigint, usr_id bigint, data datetime)
BEGIN
  SELECT p.pracownik_id,
    fPpkBool(EXISTS (SELECT 1 FROM PracownikPPK k WHERE k.pracownik_id = p.pracownik_id
      AND k.data_od <= data AND (k.data_do IS NULL OR k.data_do >= data))) AS czy_ppk,
    fPpkBool(p.data_zatr IS NOT NULL AND p.data_zatr <= data AND (p.data_zwol IS NULL OR p.data_zwol >= data)) AS czy_pracownik,
    p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik,
    -- the duty to enrol arises after 90 days of employment
    IFNULL(DATE_FORMAT(p.data_zatr + INTERVAL 90 DAY, '%d-%m-%Y'), '') AS data_ob_zm,
    IF(p.pesel <> '', p.pesel, p.nip) AS pesel,
    IFNULL(k.identyfikator, '') AS identyfikator,
    IFNULL(CONCAT(DATE_FORMAT(k.data_od, '%d-%m-%Y'), ' - ', IFNULL(DATE_FORMAT(k.data_do, '%d-%m-%Y'), '')), '') AS data_ppk,
    CONCAT(IFNULL(DATE_FORMAT(p.data_zatr, '%d-%m-%Y'), ''), ' / ', IFNULL(DATE_FORMAT(p.data_zwol, '%d-%m-%Y'), '')) AS data_zatr,
    p.stanowisko AS grupa
  FROM Pracownik p
    LEFT JOIN PracownikPPK k ON k.ppk_id = (SELECT k2.ppk_id FROM PracownikPPK k2
      WHERE k2.pracownik_id = p.pracownik_id AND k2.data_od <= data ORDER BY k2.data_od DESC LIMIT 1)
  WHERE (pracownik_id = 0 OR p.pracownik_id = pracownik_id) AND p.czy_pracownik = 1
  ORDER BY p.nazwisko, p.imie;
END$$

-- Enrolments: czy_ppk 1 (the PPK register) lists all of the employee's enrolments, czy_ppk 0 (the
-- employee's tab) only the latest; ppk_id <> 0 just that one.
CREATE PROCEDURE pPracownikPPK_lst(pracownik_id bigint, ppk_id bigint, czy_ppk boolean)
BEGIN
  SELECT k.ppk_id, k.pracownik_id, k.tfi_id, t.nazwa AS tfi, t.opis AS tfi_opis, k.identyfikator,
    k.dokument_typ, CASE k.dokument_typ WHEN 'D' THEN 'Dowód osobisty' WHEN 'P' THEN 'Paszport' ELSE '' END AS dokument_typ_nazwa,
    k.czy_plec, k.czy_dataur, k.konto, k.konto AS konto_str, k.data_od, k.data_do,
    CONCAT(DATE_FORMAT(k.data_od, '%d-%m-%Y'), ' - ', IFNULL(DATE_FORMAT(k.data_do, '%d-%m-%Y'), '')) AS okres,
    k.sklpodprc, k.skldodprc, k.sklpodzak, k.skldodzak, k.opis, k.data_ins, k.usr_ins
  FROM PracownikPPK k JOIN PrcPPKTfi t ON t.tfi_id = k.tfi_id
  WHERE (ppk_id = 0 OR k.ppk_id = ppk_id) AND (pracownik_id = 0 OR k.pracownik_id = pracownik_id)
    AND (czy_ppk OR ppk_id <> 0 OR k.ppk_id = (SELECT k2.ppk_id FROM PracownikPPK k2
      WHERE k2.pracownik_id = k.pracownik_id ORDER BY k2.data_od DESC LIMIT 1))
  ORDER BY k.data_od DESC;
END$$

-- Saves an enrolment: ppk_id 0 adds one for each employee in dPracownik (returning the last id),
-- otherwise changes that one. Refused without an employee, with the end before the start, and when
-- its period overlaps another enrolment of the employee.
CREATE PROCEDURE pPracownikPPK(INOUT ppk_id bigint, dPracownik int, tfi_id bigint, identyfikator varchar(50),
  dokument_typ varchar(1), czy_plec boolean, czy_dataur boolean, konto varchar(34), data_od datetime, data_do datetime,
  sklpodprc decimal(5,2), skldodprc decimal(5,2), sklpodzak decimal(5,2), skldodzak decimal(5,2), opis varchar(250),
  usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis text);
  SET blad = 0, info = '';
  IF ppk_id = 0 AND NOT EXISTS (SELECT 1 FROM dPracownik) THEN
    SET blad = -100, info = 'Nie wskazano pracownika.';
  ELSEIF data_do IS NOT NULL AND data_do < data_od THEN
    SET blad = -100, info = 'Data końcowa jest wcześniejsza niż data początkowa.';
  ELSEIF EXISTS (SELECT 1 FROM PracownikPPK k
      WHERE k.ppk_id <> ppk_id
        AND k.pracownik_id IN (SELECT d.dane_id FROM dPracownik d UNION SELECT k3.pracownik_id FROM PracownikPPK k3 WHERE k3.ppk_id = ppk_id)
        AND k.data_od <= IFNULL(data_do, '9999-12-31') AND IFNULL(k.data_do, '9999-12-31') >= data_od) THEN
    SET blad = -100, info = 'Pracownik ma już PPK w tym okresie.';
  END IF;
  IF blad <> 0 THEN
    DROP TEMPORARY TABLE dPracownik;
    LEAVE proc;
  END IF;
  IF ppk_id = 0 THEN
    INSERT INTO PracownikPPK (pracownik_id, tfi_id, identyfikator, dokument_typ, czy_plec, czy_dataur, konto, data_od,
      data_do, sklpodprc, skldodprc, sklpodzak, skldodzak, opis, usr_ins)
    SELECT d.dane_id, tfi_id, identyfikator, dokument_typ, czy_plec, czy_dataur, konto, data_od,
      data_do, sklpodprc, skldodprc, sklpodzak, skldodzak, opis, usr_ins FROM dPracownik d;
    SET ppk_id = LAST_INSERT_ID() + ROW_COUNT() - 1;
  ELSE
    UPDATE PracownikPPK k SET k.tfi_id = tfi_id, k.identyfikator = identyfikator, k.dokument_typ = dokument_typ,
      k.czy_plec = czy_plec, k.czy_dataur = czy_dataur, k.konto = konto, k.data_od = data_od, k.data_do = data_do,
      k.sklpodprc = sklpodprc, k.skldodprc = skldodprc, k.sklpodzak = sklpodzak, k.skldodzak = skldodzak,
      k.opis = opis, k.usr_ins = usr_ins, k.data_ins = NOW()
    WHERE k.ppk_id = ppk_id;
  END IF;
  DROP TEMPORARY TABLE dPracownik;
END$$

CREATE PROCEDURE pPracownikPPK_del(ppk_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikPPK WHERE PracownikPPK.ppk_id = ppk_id AND PracownikPPK.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- Declarations, newest first: czy_ppk 1 all of the employee's, czy_ppk 0 only the latest;
-- ppkdek_id <> 0 just that one.
CREATE PROCEDURE pPrcPPKDekPrc_lst(pracownik_id bigint, ppkdek_id bigint, czy_ppk boolean)
BEGIN
  SELECT d.ppkdek_id, d.pracownik_id, d.data, d.typdek_id, t.nazwa AS typ, d.procent, d.konto_wyp,
    d.konto_wyp AS konto_wyp_str, d.opis, d.data_ins, d.usr_ins
  FROM PrcPPKDekPrc d JOIN PrcPPKTypDek t ON t.typdek_id = d.typdek_id
  WHERE (ppkdek_id = 0 OR d.ppkdek_id = ppkdek_id) AND (pracownik_id = 0 OR d.pracownik_id = pracownik_id)
    AND (czy_ppk OR ppkdek_id <> 0 OR d.ppkdek_id = (SELECT d2.ppkdek_id FROM PrcPPKDekPrc d2
      WHERE d2.pracownik_id = d.pracownik_id ORDER BY d2.data DESC, d2.ppkdek_id DESC LIMIT 1))
  ORDER BY d.data DESC, d.ppkdek_id DESC;
END$$

-- Saves a declaration: ppkdek_id 0 adds it and returns its id, otherwise changes it.
CREATE PROCEDURE pPrcPPKDekPrc(INOUT ppkdek_id bigint, pracownik_id bigint, data datetime, typdek_id bigint,
  procent decimal(5,2), konto_wyp varchar(34), opis varchar(250), usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF ppkdek_id = 0 THEN
    INSERT INTO PrcPPKDekPrc (pracownik_id, data, typdek_id, procent, konto_wyp, opis, usr_ins)
    VALUES (pracownik_id, data, typdek_id, procent, konto_wyp, opis, usr_ins);
    SET ppkdek_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcPPKDekPrc d SET d.data = data, d.typdek_id = typdek_id, d.procent = procent, d.konto_wyp = konto_wyp,
      d.opis = opis, d.usr_ins = usr_ins, d.data_ins = NOW()
    WHERE d.ppkdek_id = ppkdek_id;
  END IF;
END$$

CREATE PROCEDURE pPrcPPKDekPrc_del(ppkdek_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PrcPPKDekPrc WHERE PrcPPKDekPrc.ppkdek_id = ppkdek_id AND PrcPPKDekPrc.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- The contribution ledger of the employees in dPracownik for the year rok, from the closed payroll
-- lists of each month: first one row per month (1..12) with the month's sums, then one total row.
CREATE PROCEDURE pPrcPPK_lst_wyp(dPracownik int, rok int)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis text);
  SELECT o.rok, o.msc, CAST(0 AS signed) AS lista_id, fPpkBool(0) AS czy_skoryg, CAST(0 AS signed) AS pracownik_id,
    CAST('' AS char(1)) AS lista,
    IFNULL(SUM(lp.ppkppod), 0) AS ppkpod, IFNULL(SUM(lp.ppkspp), 0) AS ppkspp, IFNULL(SUM(lp.ppkspd), 0) AS ppkspd,
    IFNULL(SUM(lp.ppkszp), 0) AS ppkszp, IFNULL(SUM(lp.ppkszd), 0) AS ppkszd
  FROM Okres o
    LEFT JOIN PlcLista l ON l.okres_id = o.okres_id AND l.czy_zamknieta = 1
    LEFT JOIN PlcListaPoz lp ON lp.lista_id = l.lista_id AND lp.pracownik_id IN (SELECT d.dane_id FROM dPracownik d)
  WHERE o.rok = rok AND o.msc > 0
  GROUP BY o.rok, o.msc
  ORDER BY o.msc;
  SELECT CAST(0 AS signed) AS pracownik_id, 0 AS msc, 'Razem' AS rodzaj,
    IFNULL(SUM(lp.ppkppod), 0) AS ppkpod, IFNULL(SUM(lp.ppkspp), 0) AS ppkspp, IFNULL(SUM(lp.ppkspd), 0) AS ppkspd,
    IFNULL(SUM(lp.ppkszp), 0) AS ppkszp, IFNULL(SUM(lp.ppkszd), 0) AS ppkszd
  FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id
    JOIN PlcListaPoz lp ON lp.lista_id = l.lista_id
  WHERE o.rok = rok AND l.czy_zamknieta = 1 AND lp.pracownik_id IN (SELECT d.dane_id FROM dPracownik d);
  DROP TEMPORARY TABLE dPracownik;
END$$

-- The same ledger by payroll list: first one row per closed list and employee (czy_skoryg = a
-- correction list was made for it), then one total row per month (1..12).
CREATE PROCEDURE pPrcPPK_lst_wyp_poz(dPracownik int, rok int)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis text);
  SELECT o.rok, o.msc, l.lista_id,
    fPpkBool(EXISTS (SELECT 1 FROM PlcLista k WHERE k.lista_id_kor = l.lista_id)) AS czy_skoryg,
    lp.pracownik_id, CONCAT(l.symbol, ' ', l.nazwa) AS lista,
    lp.ppkppod AS ppkpod, lp.ppkspp, lp.ppkspd, lp.ppkszp, lp.ppkszd
  FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id
    JOIN PlcListaPoz lp ON lp.lista_id = l.lista_id
  WHERE o.rok = rok AND l.czy_zamknieta = 1 AND lp.pracownik_id IN (SELECT d.dane_id FROM dPracownik d)
  ORDER BY o.msc, l.lista_id, lp.pracownik_id;
  SELECT CAST(0 AS signed) AS pracownik_id, o.msc, 'Razem' AS rodzaj,
    IFNULL(SUM(lp.ppkppod), 0) AS ppkpod, IFNULL(SUM(lp.ppkspp), 0) AS ppkspp, IFNULL(SUM(lp.ppkspd), 0) AS ppkspd,
    IFNULL(SUM(lp.ppkszp), 0) AS ppkszp, IFNULL(SUM(lp.ppkszd), 0) AS ppkszd
  FROM Okres o
    LEFT JOIN PlcLista l ON l.okres_id = o.okres_id AND l.czy_zamknieta = 1
    LEFT JOIN PlcListaPoz lp ON lp.lista_id = l.lista_id AND lp.pracownik_id IN (SELECT d.dane_id FROM dPracownik d)
  WHERE o.rok = rok AND o.msc > 0
  GROUP BY o.msc
  ORDER BY o.msc;
  DROP TEMPORARY TABLE dPracownik;
END$$

-- The files, newest month first: plik_id <> 0 just that one, pracownik_id <> 0 those the employee
-- takes part in. The sums and the XML (dane) are built from the file's participants.
CREATE PROCEDURE pPrcPPKPlik_lst(plik_id bigint, pracownik_id bigint, usr_id bigint)
BEGIN
  CALL pPpkPlikPozOblicz(plik_id);
  SELECT f.plik_id, f.okres_id, f.rodzaj, f.opis, f.uwagi, f.czy_close,
    CONCAT(f.usr_ins, ' ', DATE_FORMAT(f.data_ins, '%d-%m-%Y %H:%i')) AS dane_ins,
    IF(f.czy_close, CONCAT(f.usr_close, ' ', DATE_FORMAT(f.data_close, '%d-%m-%Y %H:%i')), '') AS dane_out,
    IFNULL(s.sklpodprc, 0) AS sklpodprc, IFNULL(s.skldodprc, 0) AS skldodprc,
    IFNULL(s.sklpodzak, 0) AS sklpodzak, IFNULL(s.skldodzak, 0) AS skldodzak,
    CONCAT('<PLIK_SKLADKOWY><NAGLOWEK><RODZAJ>', f.rodzaj, '</RODZAJ><OKRES>', o.nazwa, '</OKRES></NAGLOWEK>',
      IFNULL(s.uczestnicy, ''), '</PLIK_SKLADKOWY>') AS dane
  FROM PrcPPKPlik f JOIN Okres o ON o.okres_id = f.okres_id
    LEFT JOIN (SELECT z.plik_id, SUM(z.ppkspp) AS sklpodprc, SUM(z.ppkspd) AS skldodprc, SUM(z.ppkszp) AS sklpodzak,
        SUM(z.ppkszd) AS skldodzak,
        GROUP_CONCAT(fPpkUczestnikXml(z.pracownik_id, z.okres_id, z.ppkspp, z.ppkspd, z.ppkszp, z.ppkszd)
          ORDER BY z.pracownik_id SEPARATOR '') AS uczestnicy
      FROM tPpkPlikPoz z GROUP BY z.plik_id) s ON s.plik_id = f.plik_id
  WHERE (plik_id = 0 OR f.plik_id = plik_id)
    AND (pracownik_id = 0 OR EXISTS (SELECT 1 FROM tPpkPlikPoz z2 WHERE z2.plik_id = f.plik_id AND z2.pracownik_id = pracownik_id))
  ORDER BY f.okres_id DESC, f.plik_id DESC;
  DROP TEMPORARY TABLE tPpkPlikPoz;
END$$

-- One participant's part of a contribution file (XML).
CREATE FUNCTION fPpkUczestnikXml(p_pracownik_id bigint, p_okres_id bigint, p_spp decimal(12,2), p_spd decimal(12,2),
  p_szp decimal(12,2), p_szd decimal(12,2)) RETURNS text READS SQL DATA
BEGIN
  RETURN (SELECT CONCAT('<DANE_UCZESTNIKA><DANE_IDENTYFIKACYJNE><NAZWISKO>', REPLACE(REPLACE(REPLACE(p.nazwisko, '&', '&amp;'), '<', '&lt;'), '>', '&gt;'),
      '</NAZWISKO><IMIE>', REPLACE(REPLACE(REPLACE(p.imie, '&', '&amp;'), '<', '&lt;'), '>', '&gt;'),
      '</IMIE><NR_PESEL>', p.pesel, '</NR_PESEL><SKLADKA><SKL_ZA_OKRES>', o.nazwa,
      '</SKL_ZA_OKRES><UCZ_WAR_POD>', p_spp, '</UCZ_WAR_POD><UCZ_WAR_DOD>', p_spd,
      '</UCZ_WAR_DOD><FIR_WAR_POD>', p_szp, '</FIR_WAR_POD><FIR_WAR_DOD>', p_szd,
      '</FIR_WAR_DOD></SKLADKA></DANE_IDENTYFIKACYJNE></DANE_UCZESTNIKA>')
    FROM Pracownik p, Okres o WHERE p.pracownik_id = p_pracownik_id AND o.okres_id = p_okres_id);
END$$

-- The participants of a file.
CREATE PROCEDURE pPrcPPKPlik_lst_poz(plik_id bigint, usr_id bigint)
BEGIN
  CALL pPpkPlikPozOblicz(plik_id);
  SELECT z.plik_id, z.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.stanowisko AS komorka
  FROM tPpkPlikPoz z JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
  ORDER BY p.nazwisko, p.imie;
  DROP TEMPORARY TABLE tPpkPlikPoz;
END$$

-- One participant's part of a file, as the XML the file holds for him.
CREATE PROCEDURE pPrcPPKPlikGetDane(plik_id bigint, pracownik_id bigint)
BEGIN
  CALL pPpkPlikPozOblicz(plik_id);
  SELECT fPpkUczestnikXml(z.pracownik_id, z.okres_id, z.ppkspp, z.ppkspd, z.ppkszp, z.ppkszd) AS dane
  FROM tPpkPlikPoz z WHERE z.pracownik_id = pracownik_id;
  DROP TEMPORARY TABLE tPpkPlikPoz;
END$$

-- The file's contributions as a table, one row per participant (pracownik_id <> 0: only him); for
-- a CSV file (czy_plik_csv 1) the amounts are text with a dot as the decimal separator.
CREATE PROCEDURE pPrcPPKPlikXLS(plik_id bigint, pracownik_id bigint, usr_id bigint, czy_plik_csv boolean)
BEGIN
  CALL pPpkPlikPozOblicz(plik_id);
  IF czy_plik_csv THEN
    SELECT p.nazwisko, p.imie, p.pesel, o.nazwa AS skl_za_okres, CAST(z.ppkspp AS char) AS ucz_war_pod,
      CAST(z.ppkspd AS char) AS ucz_war_dod, CAST(z.ppkszp AS char) AS fir_war_pod, CAST(z.ppkszd AS char) AS fir_war_dod
    FROM tPpkPlikPoz z JOIN Pracownik p ON p.pracownik_id = z.pracownik_id JOIN Okres o ON o.okres_id = z.okres_id
    WHERE pracownik_id = 0 OR z.pracownik_id = pracownik_id
    ORDER BY p.nazwisko, p.imie;
  ELSE
    SELECT p.nazwisko, p.imie, p.pesel, o.nazwa AS skl_za_okres, z.ppkspp AS ucz_war_pod,
      z.ppkspd AS ucz_war_dod, z.ppkszp AS fir_war_pod, z.ppkszd AS fir_war_dod
    FROM tPpkPlikPoz z JOIN Pracownik p ON p.pracownik_id = z.pracownik_id JOIN Okres o ON o.okres_id = z.okres_id
    WHERE pracownik_id = 0 OR z.pracownik_id = pracownik_id
    ORDER BY p.nazwisko, p.imie;
  END IF;
  DROP TEMPORARY TABLE tPpkPlikPoz;
END$$

-- Closes (approves) an open file.
CREATE PROCEDURE pPrcPPKPlik_close(plik_id bigint, usr_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcPPKPlik f WHERE f.plik_id = plik_id AND f.czy_close) THEN
    SET blad = -100, info = 'Plik jest już zatwierdzony.';
  ELSE
    UPDATE PrcPPKPlik f SET f.czy_close = 1, f.data_close = NOW(), f.usr_close = usr_ins WHERE f.plik_id = plik_id;
  END IF;
END$$

-- Reopens a closed file.
CREATE PROCEDURE pPrcPPKPlik_close_undo(plik_id bigint, usr_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcPPKPlik f WHERE f.plik_id = plik_id AND NOT f.czy_close) THEN
    SET blad = -100, info = 'Plik nie jest zatwierdzony.';
  ELSE
    UPDATE PrcPPKPlik f SET f.czy_close = 0, f.data_close = NULL, f.usr_close = '' WHERE f.plik_id = plik_id;
  END IF;
END$$

-- Deletes an open file; a closed one is refused.
CREATE PROCEDURE pPrcPPKPlik_del(plik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcPPKPlik f WHERE f.plik_id = plik_id AND f.czy_close) THEN
    SET blad = -100, info = 'Nie można usunąć zatwierdzonego pliku.';
  ELSE
    DELETE FROM PrcPPKPlik WHERE PrcPPKPlik.plik_id = plik_id;
  END IF;
END$$

-- The percent the employee declared (PrcPPKDekPrc) in his latest declaration of kind p_typdek_id
-- (3 additional contribution, 4 lowered basic contribution) up to day p_data; NULL when none. It
-- stands for the enrolment's rate of that contribution (skldodprc, sklpodprc).
CREATE FUNCTION fPpkDekProcent(p_pracownik_id bigint, p_typdek_id bigint, p_data datetime) RETURNS decimal(5,2) READS SQL DATA
  RETURN (SELECT d.procent FROM PrcPPKDekPrc d WHERE d.pracownik_id = p_pracownik_id AND d.typdek_id = p_typdek_id
    AND d.data <= p_data ORDER BY d.data DESC, d.ppkdek_id DESC LIMIT 1)$$

-- The PPK forms' header: each employee in dPracownik with his latest enrolment (institution,
-- identifier, account) and the latest additional-contribution percent he declared (else the enrolment's).
CREATE PROCEDURE rPrcPPK_rezygnacja(dPracownik int)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis text);
  SELECT p.pracownik_id, p.nazwisko, p.imie, p.pesel, p.urodzd AS data_ur, p.nrewid,
    IFNULL(k.identyfikator, '') AS identyfikator, IFNULL(t.nazwa, '') AS tfi, IFNULL(t.opis, '') AS tfi_opis,
    IFNULL(k.konto, '') AS konto, k.data_od, k.data_do, IFNULL(fPpkDekProcent(p.pracownik_id, 3, NOW()), IFNULL(k.skldodprc, 0)) AS skldodprc
  FROM Pracownik p
    LEFT JOIN PracownikPPK k ON k.ppk_id = (SELECT k2.ppk_id FROM PracownikPPK k2 WHERE k2.pracownik_id = p.pracownik_id
      ORDER BY k2.data_od DESC LIMIT 1)
    LEFT JOIN PrcPPKTfi t ON t.tfi_id = k.tfi_id
  WHERE p.pracownik_id IN (SELECT d.dane_id FROM dPracownik d)
  ORDER BY p.nazwisko, p.imie;
  DROP TEMPORARY TABLE dPracownik;
END$$

-- The PPK contribution record: one row per employee (all, or those in dPracownik) and closed
-- payroll list whose month overlaps okres_od..okres_do, with the list's PPK amounts.
CREATE PROCEDURE rPlcKartotekaPPK(okres_od datetime, okres_do datetime, dPracownik int)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis text);
  SELECT lp.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, p.nrewid, l.lista_id,
    CONCAT(l.symbol, ' ', l.nazwa) AS lista, o.nazwa AS okres, lp.ppkppod AS ppkpod, lp.ppkspp, lp.ppkspd, lp.ppkszp, lp.ppkszd
  FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id
    JOIN PlcListaPoz lp ON lp.lista_id = l.lista_id
    JOIN Pracownik p ON p.pracownik_id = lp.pracownik_id
  WHERE l.czy_zamknieta = 1 AND o.okres_od <= okres_do AND o.okres_do >= okres_od
    AND (NOT EXISTS (SELECT 1 FROM dPracownik d) OR lp.pracownik_id IN (SELECT d2.dane_id FROM dPracownik d2))
  ORDER BY p.nazwisko, p.imie, o.okres_id, l.lista_id;
  DROP TEMPORARY TABLE dPracownik;
END$$

DELIMITER ;
