-- Payroll printouts computed from the stored payroll lists (PlcLista, PlcListaPoz, PlcListaPozSkl):
-- the earnings certificates, the pay record, the detail printouts and the summaries of lists.
-- Certificates and the pay record take approved lists only; a list belongs to the month of its
-- period (okres_id), or "by payout" (czy_wg_wyplat*) to its payout period (okres_id_wyp).
-- Sets of ids (dbo.dDane) arrive as temporary tables; each is dropped after use.

DELIMITER $$

-- Earnings certificate of employee pracownik_id for the months of [data_od, data_do]: his data,
-- his latest contract, and the monthly averages of the approved lists' brutto (WynKwota01, 0
-- without czy_brutto), netto (WynKwota02, 0 without czy_netto) and deductions (WynEgzekucje,
-- potrin); then the pay of each month.
CREATE PROCEDURE rPrcZaswZatrud(pracownik_id bigint, data_od datetime, data_do datetime, czy_brutto boolean, czy_netto boolean, czy_wg_wyplaty boolean)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tZaswMsc;
  CREATE TEMPORARY TABLE tZaswMsc AS
    SELECT o.okres_id, o.nazwa AS okres, SUM(z.brutto) AS brutto, SUM(z.netto) AS netto, SUM(z.potrin) AS potracenia
    FROM PlcListaPoz z JOIN PlcLista l ON l.lista_id = z.lista_id
      JOIN Okres o ON o.okres_id = IF(czy_wg_wyplaty, l.okres_id_wyp, l.okres_id)
    WHERE z.pracownik_id = pracownik_id AND l.czy_zamknieta AND o.okres_od <= data_do AND o.okres_do >= DATE(data_od)
    GROUP BY o.okres_id, o.nazwa;
  SELECT p.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, p.data_zatr, IFNULL(t.nazwa, '') AS umowa,
    IFNULL(u.stanowisko, p.stanowisko) AS stanowisko, IFNULL(CONCAT(u.etatl, '/', u.etatm), '') AS etat, data_od AS data_od, data_do AS data_do,
    a.ilosc_msc, a.WynKwota01, a.WynKwota02, a.WynEgzekucje
  FROM Pracownik p
    LEFT JOIN PrcUmowaUPR u ON u.umowa_id = (SELECT MAX(x.umowa_id) FROM PrcUmowaUPR x WHERE x.pracownik_id = p.pracownik_id AND x.data_od <= data_do)
    LEFT JOIN PrcUmowaTyp t ON t.umowa_typ_id = u.umowa_typ_id
    CROSS JOIN (SELECT CAST(COUNT(*) AS SIGNED) AS ilosc_msc,
        CAST(IF(czy_brutto, IFNULL(AVG(m.brutto), 0), 0) AS decimal(12,2)) AS WynKwota01,
        CAST(IF(czy_netto, IFNULL(AVG(m.netto), 0), 0) AS decimal(12,2)) AS WynKwota02,
        CAST(IFNULL(AVG(m.potracenia), 0) AS decimal(12,2)) AS WynEgzekucje FROM tZaswMsc m) a
  WHERE p.pracownik_id = pracownik_id;
  SELECT pracownik_id AS pracownik_id, m.okres, CAST(m.brutto AS decimal(12,2)) AS brutto, CAST(m.netto AS decimal(12,2)) AS netto,
    CAST(m.potracenia AS decimal(12,2)) AS potracenia
  FROM tZaswMsc m ORDER BY m.okres_id;
  DROP TEMPORARY TABLE tZaswMsc;
END$$

-- Pay record of the employees in dPracownik (all without it): their positions on the approved
-- lists of the months of [data_od, data_do]; czy_szczegoly adds a row per component line of a
-- position (skladnik, wartosc; the position's amounts repeated), czy_pomijaj_zero leaves out
-- positions with zero brutto and netto and zero lines, czy_suma_prac adds each employee's total
-- row (lista 'Razem', lista_id 0).
CREATE PROCEDURE rPlcKartoteka(data_od datetime, data_do datetime, czy_wg_wyplata boolean, czy_szczegoly boolean, czy_pomijaj_zero boolean, czy_suma_prac boolean)
BEGIN
  DECLARE v_prc boolean;
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis text);
  SET v_prc = EXISTS (SELECT 1 FROM dPracownik);
  DROP TEMPORARY TABLE IF EXISTS tKart, tKartSuma;
  CREATE TEMPORARY TABLE tKart AS
    SELECT z.lista_poz_id, z.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, l.lista_id,
      CONCAT(l.symbol, ' ', l.nazwa) AS lista, o.nazwa AS okres, z.brutto, z.skleme, z.sklren, z.sklcho, z.sklzdrz, z.koszty,
      z.podatek, z.netto, z.potrin, z.wyplata
    FROM PlcListaPoz z JOIN PlcLista l ON l.lista_id = z.lista_id JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
      JOIN Okres o ON o.okres_id = IF(czy_wg_wyplata, l.okres_id_wyp, l.okres_id)
    WHERE l.czy_zamknieta AND o.okres_od <= data_do AND o.okres_do >= DATE(data_od)
      AND (NOT v_prc OR z.pracownik_id IN (SELECT d.dane_id FROM dPracownik d))
      AND NOT (czy_pomijaj_zero AND z.brutto = 0 AND z.netto = 0);
  DROP TEMPORARY TABLE dPracownik;
  CREATE TEMPORARY TABLE tKartSuma AS
    SELECT k.pracownik_id, MAX(k.nrewid) AS nrewid, MAX(k.pracownik) AS pracownik, MAX(k.pesel) AS pesel, SUM(k.brutto) AS brutto,
      SUM(k.skleme) AS skleme, SUM(k.sklren) AS sklren, SUM(k.sklcho) AS sklcho, SUM(k.sklzdrz) AS sklzdrz, SUM(k.koszty) AS koszty,
      SUM(k.podatek) AS podatek, SUM(k.netto) AS netto, SUM(k.potrin) AS potrin, SUM(k.wyplata) AS wyplata
    FROM tKart k WHERE czy_suma_prac GROUP BY k.pracownik_id;
  SELECT k.pracownik_id, k.nrewid, k.pracownik, k.pesel, k.lista_id, k.lista, k.okres, IFNULL(s.nazwa, IF(ks.skladnik_id IS NULL, '',
      CONCAT('Składnik ', ks.skladnik_id))) AS skladnik, IFNULL(ks.wartosc, 0.00) AS wartosc, k.brutto, k.skleme, k.sklren, k.sklcho,
      k.sklzdrz, k.koszty, k.podatek, k.netto, k.potrin, k.wyplata
    FROM tKart k LEFT JOIN PlcListaPozSkl ks ON czy_szczegoly AND ks.lista_poz_id = k.lista_poz_id AND NOT (czy_pomijaj_zero AND ks.wartosc = 0)
      LEFT JOIN PlcListaSkl s ON s.skladnik_id = ks.skladnik_id
  UNION ALL
  SELECT t.pracownik_id, t.nrewid, t.pracownik, t.pesel, CAST(0 AS SIGNED), 'Razem', '', '', 0.00, t.brutto, t.skleme, t.sklren,
      t.sklcho, t.sklzdrz, t.koszty, t.podatek, t.netto, t.potrin, t.wyplata
    FROM tKartSuma t
  ORDER BY pracownik, pracownik_id, lista_id = 0, okres, lista_id, skladnik;
  DROP TEMPORARY TABLE tKart, tKartSuma;
END$$

-- Lines of the positions of the lists in dLista (with czy_skoryg also of their correction lists):
-- of the employees in dPracownik, of the positions in dPozycje (lista_poz_id), of the person set
-- lista_osob_id and of the component group grupa_id, each when given; czy_pomijaj_zero leaves out
-- zero lines. First the lists, then the lines.
CREATE PROCEDURE rPlcListaPoz(lista_osob_id bigint, usr_id bigint, czy_pomijaj_zero boolean, czy_skoryg boolean, grupa_id bigint)
BEGIN
  DECLARE v_prc, v_poz boolean;
  CREATE TEMPORARY TABLE IF NOT EXISTS dLista (dane_id bigint, opis text);
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis text);
  CREATE TEMPORARY TABLE IF NOT EXISTS dPozycje (dane_id bigint, opis text);
  SET v_prc = EXISTS (SELECT 1 FROM dPracownik), v_poz = EXISTS (SELECT 1 FROM dPozycje);
  DROP TEMPORARY TABLE IF EXISTS tListy;
  CREATE TEMPORARY TABLE tListy AS SELECT d.dane_id AS lista_id FROM dLista d;
  IF czy_skoryg THEN
    INSERT INTO tListy SELECT l.lista_id FROM PlcLista l JOIN dLista d ON d.dane_id = l.lista_id_kor;
  END IF;
  SELECT l.lista_id, l.symbol, l.nazwa, o.nazwa AS okres
    FROM PlcLista l JOIN tListy t ON t.lista_id = l.lista_id JOIN Okres o ON o.okres_id = l.okres_id ORDER BY l.lista_id;
  SELECT z.lista_id, z.lista_poz_id, z.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, k.skladnik_id,
      IFNULL(s.nazwa, CONCAT('Składnik ', k.skladnik_id)) AS skladnik, k.wartosc
    FROM PlcListaPozSkl k JOIN PlcListaPoz z ON z.lista_poz_id = k.lista_poz_id JOIN tListy t ON t.lista_id = z.lista_id
      JOIN Pracownik p ON p.pracownik_id = z.pracownik_id LEFT JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id
    WHERE (NOT v_prc OR z.pracownik_id IN (SELECT d.dane_id FROM dPracownik d))
      AND (NOT v_poz OR z.lista_poz_id IN (SELECT d.dane_id FROM dPozycje d))
      AND (IFNULL(lista_osob_id, 0) = 0 OR z.pracownik_id IN (SELECT u.pracownik_id FROM PrcUsrListaPoz u WHERE u.lista_id = lista_osob_id))
      AND (IFNULL(grupa_id, 0) = 0 OR s.skladnik_grp_id = grupa_id) AND NOT (czy_pomijaj_zero AND k.wartosc = 0)
    ORDER BY pracownik, z.lista_id, k.skladnik_id;
  DROP TEMPORARY TABLE IF EXISTS dLista, dPracownik, dPozycje, tListy;
END$$

-- The lines of list lista_id whose value was changed from the one they were computed with.
CREATE PROCEDURE rPlcListaPozSklEdit(lista_id bigint)
BEGIN
  SELECT k.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, IFNULL(s.nazwa, CONCAT('Składnik ', k.skladnik_id)) AS skladnik,
      k.wartosc_nom, k.wartosc, k.wartosc - k.wartosc_nom AS roznica, k.usr_ins
    FROM PlcListaPozSkl k JOIN Pracownik p ON p.pracownik_id = k.pracownik_id LEFT JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id
    WHERE k.lista_id = lista_id AND k.wartosc <> k.wartosc_nom
    ORDER BY pracownik, k.skladnik_id;
END$$

-- Staff employed in period okres_id who have no position on the lists in dPlcLista (without
-- them: on any list of the period).
CREATE PROCEDURE rPlcListaPrcBrak(okres_id bigint, usr_id bigint)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dPlcLista (dane_id bigint, opis text);
  DROP TEMPORARY TABLE IF EXISTS tListy;
  CREATE TEMPORARY TABLE tListy AS SELECT d.dane_id AS lista_id FROM dPlcLista d;
  IF NOT EXISTS (SELECT 1 FROM tListy) THEN
    INSERT INTO tListy SELECT l.lista_id FROM PlcLista l WHERE l.okres_id = okres_id;
  END IF;
  SELECT p.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, p.data_zatr, p.data_zwol
    FROM Pracownik p JOIN Okres o ON o.okres_id = okres_id
    WHERE p.czy_pracownik AND p.data_zatr <= o.okres_do AND (p.data_zwol IS NULL OR p.data_zwol >= o.okres_od)
      AND NOT EXISTS (SELECT 1 FROM PlcListaPoz z JOIN tListy t ON t.lista_id = z.lista_id WHERE z.pracownik_id = p.pracownik_id)
    ORDER BY p.nazwisko, p.imie;
  DROP TEMPORARY TABLE IF EXISTS dPlcLista, tListy;
END$$

-- Apprentices (under 18 at the end of the list's period) on the lists in dLista: the lists, then
-- their positions.
CREATE PROCEDURE rPlcListaUczen()
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dLista (dane_id bigint, opis text);
  DROP TEMPORARY TABLE IF EXISTS tListy;
  CREATE TEMPORARY TABLE tListy AS SELECT d.dane_id AS lista_id FROM dLista d;
  DROP TEMPORARY TABLE dLista;
  SELECT l.lista_id, l.symbol, l.nazwa, o.nazwa AS okres
    FROM PlcLista l JOIN tListy t ON t.lista_id = l.lista_id JOIN Okres o ON o.okres_id = l.okres_id ORDER BY l.lista_id;
  SELECT z.lista_id, z.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.urodzd, z.brutto, z.netto, z.wyplata
    FROM PlcListaPoz z JOIN tListy t ON t.lista_id = z.lista_id JOIN PlcLista l ON l.lista_id = z.lista_id
      JOIN Okres o ON o.okres_id = l.okres_id JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
    WHERE p.urodzd > DATE_SUB(o.okres_do, INTERVAL 18 YEAR)
    ORDER BY z.lista_id, pracownik;
  DROP TEMPORARY TABLE tListy;
END$$

-- Positions with the employer's PPK contribution (ppkszp + ppkszd) on which no tax was taken.
CREATE PROCEDURE rPlcListyBezPodatekPPK()
BEGIN
  SELECT l.lista_id, CONCAT(l.symbol, ' ', l.nazwa) AS lista, o.nazwa AS okres, z.pracownik_id, p.nrewid,
      CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, z.ppkszp, z.ppkszd, z.podatek
    FROM PlcListaPoz z JOIN PlcLista l ON l.lista_id = z.lista_id JOIN Okres o ON o.okres_id = l.okres_id
      JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
    WHERE z.ppkszp + z.ppkszd > 0 AND z.podatek = 0
    ORDER BY l.okres_id, l.lista_id, pracownik;
END$$

-- The positions a summary of lists takes (tWdrPoz): those of the lists in dLista, of the employees
-- in dPracownik and of the person set lista_osob_id, each when given; with czy_lpkor_rozn a
-- position of a correction list that changes neither brutto nor netto of the corrected one is left out.
CREATE PROCEDURE pPlcListaWdrZb(lista_osob_id bigint, czy_lpkor_rozn boolean)
BEGIN
  DECLARE v_prc boolean;
  CREATE TEMPORARY TABLE IF NOT EXISTS dLista (dane_id bigint, opis text);
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis text);
  SET v_prc = EXISTS (SELECT 1 FROM dPracownik);
  DROP TEMPORARY TABLE IF EXISTS tWdrPoz;
  CREATE TEMPORARY TABLE tWdrPoz AS
    SELECT z.lista_poz_id FROM PlcListaPoz z JOIN dLista d ON d.dane_id = z.lista_id JOIN PlcLista l ON l.lista_id = z.lista_id
    WHERE (NOT v_prc OR z.pracownik_id IN (SELECT p.dane_id FROM dPracownik p))
      AND (IFNULL(lista_osob_id, 0) = 0 OR z.pracownik_id IN (SELECT u.pracownik_id FROM PrcUsrListaPoz u WHERE u.lista_id = lista_osob_id))
      AND NOT (IFNULL(czy_lpkor_rozn, 0) AND l.lista_id_kor <> 0 AND EXISTS (SELECT 1 FROM PlcListaPoz k
        WHERE k.lista_id = l.lista_id_kor AND k.pracownik_id = z.pracownik_id AND k.brutto = z.brutto AND k.netto = z.netto));
  DROP TEMPORARY TABLE dLista, dPracownik;
END$$

-- Summary of lists grouped for the layout: the lists (one header), the positions, their lines.
-- The group numbers and usr_id only shape the layout; they choose no rows.
CREATE PROCEDURE rPlcZbiorowkaGrp(lista_osob_id bigint, usr_id bigint, grupa1 smallint, grupa2 smallint, grupa3 smallint, grupa4 smallint, czy_lpkor_rozn boolean)
BEGIN
  CALL pPlcListaWdrZb(lista_osob_id, czy_lpkor_rozn);
  SELECT CAST(0 AS SIGNED) AS lista_id, '' AS symbol, IFNULL(GROUP_CONCAT(DISTINCT l.nazwa ORDER BY l.lista_id SEPARATOR ', '), '') AS nazwa,
      IFNULL(CONCAT(MIN(o.nazwa), ' - ', MAX(o.nazwa)), '') AS okres, MAX(l.data_wyp) AS data_wyp, '' AS komorka, NOW() AS data_wdr
    FROM tWdrPoz t JOIN PlcListaPoz z ON z.lista_poz_id = t.lista_poz_id JOIN PlcLista l ON l.lista_id = z.lista_id
      JOIN Okres o ON o.okres_id = l.okres_id;
  SELECT z.lista_poz_id, z.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, z.brutto, z.skleme, z.sklren,
      z.sklcho, z.sklzdrz, z.koszty, z.podpod, z.podatek, z.netto, z.potrin, z.wyplata, z.wyplatag, '' AS wyplatag_slownie
    FROM PlcListaPoz z JOIN tWdrPoz t ON t.lista_poz_id = z.lista_poz_id JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
    ORDER BY pracownik, z.lista_id;
  SELECT k.lista_poz_id, k.skladnik_id, IFNULL(s.nazwa, CONCAT('Składnik ', k.skladnik_id)) AS nazwa, k.wartosc
    FROM PlcListaPozSkl k JOIN tWdrPoz t ON t.lista_poz_id = k.lista_poz_id LEFT JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id
    ORDER BY k.lista_poz_id, k.skladnik_id;
END$$

-- Summary of the lists in dLista: as rPlcZbiorowkaGrp for all their employees.
CREATE PROCEDURE rPlcListaZb(czy_lpkor_rozn boolean)
BEGIN
  CALL rPlcZbiorowkaGrp(0, 0, 0, 0, 0, 0, czy_lpkor_rozn);
END$$

-- Totals of that summary: of its positions, then by component.
CREATE PROCEDURE rPlcListaZbSuma(czy_lpkor_rozn boolean)
BEGIN
  CALL pPlcListaWdrZb(0, czy_lpkor_rozn);
  SELECT COUNT(*) AS ilosc, IFNULL(SUM(z.brutto), 0.00) AS brutto, IFNULL(SUM(z.skleme), 0.00) AS skleme, IFNULL(SUM(z.sklren), 0.00) AS sklren,
      IFNULL(SUM(z.sklcho), 0.00) AS sklcho, IFNULL(SUM(z.sklzdrz), 0.00) AS sklzdrz, IFNULL(SUM(z.podatek), 0.00) AS podatek,
      IFNULL(SUM(z.netto), 0.00) AS netto, IFNULL(SUM(z.potrin), 0.00) AS potrin, IFNULL(SUM(z.wyplata), 0.00) AS wyplata
    FROM PlcListaPoz z JOIN tWdrPoz t ON t.lista_poz_id = z.lista_poz_id;
  SELECT k.skladnik_id, IFNULL(MAX(s.nazwa), CONCAT('Składnik ', k.skladnik_id)) AS nazwa, SUM(k.wartosc) AS wartosc
    FROM PlcListaPozSkl k JOIN tWdrPoz t ON t.lista_poz_id = k.lista_poz_id LEFT JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id
    GROUP BY k.skladnik_id ORDER BY k.skladnik_id;
END$$

DELIMITER ;
