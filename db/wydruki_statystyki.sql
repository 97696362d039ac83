-- HR statistics printouts of the employee list (B38): headcount on a day and in a period, Z-05,
-- days employed, hires and dismissals, accident insurance, disabled staff, working-time settlement.
-- An employee counts on a day when he is staff (czy_pracownik) employed that day (data_zatr ..
-- data_zwol). Sets passed as dDane tables are dropped once read (an empty set = no filter).

-- The employee's organisational unit and employee group (the list's komorka and grupa).
ALTER TABLE Pracownik ADD COLUMN IF NOT EXISTS komorka_id bigint NULL, ADD COLUMN IF NOT EXISTS grupa_id bigint NULL;

-- Disability decisions of an employee (stopien: the degree's code '1'-'3'),
-- in force from npn_od (or data) to okres_do.
CREATE TABLE IF NOT EXISTS PracownikNpn (
  prcnpn_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  symbol varchar(50) NOT NULL DEFAULT '',
  data datetime NOT NULL,
  stopien varchar(100) NOT NULL DEFAULT '',
  przyczyna varchar(100) NOT NULL DEFAULT '',
  okres_do datetime NULL,
  npn_od datetime NULL,
  opis varchar(250) NOT NULL DEFAULT ''
);

-- The employee list offers "Rozliczenie czasu pracy" while this component is active.
INSERT IGNORE INTO PlcListaSkl (skladnik_id, nazwa, aktywny) VALUES (325, 'Rozliczenie czasu pracy', 1);

INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_prc_zb_stan_zatr_print', 'clb_umowa_typ', 'SELECT t.umowa_typ_id, t.nazwa FROM PrcUmowaTyp t WHERE t.typ = ''UOP'' ORDER BY t.umowa_typ_id'),
  ('frm_prc_zb_stan_zatr_print', 'clb_absencja', 'SELECT a.abs_id, CONCAT(a.kod, '' - '', a.nazwa) FROM PrcRCPAbs a ORDER BY a.kod'),
  ('frm_prc_zb_stan_zatr_print', 'clb_absencja_n', 'SELECT a.abs_id, CONCAT(a.kod, '' - '', a.nazwa) FROM PrcRCPAbs a ORDER BY a.kod'),
  ('frm_prc_zb_stan_zatr_print', 'clb_stanowisko', 'SELECT MIN(r.pracownik_id), r.stanowisko FROM Pracownik r WHERE r.stanowisko <> '''' GROUP BY r.stanowisko ORDER BY 2'),
  ('frm_prc_zb_stan_zatr_print', 'cmb_lista_osob', 'SELECT CAST(0 AS signed) AS lista_id, ''(wszyscy)'' AS nazwa UNION ALL SELECT l.lista_id, l.nazwa FROM PrcUsrLista l WHERE l.usr_id = @usr_id OR f_prc_usr_lista_usr(l.lista_id, @usr_id)'),
  ('frm_prc_zatr_dni_pracy_print', 'clb_stanowiska', 'SELECT MIN(r.pracownik_id), r.stanowisko FROM Pracownik r WHERE r.stanowisko <> '''' GROUP BY r.stanowisko ORDER BY 2'),
  ('frm_prc_zatr_zwol_print', 'clb_komorka', 'SELECT k.komorka_id, k.nazwa FROM PrcSloKomorka k WHERE k.aktywny = 1 ORDER BY k.nazwa'),
  ('frm_prc_zatr_zwol_print', 'clb_grupa', 'SELECT g.grupa_id, g.nazwa FROM PrcSloGrupa g ORDER BY g.nazwa');

DELIMITER $$

-- Fills zbDni with the days okres_od..okres_do and zbStan with the employees counted on each:
-- of set lista_osob_id (0 = all), with a contract of a type in dUmowaTyp in force that day, not
-- absent that day with a code in dAbsencja; nieob marks an absence with a code in dAbsencjaN.
-- etat and zawod_id come from the contract in force (a full post without one), npn is the degree
-- of the disability decision in force.
CREATE PROCEDURE pPrcZbStan(okres_od datetime, okres_do datetime, lista_osob_id bigint)
BEGIN
  DECLARE v_d datetime DEFAULT okres_od;
  DECLARE v_umowy int;
  CREATE TEMPORARY TABLE IF NOT EXISTS dUmowaTyp (dane_id bigint, opis varchar(250));
  CREATE TEMPORARY TABLE IF NOT EXISTS dAbsencja (dane_id bigint, opis varchar(250));
  CREATE TEMPORARY TABLE IF NOT EXISTS dAbsencjaN (dane_id bigint, opis varchar(250));
  SELECT COUNT(*) INTO v_umowy FROM dUmowaTyp;
  DROP TEMPORARY TABLE IF EXISTS zbDni;
  CREATE TEMPORARY TABLE zbDni (data datetime PRIMARY KEY);
  WHILE v_d <= okres_do DO
    INSERT INTO zbDni VALUES (v_d);
    SET v_d = v_d + INTERVAL 1 DAY;
  END WHILE;
  DROP TEMPORARY TABLE IF EXISTS zbStan;
  CREATE TEMPORARY TABLE zbStan AS
  SELECT d.data, r.pracownik_id, r.plec, r.obywatel <> 'polskie' AS obcy, r.stanowisko, r.komorka_id, r.grupa_id,
    CAST(IFNULL((SELECT u.etatl / u.etatm FROM PrcUmowaUPR u WHERE u.pracownik_id = r.pracownik_id AND u.data_od <= d.data
      AND (u.data_do IS NULL OR u.data_do >= d.data) ORDER BY u.data_od DESC LIMIT 1), 1) AS decimal(9,4)) AS etat,
    (SELECT u.zawod_id FROM PrcUmowaUPR u WHERE u.pracownik_id = r.pracownik_id AND u.data_od <= d.data
      AND (u.data_do IS NULL OR u.data_do >= d.data) ORDER BY u.data_od DESC LIMIT 1) AS zawod_id,
    EXISTS (SELECT 1 FROM PrcRCP c JOIN dAbsencjaN a ON a.dane_id = c.abs_id WHERE c.pracownik_id = r.pracownik_id AND c.data = d.data) AS nieob,
    (SELECT LEFT(n.stopien, 1) FROM PracownikNpn n WHERE n.pracownik_id = r.pracownik_id AND IFNULL(n.npn_od, n.data) <= d.data
      AND (n.okres_do IS NULL OR n.okres_do >= d.data) ORDER BY IFNULL(n.npn_od, n.data) DESC LIMIT 1) AS npn
  FROM zbDni d JOIN Pracownik r ON r.czy_pracownik = 1 AND r.data_zatr <= d.data AND (r.data_zwol IS NULL OR r.data_zwol >= d.data)
  WHERE (lista_osob_id = 0 OR r.pracownik_id IN (SELECT p.pracownik_id FROM PrcUsrListaPoz p WHERE p.lista_id = lista_osob_id))
    AND (v_umowy = 0 OR EXISTS (SELECT 1 FROM PrcUmowaUPR u JOIN dUmowaTyp t ON t.dane_id = u.umowa_typ_id
      WHERE u.pracownik_id = r.pracownik_id AND u.data_od <= d.data AND (u.data_do IS NULL OR u.data_do >= d.data)))
    AND NOT EXISTS (SELECT 1 FROM PrcRCP c JOIN dAbsencja a ON a.dane_id = c.abs_id WHERE c.pracownik_id = r.pracownik_id AND c.data = d.data);
  DROP TEMPORARY TABLE dUmowaTyp, dAbsencja, dAbsencjaN;
END$$

-- Headcount on okres_do (pPrcZbStan), foreigners only / Poles only when czy_obcokrajowiec is
-- given, positions in dStanowisko (by name): rodzaj 11/12/13 per position / unit / group (people,
-- women, posts, absent), 21 per employee (sort 1 by number, otherwise by name).
CREATE PROCEDURE rPrcZbStanZatrDnia(okres_do datetime, czy_obcokrajowiec boolean, rodzaj int, lista_osob_id bigint, sort bigint)
BEGIN
  DECLARE v_st int;
  CALL pPrcZbStan(okres_do, okres_do, lista_osob_id);
  CREATE TEMPORARY TABLE IF NOT EXISTS dStanowisko (dane_id bigint, opis varchar(250));
  SELECT COUNT(*) INTO v_st FROM dStanowisko;
  DELETE s FROM zbStan s WHERE (czy_obcokrajowiec IS NOT NULL AND s.obcy <> czy_obcokrajowiec)
    OR (v_st > 0 AND s.stanowisko NOT IN (SELECT d.opis FROM dStanowisko d));
  DROP TEMPORARY TABLE dStanowisko;
  IF rodzaj = 21 THEN
    SELECT s.pracownik_id, r.nrewid, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, s.stanowisko, r.data_zatr,
      CAST(s.etat AS decimal(9,2)) AS etat
    FROM zbStan s JOIN Pracownik r ON r.pracownik_id = s.pracownik_id
    ORDER BY IF(sort = 1, r.nrewid, ''), r.nazwisko, r.imie;
  ELSE
    SELECT CASE rodzaj WHEN 11 THEN s.stanowisko WHEN 12 THEN IFNULL(k.nazwa, '') ELSE IFNULL(g.nazwa, '') END AS grupa,
      CAST(COUNT(*) AS int) AS liczba, CAST(SUM(s.plec) AS int) AS kobiety, CAST(SUM(s.etat) AS decimal(9,2)) AS etaty,
      CAST(SUM(s.nieob) AS int) AS nieobecni
    FROM zbStan s LEFT JOIN PrcSloKomorka k ON k.komorka_id = s.komorka_id LEFT JOIN PrcSloGrupa g ON g.grupa_id = s.grupa_id
    GROUP BY 1 ORDER BY 1;
  END IF;
END$$

-- Headcount in okres_od..okres_do (pPrcZbStan) for every day: people, women, posts and people per
-- disability degree; rodzaj 12 and 22 give the monthly averages of those days instead.
CREATE PROCEDURE rPrcZbStanZatr(okres_od datetime, okres_do datetime, lista_osob_id bigint, rodzaj int)
BEGIN
  CALL pPrcZbStan(okres_od, okres_do, lista_osob_id);
  DROP TEMPORARY TABLE IF EXISTS zbDzien;
  CREATE TEMPORARY TABLE zbDzien AS
  SELECT d.data, COUNT(s.pracownik_id) AS liczba, IFNULL(SUM(s.plec), 0) AS kobiety, IFNULL(SUM(s.etat), 0) AS etaty,
    IFNULL(SUM(s.npn = '1'), 0) AS npn_lekki, IFNULL(SUM(s.npn = '2'), 0) AS npn_umiark, IFNULL(SUM(s.npn = '3'), 0) AS npn_znaczny
  FROM zbDni d LEFT JOIN zbStan s ON s.data = d.data GROUP BY d.data;
  SELECT CAST(MIN(t.data) AS datetime) AS data, CAST(AVG(t.liczba) AS decimal(9,2)) AS liczba, CAST(AVG(t.kobiety) AS decimal(9,2)) AS kobiety,
    CAST(AVG(t.etaty) AS decimal(9,2)) AS etaty, CAST(AVG(t.npn_lekki) AS decimal(9,2)) AS npn_lekki,
    CAST(AVG(t.npn_umiark) AS decimal(9,2)) AS npn_umiark, CAST(AVG(t.npn_znaczny) AS decimal(9,2)) AS npn_znaczny
  FROM zbDzien t GROUP BY IF(rodzaj IN (12, 22), DATE_FORMAT(t.data, '%Y%m'), t.data) ORDER BY 1;
END$$

-- Z-05 on okres_do (pPrcZbStan): employees per major occupation group (first digit of the
-- occupation's symbol), the totals with the hires and dismissals of the quarter ending with
-- okres_do, and the employees counted.
CREATE PROCEDURE rPrcZbZ05(okres_do datetime, lista_osob_id bigint)
BEGIN
  DECLARE v_od datetime DEFAULT MAKEDATE(YEAR(okres_do), 1) + INTERVAL (QUARTER(okres_do) - 1) * 3 MONTH;
  CALL pPrcZbStan(okres_do, okres_do, lista_osob_id);
  SELECT IFNULL(LEFT(z.symbol, 1), '') AS grupa_zawodu, CAST(COUNT(*) AS int) AS liczba
  FROM zbStan s LEFT JOIN PrcSloZawod z ON z.zawod_id = s.zawod_id GROUP BY 1 ORDER BY 1;
  SELECT CAST(COUNT(*) AS int) AS liczba, CAST(IFNULL(SUM(s.plec), 0) AS int) AS kobiety, CAST(IFNULL(SUM(s.etat), 0) AS decimal(9,2)) AS etaty,
    CAST((SELECT COUNT(*) FROM Pracownik r WHERE r.czy_pracownik = 1 AND r.data_zatr BETWEEN v_od AND okres_do
      AND (lista_osob_id = 0 OR r.pracownik_id IN (SELECT p.pracownik_id FROM PrcUsrListaPoz p WHERE p.lista_id = lista_osob_id))) AS int) AS przyjeci,
    CAST((SELECT COUNT(*) FROM Pracownik r WHERE r.czy_pracownik = 1 AND r.data_zwol BETWEEN v_od AND okres_do
      AND (lista_osob_id = 0 OR r.pracownik_id IN (SELECT p.pracownik_id FROM PrcUsrListaPoz p WHERE p.lista_id = lista_osob_id))) AS int) AS zwolnieni
  FROM zbStan s;
  SELECT s.pracownik_id, r.nrewid, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, IFNULL(z.symbol, '') AS zawod, s.stanowisko
  FROM zbStan s JOIN Pracownik r ON r.pracownik_id = s.pracownik_id LEFT JOIN PrcSloZawod z ON z.zawod_id = s.zawod_id
  ORDER BY r.nazwisko, r.imie;
END$$

-- Employees with ilosc_dni_od..ilosc_dni_do calendar days of employment within okres_od..okres_do,
-- of the positions in dStanowiska (by name) and of sex plec ('K', 'M'; '' = both).
CREATE PROCEDURE rPrcZatrDniPracy(okres_od datetime, okres_do datetime, ilosc_dni_od smallint, ilosc_dni_do smallint, plec varchar(1))
BEGIN
  DECLARE v_st int;
  CREATE TEMPORARY TABLE IF NOT EXISTS dStanowiska (dane_id bigint, opis varchar(250));
  SELECT COUNT(*) INTO v_st FROM dStanowiska;
  SELECT t.* FROM (
    SELECT r.pracownik_id, r.nrewid, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, r.stanowisko, IF(r.plec, 'K', 'M') AS plec,
      r.data_zatr, r.data_zwol,
      CAST(DATEDIFF(LEAST(okres_do, IFNULL(r.data_zwol, okres_do)), GREATEST(okres_od, r.data_zatr)) + 1 AS int) AS ilosc_dni
    FROM Pracownik r
    WHERE r.czy_pracownik = 1 AND r.data_zatr <= okres_do AND (r.data_zwol IS NULL OR r.data_zwol >= okres_od)
      AND (v_st = 0 OR r.stanowisko IN (SELECT d.opis FROM dStanowiska d))
      AND (IFNULL(plec, '') = '' OR IF(r.plec, 'K', 'M') = plec)) t
  WHERE t.ilosc_dni BETWEEN ilosc_dni_od AND ilosc_dni_do
  ORDER BY t.pracownik;
  DROP TEMPORARY TABLE dStanowiska;
END$$

-- Employees hired (rodzaj 1), dismissed (2) or either (0) within okres_od..okres_do, of the units in
-- dKomorka and the groups in dGrupa.
CREATE PROCEDURE rPrcZatrZwol(usr_id bigint, okres_od datetime, okres_do datetime, rodzaj bigint)
BEGIN
  DECLARE v_k, v_g int;
  CREATE TEMPORARY TABLE IF NOT EXISTS dKomorka (dane_id bigint, opis varchar(250));
  CREATE TEMPORARY TABLE IF NOT EXISTS dGrupa (dane_id bigint, opis varchar(250));
  SELECT COUNT(*) INTO v_k FROM dKomorka;
  SELECT COUNT(*) INTO v_g FROM dGrupa;
  SELECT r.pracownik_id, r.nrewid, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, IFNULL(k.nazwa, '') AS komorka,
    IFNULL(g.nazwa, '') AS grupa, r.stanowisko, r.data_zatr, r.data_zwol
  FROM Pracownik r LEFT JOIN PrcSloKomorka k ON k.komorka_id = r.komorka_id LEFT JOIN PrcSloGrupa g ON g.grupa_id = r.grupa_id
  WHERE r.czy_pracownik = 1
    AND ((rodzaj <> 2 AND r.data_zatr BETWEEN okres_od AND okres_do) OR (rodzaj <> 1 AND r.data_zwol BETWEEN okres_od AND okres_do))
    AND (v_k = 0 OR r.komorka_id IN (SELECT d.dane_id FROM dKomorka d))
    AND (v_g = 0 OR r.grupa_id IN (SELECT d.dane_id FROM dGrupa d))
  ORDER BY r.nazwisko, r.imie;
  DROP TEMPORARY TABLE dKomorka, dGrupa;
END$$

-- Employees insured against accidents (a ZUS registration with czy_ubwyp) employed in year rok:
-- the part of the year employed and its days.
CREATE PROCEDURE rPrcUbWypadkowe(rok int)
BEGIN
  DECLARE v_od datetime DEFAULT MAKEDATE(rok, 1);
  DECLARE v_do datetime DEFAULT MAKEDATE(rok + 1, 1) - INTERVAL 1 DAY;
  SELECT t.*, CAST(DATEDIFF(t.data_do, t.data_od) + 1 AS int) AS dni FROM (
    SELECT r.pracownik_id, r.nrewid, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, r.pesel,
      GREATEST(v_od, r.data_zatr) AS data_od, LEAST(v_do, IFNULL(r.data_zwol, v_do)) AS data_do
    FROM Pracownik r
    WHERE r.czy_pracownik = 1 AND r.data_zatr <= v_do AND (r.data_zwol IS NULL OR r.data_zwol >= v_od)
      AND EXISTS (SELECT 1 FROM PracownikZUA z WHERE z.pracownik_id = r.pracownik_id AND z.czy_ubwyp = 1)) t
  ORDER BY t.pracownik;
END$$

-- Employees employed in data_od..data_do with a disability decision in force within it.
CREATE PROCEDURE rPrcNPN(data_od datetime, data_do datetime)
BEGIN
  SELECT r.pracownik_id, r.nrewid, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, n.symbol, n.stopien, n.przyczyna,
    IFNULL(n.npn_od, n.data) AS npn_od, n.okres_do
  FROM PracownikNpn n JOIN Pracownik r ON r.pracownik_id = n.pracownik_id
  WHERE IFNULL(n.npn_od, n.data) <= data_do AND (n.okres_do IS NULL OR n.okres_do >= data_od)
    AND r.data_zatr <= data_do AND (r.data_zwol IS NULL OR r.data_zwol >= data_od)
  ORDER BY r.nazwisko, r.imie, IFNULL(n.npn_od, n.data);
END$$

-- Working-time settlement of okres_od..okres_do for the employees in dPracownik (all employed
-- when none): planned, worked, absence and overtime hours of the day rows, and the balance worked +
-- absence - planned; czy_godzrown keeps only employees settled by hours (PracownikPlc.czy_rozl_godz).
CREATE PROCEDURE rPrcRCPGodzRown(okres_od datetime, okres_do datetime, czy_godzrown boolean)
BEGIN
  DECLARE v_p int;
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis varchar(250));
  SELECT COUNT(*) INTO v_p FROM dPracownik;
  SELECT r.pracownik_id, r.nrewid, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik,
    CAST(IFNULL(SUM(c.nomilgr), 0) AS decimal(9,2)) AS nomilgr, CAST(IFNULL(SUM(c.prcilgr), 0) AS decimal(9,2)) AS prcilgr,
    CAST(IFNULL(SUM(c.absilg), 0) AS decimal(9,2)) AS absilg, CAST(IFNULL(SUM(c.prcilgn50 + c.prcilgn100), 0) AS decimal(9,2)) AS nadgodz,
    CAST(IFNULL(SUM(c.prcilgr + c.absilg - c.nomilgr), 0) AS decimal(9,2)) AS saldo
  FROM Pracownik r LEFT JOIN PrcRCP c ON c.pracownik_id = r.pracownik_id AND c.data BETWEEN okres_od AND okres_do
  WHERE r.czy_pracownik = 1 AND r.data_zatr <= okres_do AND (r.data_zwol IS NULL OR r.data_zwol >= okres_od)
    AND (v_p = 0 OR r.pracownik_id IN (SELECT d.dane_id FROM dPracownik d))
    AND (NOT czy_godzrown OR EXISTS (SELECT 1 FROM PracownikPlc p WHERE p.pracownik_id = r.pracownik_id AND p.czy_rozl_godz = 1))
  GROUP BY r.pracownik_id
  ORDER BY r.nazwisko, r.imie;
  DROP TEMPORARY TABLE dPracownik;
END$$

DELIMITER ;
