-- Payroll lists: the list's lifecycle (save, approve, book, pay, delete), its positions and their
-- component lines, and the computation of a position (pPlcLista_przelicz).
-- A refusal is blad -100 with the message in info (the list form rolls back at -100 and below).
-- tryb, the answer to a warning the forms send back, is not used: none of these procedures warns.

ALTER TABLE PlcListaPoz ADD COLUMN uwagi varchar(1000) NOT NULL DEFAULT '';

-- The component lines of a position: one per pay component the position was computed from.
CREATE TABLE PlcListaPozSkl (
  lista_skl_id bigint AUTO_INCREMENT PRIMARY KEY,
  lista_id bigint NOT NULL,
  lista_poz_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  skladnik_id bigint NOT NULL,
  iloscd decimal(12,2) NOT NULL DEFAULT 0,
  iloscg decimal(12,2) NOT NULL DEFAULT 0,
  iloscp decimal(12,2) NOT NULL DEFAULT 0,
  ilosc decimal(12,2) NOT NULL DEFAULT 0,
  wartosc_nom decimal(12,2) NOT NULL DEFAULT 0,
  wartosc decimal(12,2) NOT NULL DEFAULT 0,
  czy_edit_usr boolean NOT NULL DEFAULT 0,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

DELIMITER $$

-- Saves the list header: lista_id 0 adds a list, otherwise the list is rewritten (refused once
-- approved). Returns the saved row.
CREATE PROCEDURE pPlcLista(tryb smallint, INOUT lista_id bigint, wyplata_id bigint, okres_id bigint, okres_id_wyp bigint,
  data_wyp_ datetime, data_ksi datetime, data_zus datetime, data_ppk datetime, symbol varchar(50), nazwa varchar(250),
  czy_prywatna boolean, opis varchar(250), czy_generowac boolean, czy_rozliczenie boolean, czy_wypgnadl boolean,
  czy_wypgnoc boolean, czy_wypgrown boolean, czy_rozlokr boolean, czy_wypsam boolean, czy_kzp boolean,
  czy_egzekucje boolean, czy_ppk_podpod boolean, czy_ppk_skl_nie boolean, czy_lpkor_zus_dwyp boolean, czy_ulgap boolean,
  usr_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET lista_id = IFNULL(lista_id, 0);
  IF TRIM(IFNULL(nazwa, '')) = '' THEN
    SET blad = -100, info = 'Podaj nazwę listy płac !'; LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM Okres o WHERE o.okres_id = okres_id AND o.msc > 0) THEN
    SET blad = -100, info = 'Podaj okres listy płac !'; LEAVE proc;
  END IF;
  IF lista_id = 0 THEN
    INSERT INTO PlcLista (okres_id, okres_id_wyp, usr_ins) VALUES (okres_id, IF(IFNULL(okres_id_wyp, 0) = 0, okres_id, okres_id_wyp), IFNULL(usr_ins, ''));
    SET lista_id = LAST_INSERT_ID();
  ELSEIF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona i nie może być zmieniana !'; LEAVE proc;
  END IF;
  UPDATE PlcLista l SET l.wyplata_id = IFNULL(wyplata_id, 0), l.okres_id = okres_id,
    l.okres_id_wyp = IF(IFNULL(okres_id_wyp, 0) = 0, okres_id, okres_id_wyp), l.data_wyp_ = data_wyp_, l.data_ksi = data_ksi,
    l.data_zus = data_zus, l.data_ppk = data_ppk, l.symbol = IFNULL(symbol, ''), l.nazwa = TRIM(nazwa),
    l.czy_prywatna = IFNULL(czy_prywatna, 0), l.opis = IFNULL(opis, '')
  WHERE l.lista_id = lista_id;
  SELECT l.* FROM PlcLista l WHERE l.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Lists: lista_id 0 = all lists of the period okres_id (0 = every period), with the totals of
-- their positions, their state (status; status_id 0 open, 1 approved, 2 booked, 3 paid) and the list a correction corrects (korekta); pracownik_id <> 0 keeps the lists the employee is on.
CREATE PROCEDURE pPlcLista_lst(lista_id bigint, okres_id bigint, okres_id_wyp bigint, pracownik_id bigint,
  czy_zasadnicza boolean, czy_korekta boolean, czy_skoryg boolean, usr_id bigint, lista_osob_id bigint)
BEGIN
  SELECT l.lista_id, l.tryb, l.lista_id_kor, l.wyplata_id, l.okres_id, l.okres_id_wyp, o.nazwa AS okres, l.symbol, l.nazwa,
    l.opis, l.czy_prywatna, l.czy_zamknieta, l.czy_ksi, l.data_wyp_, l.data_wyp, l.data_ksi, l.data_zus, l.data_ppk,
    CAST(IFNULL(p.ile, 0) AS SIGNED) AS ilosc, IFNULL(p.brutto, 0.00) AS brutto, IFNULL(p.netto, 0.00) AS netto,
    IFNULL(p.wyplata, 0.00) AS wyplata, l.data_ins, l.usr_ins,
    CASE WHEN l.data_wyp IS NOT NULL THEN 'Wypłacona' WHEN l.czy_ksi THEN 'Zaksięgowana' WHEN l.czy_zamknieta THEN 'Zatwierdzona' ELSE 'Otwarta' END AS status,
    CAST(CASE WHEN l.data_wyp IS NOT NULL THEN 3 WHEN l.czy_ksi THEN 2 WHEN l.czy_zamknieta THEN 1 ELSE 0 END AS SIGNED) AS status_id,
    fPrcBool(l.lista_id_kor <> 0) AS czy_korekta, IFNULL(k.nazwa, '') AS korekta
  FROM PlcLista l
  JOIN Okres o ON o.okres_id = l.okres_id
  LEFT JOIN PlcLista k ON k.lista_id = l.lista_id_kor
  LEFT JOIN (SELECT z.lista_id, COUNT(*) AS ile, SUM(z.brutto) AS brutto, SUM(z.netto) AS netto, SUM(z.wyplata) AS wyplata
             FROM PlcListaPoz z GROUP BY z.lista_id) p ON p.lista_id = l.lista_id
  WHERE (IFNULL(lista_id, 0) = 0 OR l.lista_id = lista_id) AND (IFNULL(okres_id, 0) = 0 OR l.okres_id = okres_id)
    AND (IFNULL(okres_id_wyp, 0) = 0 OR l.okres_id_wyp = okres_id_wyp)
    AND (IFNULL(pracownik_id, 0) = 0 OR EXISTS (SELECT 1 FROM PlcListaPoz z WHERE z.lista_id = l.lista_id AND z.pracownik_id = pracownik_id))
  ORDER BY l.okres_id DESC, l.lista_id;
END$$

-- Deletes a list with its positions and their lines; an approved or booked list is refused.
CREATE PROCEDURE pPlcLista_del(tryb smallint, lista_id bigint, usr_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id) THEN
    SET blad = -100, info = 'Nie ma takiej listy płac !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND (l.czy_zamknieta OR l.czy_ksi)) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona - nie można jej usunąć !'; LEAVE proc;
  END IF;
  DELETE FROM PlcListaPozSkl WHERE PlcListaPozSkl.lista_id = lista_id;
  DELETE FROM PlcListaPoz WHERE PlcListaPoz.lista_id = lista_id;
  DELETE FROM PlcLista WHERE PlcLista.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Approves (closes) a list: refused when already approved or when it has no positions.
CREATE PROCEDURE pPlcLista_close(tryb smallint, lista_id bigint, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND NOT l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest już zatwierdzona !'; LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM PlcListaPoz z WHERE z.lista_id = lista_id) THEN
    SET blad = -100, info = 'Lista płac nie ma pozycji !'; LEAVE proc;
  END IF;
  UPDATE PlcLista l SET l.czy_zamknieta = 1 WHERE l.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Un-approves a list: refused when it is not approved, booked or paid.
CREATE PROCEDURE pPlcLista_close_undo(tryb smallint, lista_id bigint, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac nie jest zatwierdzona !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND (l.czy_ksi OR l.data_wyp IS NOT NULL)) THEN
    SET blad = -100, info = 'Lista płac jest zaksięgowana lub wypłacona !'; LEAVE proc;
  END IF;
  UPDATE PlcLista l SET l.czy_zamknieta = 0 WHERE l.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Books an approved list (data_ksi = the date set on the list, else today); refused otherwise.
-- It writes the list's postings (FinDekret, document type 2200, poz_id = the position) from the
-- component posting rules: for each component line of a position with a value other than 0 whose
-- component is posted (PlcListaSkl.czy_dekret), one posting per active rule of that component
-- (PlcListaSklDek, in its order) that names the list's payout or names no payout: the rule's Wn and
-- Ma accounts, the line's value (negated for a czy_minus rule), the rule's description, else the
-- component's name.
CREATE PROCEDURE pPlcLista_ksi(lista_id bigint, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac nie jest zatwierdzona !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_ksi) THEN
    SET blad = -100, info = 'Lista płac jest już zaksięgowana !'; LEAVE proc;
  END IF;
  UPDATE PlcLista l SET l.czy_ksi = 1, l.data_ksi = IFNULL(l.data_ksi, CURDATE()) WHERE l.lista_id = lista_id;
  INSERT INTO FinDekret (obiekt, dok_id, poz_id, konto_wn, konto_ma, kwota, opis)
    SELECT 2200, lista_id, k.lista_poz_id, d.konto_wn, d.konto_ma, IF(d.czy_minus, -k.wartosc, k.wartosc), IF(d.opis = '', s.nazwa, d.opis)
    FROM PlcListaPozSkl k JOIN PlcLista l ON l.lista_id = k.lista_id
    JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id AND s.czy_dekret
    JOIN PlcListaSklDek d ON d.skladnik_id = k.skladnik_id AND d.aktywny
    WHERE k.lista_id = lista_id AND k.wartosc <> 0
      AND (NOT EXISTS (SELECT 1 FROM PlcListaSklDekWyplata w WHERE w.skladnik_dek_id = d.skladnik_dek_id)
        OR EXISTS (SELECT 1 FROM PlcListaSklDekWyplata w WHERE w.skladnik_dek_id = d.skladnik_dek_id AND w.wyplata_id = l.wyplata_id))
    ORDER BY k.lista_poz_id, d.sort, d.skladnik_dek_id;
  SET blad = 0, info = '';
END$$

-- Un-books a booked list and removes the postings its booking wrote.
CREATE PROCEDURE pPlcLista_ksi_undo(lista_id bigint, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_ksi) THEN
    SET blad = -100, info = 'Lista płac nie jest zaksięgowana !'; LEAVE proc;
  END IF;
  UPDATE PlcLista l SET l.czy_ksi = 0 WHERE l.lista_id = lista_id;
  DELETE FROM FinDekret WHERE FinDekret.obiekt = 2200 AND FinDekret.dok_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Sets the payout date of an approved list; refused when the list is not approved.
CREATE PROCEDURE pPlcLista_wyplata(tryb smallint, lista_id bigint, data_wyp datetime, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac nie jest zatwierdzona !'; LEAVE proc;
  END IF;
  UPDATE PlcLista l SET l.data_wyp = DATE(data_wyp) WHERE l.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPlcLista_wyplata_undo(tryb smallint, lista_id bigint, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.data_wyp IS NOT NULL) THEN
    SET blad = -100, info = 'Lista płac nie jest wypłacona !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_ksi) THEN
    SET blad = -100, info = 'Lista płac jest zaksięgowana !'; LEAVE proc;
  END IF;
  UPDATE PlcLista l SET l.data_wyp = NULL WHERE l.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Sets the PPK transfer date of a list.
CREATE PROCEDURE pPlcLista_dppk(tryb smallint, lista_id bigint, data_ppk datetime, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id) THEN
    SET blad = -100, info = 'Nie ma takiej listy płac !'; LEAVE proc;
  END IF;
  UPDATE PlcLista l SET l.data_ppk = DATE(data_ppk) WHERE l.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Adds the employees of dPracownik (dane_id = pracownik_id) to a list that is not approved;
-- an employee already on the list is skipped. The list is then computed again (pPlcLista_przelicz).
CREATE PROCEDURE pPlcListaPoz(lista_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis text);
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND NOT l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  INSERT INTO PlcListaPoz (lista_id, pracownik_id)
    SELECT DISTINCT lista_id, d.dane_id FROM dPracownik d JOIN Pracownik p ON p.pracownik_id = d.dane_id
    WHERE NOT EXISTS (SELECT 1 FROM PlcListaPoz z WHERE z.lista_id = lista_id AND z.pracownik_id = d.dane_id);
  DROP TEMPORARY TABLE IF EXISTS dPracownik;
  CALL pPlcLista_przelicz(lista_id, 0, usr_ins, blad, info);
END$$

-- Removes a position (with its lines) from a list that is not approved.
CREATE PROCEDURE pPlcListaPoz_del(tryb smallint, lista_id bigint, lista_poz_id bigint, usr_id bigint, usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  DELETE FROM PlcListaPozSkl WHERE PlcListaPozSkl.lista_poz_id = lista_poz_id;
  DELETE FROM PlcListaPoz WHERE PlcListaPoz.lista_poz_id = lista_poz_id AND PlcListaPoz.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Positions: lista_poz_id 0 = every position of the list (and of the employee when pracownik_id <> 0).
CREATE PROCEDURE pPlcListaPoz_lst(lista_poz_id bigint, lista_id bigint, pracownik_id bigint, lista_osob_id bigint,
  czy_zasadnicza boolean, czy_korekta boolean, czy_skoryg boolean, usr_id bigint)
BEGIN
  SELECT z.*, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel
  FROM PlcListaPoz z JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
  WHERE (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id) AND (IFNULL(lista_id, 0) = 0 OR z.lista_id = lista_id)
    AND (IFNULL(pracownik_id, 0) = 0 OR z.pracownik_id = pracownik_id)
  ORDER BY p.nazwisko, p.imie, z.lista_poz_id;
END$$

-- The lines of a position (lista_skl_id 0 = all of them) of panel grupa: 0 = every component line, 1 (BRUTTO) = the
-- pay lines, 3 (deductions) = the deduction lines; the other panels list the position's amounts that make them up
-- (2 NETTO, 4 employer charges, 5 costs, 6 payout, 7 PPK, 8 reliefs, 9 tax), rows with lista_skl_id 0 not editable;
-- 11 (days and hours) = every line with its iloscd/iloscg, then the position's days and hours (the most of its lines).
CREATE PROCEDURE pPlcListaPozSkl_lst(lista_poz_id bigint, lista_skl_id bigint, grupa smallint)
BEGIN
  SELECT u.*, fPrcBool(u.lista_skl_id <> 0) AS czy_edit, fPrcBool(u.usr) AS czy_edit_usr FROM (
  SELECT k.lista_skl_id, k.lista_id, k.lista_poz_id, k.pracownik_id, k.skladnik_id, IFNULL(s.nazwa, CONCAT('Składnik ', k.skladnik_id)) AS nazwa,
    IFNULL(s.czy_potracenie, 0) AS czy_potracenie, k.iloscd, k.iloscg, k.iloscp, k.ilosc, k.wartosc_nom, k.wartosc,
    k.czy_edit_usr AS usr, k.skladnik_id AS sort
  FROM PlcListaPozSkl k LEFT JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id
  WHERE k.lista_poz_id = lista_poz_id AND (IFNULL(lista_skl_id, 0) = 0 OR k.lista_skl_id = lista_skl_id)
    AND IFNULL(grupa, 0) IN (0, 11, IF(IFNULL(s.czy_potracenie, 0), 3, 1))
  UNION ALL
  SELECT 0, z.lista_id, z.lista_poz_id, z.pracownik_id, 0, g.nazwa, 0, 0.00, 0.00, 0.00, 0.00, 0.00,
    CAST(ELT(g.n, z.brutto, z.skleme + z.sklren + z.sklcho, z.sklzdrz, z.podatek, z.netto, z.skleme_zak, z.sklren_zak, z.sklwyp_zak,
      z.sklfp_zak, z.sklfgsp_zak, z.sklfep_zak, z.koszty, z.wyplata, z.wyplatag, z.wyplatap, z.ppkspp, z.ppkspd, z.ppkszp, z.ppkszd,
      z.ppkppod, z.ulgap, z.ulgakls, z.przych_zwl, z.ulgazwl, z.podpod, z.podnal,
      (SELECT MAX(k.iloscd) FROM PlcListaPozSkl k WHERE k.lista_poz_id = z.lista_poz_id),
      (SELECT MAX(k.iloscg) FROM PlcListaPozSkl k WHERE k.lista_poz_id = z.lista_poz_id)) AS DECIMAL(12,2)), 0, g.n
  FROM PlcListaPoz z JOIN (
    SELECT 2 AS grupa, 1 AS n, 'Brutto' AS nazwa UNION ALL SELECT 2, 2, 'Składki ZUS pracownika' UNION ALL SELECT 2, 3, 'Składka zdrowotna'
    UNION ALL SELECT 2, 4, 'Zaliczka na podatek' UNION ALL SELECT 2, 5, 'Netto'
    UNION ALL SELECT 4, 6, 'Emerytalna pracodawcy' UNION ALL SELECT 4, 7, 'Rentowa pracodawcy' UNION ALL SELECT 4, 8, 'Wypadkowa'
    UNION ALL SELECT 4, 9, 'Fundusz Pracy' UNION ALL SELECT 4, 10, 'FGŚP' UNION ALL SELECT 4, 11, 'FEP'
    UNION ALL SELECT 5, 12, 'Koszty uzyskania przychodu'
    UNION ALL SELECT 6, 13, 'Do wypłaty' UNION ALL SELECT 6, 14, 'Gotówką' UNION ALL SELECT 6, 15, 'Przelewem'
    UNION ALL SELECT 7, 16, 'PPK podstawowa pracownika' UNION ALL SELECT 7, 17, 'PPK dodatkowa pracownika'
    UNION ALL SELECT 7, 18, 'PPK podstawowa pracodawcy' UNION ALL SELECT 7, 19, 'PPK dodatkowa pracodawcy'
    UNION ALL SELECT 7, 20, 'PPK pracodawcy w podstawie podatku'
    UNION ALL SELECT 8, 21, 'Ulga podatkowa' UNION ALL SELECT 8, 22, 'Ulga dla klasy średniej' UNION ALL SELECT 8, 23, 'Przychód zwolniony'
    UNION ALL SELECT 8, 24, 'Zwolnienie z podatku'
    UNION ALL SELECT 9, 12, 'Koszty uzyskania przychodu' UNION ALL SELECT 9, 25, 'Podstawa opodatkowania'
    UNION ALL SELECT 9, 26, 'Podatek naliczony' UNION ALL SELECT 9, 4, 'Zaliczka na podatek'
    UNION ALL SELECT 11, 27, 'Dni przepracowane' UNION ALL SELECT 11, 28, 'Godziny przepracowane') g ON g.grupa = grupa
  WHERE z.lista_poz_id = lista_poz_id AND IFNULL(lista_skl_id, 0) = 0) u
  ORDER BY u.lista_skl_id = 0, u.sort, u.lista_skl_id;
END$$

-- Saves the remarks of a position.
CREATE PROCEDURE pPlcListaPozUwagi(lista_id bigint, lista_poz_id bigint, pracownik_id bigint, uwagi varchar(1000),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcListaPoz z WHERE z.lista_poz_id = lista_poz_id) THEN
    SET blad = -100, info = 'Nie ma takiej pozycji listy płac !'; LEAVE proc;
  END IF;
  UPDATE PlcListaPoz z SET z.uwagi = IFNULL(uwagi, '') WHERE z.lista_poz_id = lista_poz_id;
  SET blad = 0, info = '';
END$$

-- Computes the positions of a list (lista_poz_id 0 = all of them) from the employees' pay
-- components (PracownikSkl) in force in the list's period; refused on an approved list. Rule:
--   lines    = one PlcListaPozSkl row per component in force (ilosc 1, wartosc = its amount, iloscd = the
--              days of the employee's time records (PrcRCP) in the period with hours worked (prcilgr > 0),
--              iloscg = the hours worked in them, SUM(prcilgr));
--              a line edited by the user (czy_edit_usr) is kept and its component not added again;
--   brutto   = sum of the components that are not deductions (PlcListaSkl.czy_potracenie = 0,
--              an undefined component counts as pay); potrin = sum of the deductions;
--   social insurance base (podeme = podren = podcho = podwyp) = brutto; employee contributions
--              skleme 9.76 %, sklren 1.5 %, sklcho 2.45 % of it (rounded to grosze);
--   health base podzdr = brutto - those contributions; sklzdrz = 9 % of podzdr;
--   koszty   = 250.00 monthly tax-deductible cost (at most podzdr), unless typed on the position;
--   tax base podpod = podzdr - koszty rounded to whole zloty (not below 0);
--   podatek  = podpod * stawka % - podatek / 12 of the first bracket of PlcPrmPod for the latest
--              year up to the list's year, rounded to whole zloty, not below 0;
--   netto    = brutto - employee contributions - sklzdrz - podatek; wyplata = netto - potrin;
--   employer contributions: skleme_zak 9.76 %, sklren_zak 6.5 %, sklwyp_zak and sklfp_zak at the
--              rates of parameters 4 and 5 (PlcPrmZmi, in force at the period's end) of the base.
CREATE PROCEDURE pPlcLista_przelicz(lista_id bigint, lista_poz_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_od, v_do datetime;
  SELECT o.okres_od, o.okres_do INTO v_od, v_do
    FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id WHERE l.lista_id = lista_id;
  IF v_od IS NULL THEN
    SET blad = -100, info = 'Nie ma takiej listy płac !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  DELETE k FROM PlcListaPozSkl k WHERE k.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR k.lista_poz_id = lista_poz_id) AND NOT k.czy_edit_usr;
  INSERT INTO PlcListaPozSkl (lista_id, lista_poz_id, pracownik_id, skladnik_id, iloscd, iloscg, ilosc, wartosc_nom, wartosc, usr_ins)
    SELECT z.lista_id, z.lista_poz_id, z.pracownik_id, s.skladnik_id, IFNULL(r.dni, 0), IFNULL(r.godz, 0), 1, s.wartosc, s.wartosc, IFNULL(usr_ins, '')
    FROM PlcListaPoz z JOIN PracownikSkl s ON s.pracownik_id = z.pracownik_id
      LEFT JOIN (SELECT c.pracownik_id, SUM(c.prcilgr > 0) AS dni, SUM(c.prcilgr) AS godz FROM PrcRCP c
        WHERE c.data BETWEEN v_od AND v_do GROUP BY c.pracownik_id) r ON r.pracownik_id = z.pracownik_id
    WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
      AND s.data_od <= v_do AND IFNULL(s.data_do, v_od) >= v_od
      AND NOT EXISTS (SELECT 1 FROM PlcListaPozSkl e WHERE e.lista_poz_id = z.lista_poz_id AND e.skladnik_id = s.skladnik_id);
  CALL pPlcListaPozOblicz(lista_id, lista_poz_id);
  SET blad = 0, info = '';
END$$

-- The amounts of the positions of a list (lista_poz_id 0 = all of them) from their lines, by the rule above.
CREATE PROCEDURE pPlcListaPozOblicz(lista_id bigint, lista_poz_id bigint)
BEGIN
  DECLARE v_do datetime;
  DECLARE v_rok int;
  DECLARE v_stawka, v_kwota, v_wyp, v_fp decimal(18,4);
  SELECT o.okres_do, o.rok INTO v_do, v_rok FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id WHERE l.lista_id = lista_id;
  SELECT p.stawka, p.podatek INTO v_stawka, v_kwota FROM PlcPrmPod p
    WHERE p.rok = (SELECT MAX(x.rok) FROM PlcPrmPod x WHERE x.rok <= v_rok) ORDER BY p.dochod_od LIMIT 1;
  SET v_wyp = IFNULL((SELECT z.wartosc FROM PlcPrmZmi z WHERE z.numer = 4 AND z.data_od <= v_do ORDER BY z.data_od DESC LIMIT 1), 0);
  SET v_fp = IFNULL((SELECT z.wartosc FROM PlcPrmZmi z WHERE z.numer = 5 AND z.data_od <= v_do ORDER BY z.data_od DESC LIMIT 1), 0);

  UPDATE PlcListaPoz z
    LEFT JOIN (SELECT k.lista_poz_id,
                 SUM(IF(IFNULL(d.czy_potracenie, 0), 0, k.wartosc)) AS brutto,
                 SUM(IF(IFNULL(d.czy_potracenie, 0), k.wartosc, 0)) AS potrin
               FROM PlcListaPozSkl k LEFT JOIN PlcListaSkl d ON d.skladnik_id = k.skladnik_id
               WHERE k.lista_id = lista_id GROUP BY k.lista_poz_id) k ON k.lista_poz_id = z.lista_poz_id
  SET z.brutto = IFNULL(k.brutto, 0), z.potrin = IFNULL(k.potrin, 0)
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  UPDATE PlcListaPoz z
  SET z.podeme = z.brutto, z.podren = z.brutto, z.podcho = z.brutto, z.podwyp = z.brutto,
    z.skleme = ROUND(z.brutto * 0.0976, 2), z.sklren = ROUND(z.brutto * 0.015, 2), z.sklcho = ROUND(z.brutto * 0.0245, 2),
    z.skleme_zak = ROUND(z.brutto * 0.0976, 2), z.sklren_zak = ROUND(z.brutto * 0.065, 2),
    z.sklwyp_zak = ROUND(z.brutto * v_wyp / 100, 2), z.sklfp_zak = ROUND(z.brutto * v_fp / 100, 2)
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  UPDATE PlcListaPoz z
  SET z.podzdr = z.brutto - z.skleme - z.sklren - z.sklcho
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  UPDATE PlcListaPoz z
  SET z.sklzdrz = ROUND(z.podzdr * 0.09, 2), z.koszty = IF(z.czy_edit_koszty, z.koszty, LEAST(250.00, GREATEST(z.podzdr, 0))),
    z.podpod = GREATEST(ROUND(z.podzdr - z.koszty, 0), 0)
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  UPDATE PlcListaPoz z
  SET z.podatek = GREATEST(ROUND(z.podpod * IFNULL(v_stawka, 0) / 100 - IFNULL(v_kwota, 0) / 12, 0), 0)
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  UPDATE PlcListaPoz z
  SET z.netto = z.brutto - z.skleme - z.sklren - z.sklcho - z.sklzdrz - z.podatek
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  UPDATE PlcListaPoz z
  SET z.wyplata = z.netto - z.potrin, z.wyplatap = z.netto - z.potrin - z.wyplatag
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);
END$$

-- The employees a correction of list lista_id can take: its positions (czy_wybor = 1 once the list
-- is approved), with the correction lists that already correct them (korekta).
CREATE PROCEDURE pPlcLista_kor_pracownik(lista_id bigint)
BEGIN
  SELECT z.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel,
    '' AS komorka, l.czy_zamknieta AS czy_wybor,
    IFNULL((SELECT GROUP_CONCAT(k.nazwa ORDER BY k.lista_id SEPARATOR ', ') FROM PlcLista k JOIN PlcListaPoz kz ON kz.lista_id = k.lista_id
            WHERE k.lista_id_kor = lista_id AND kz.pracownik_id = z.pracownik_id), '') AS korekta
  FROM PlcListaPoz z JOIN PlcLista l ON l.lista_id = z.lista_id JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
  WHERE z.lista_id = lista_id
  ORDER BY p.nazwisko, p.imie;
END$$

-- Makes a correction list of the approved list lista_id_kor: a new list (tryb 2, lista_id_kor
-- = the corrected list) of the same periods, with a position for each chosen employee of the
-- corrected list (dPracownik), computed from the components in force now (pPlcLista_przelicz).
CREATE PROCEDURE pPlcLista_kor(tryb smallint, lista_id_kor bigint, nazwa varchar(250), czy_prywatna boolean, opis varchar(250),
  usr_id bigint, usr_ins varchar(100), OUT lista_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis text);
  SET lista_id = 0;
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id_kor AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Korygować można tylko zatwierdzoną listę płac !'; LEAVE proc;
  END IF;
  IF TRIM(IFNULL(nazwa, '')) = '' THEN
    SET blad = -100, info = 'Podaj nazwę listy korygującej !'; LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM dPracownik d JOIN PlcListaPoz z ON z.pracownik_id = d.dane_id WHERE z.lista_id = lista_id_kor) THEN
    SET blad = -100, info = 'Wybierz pracowników do korekty !'; LEAVE proc;
  END IF;
  INSERT INTO PlcLista (tryb, lista_id_kor, wyplata_id, okres_id, okres_id_wyp, symbol, nazwa, czy_prywatna, opis, usr_ins)
    SELECT 2, l.lista_id, l.wyplata_id, l.okres_id, l.okres_id_wyp, l.symbol, TRIM(nazwa), IFNULL(czy_prywatna, 0), IFNULL(opis, ''), IFNULL(usr_ins, '')
    FROM PlcLista l WHERE l.lista_id = lista_id_kor;
  SET lista_id = LAST_INSERT_ID();
  INSERT INTO PlcListaPoz (lista_id, pracownik_id)
    SELECT DISTINCT lista_id, z.pracownik_id FROM PlcListaPoz z JOIN dPracownik d ON d.dane_id = z.pracownik_id WHERE z.lista_id = lista_id_kor;
  DROP TEMPORARY TABLE IF EXISTS dPracownik;
  CALL pPlcLista_przelicz(lista_id, 0, usr_ins, blad, info);
  SET blad = 0, info = '';
END$$

-- The positions a printout of list lista_id takes: those of dListaPoz (dane_id = lista_poz_id) when
-- it has rows, else all of them.
CREATE PROCEDURE pPlcListaWdrPoz(lista_id bigint)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dListaPoz (dane_id bigint, opis text);
  DROP TEMPORARY TABLE IF EXISTS tWdrPoz;
  CREATE TEMPORARY TABLE tWdrPoz AS
    SELECT z.lista_poz_id FROM PlcListaPoz z
    WHERE z.lista_id = lista_id AND (NOT EXISTS (SELECT 1 FROM dListaPoz) OR z.lista_poz_id IN (SELECT d.dane_id FROM dListaPoz d));
  -- A set not sent by the next call must not be this call's set.
  DROP TEMPORARY TABLE IF EXISTS dListaPoz;
END$$

-- The payroll list printout: header, positions (by name), their component lines, civil contracts (none).
CREATE PROCEDURE rPlcLista(lista_id bigint, czy_sort_komorka boolean)
BEGIN
  CALL pPlcListaWdrPoz(lista_id);
  SELECT l.lista_id, l.symbol, l.nazwa, o.nazwa AS okres, l.data_wyp, '' AS komorka, NOW() AS data_wdr
    FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id WHERE l.lista_id = lista_id;
  SELECT z.lista_poz_id, z.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, z.brutto, z.skleme, z.sklren,
      z.sklcho, z.sklzdrz, z.koszty, z.podpod, z.podatek, z.netto, z.potrin, z.wyplata, z.wyplatag, '' AS wyplatag_slownie
    FROM PlcListaPoz z JOIN tWdrPoz t ON t.lista_poz_id = z.lista_poz_id JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
    ORDER BY p.nazwisko, p.imie;
  SELECT k.lista_poz_id, k.skladnik_id, IFNULL(s.nazwa, CONCAT('Składnik ', k.skladnik_id)) AS nazwa, k.wartosc
    FROM PlcListaPozSkl k JOIN tWdrPoz t ON t.lista_poz_id = k.lista_poz_id LEFT JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id
    ORDER BY k.lista_poz_id, k.skladnik_id;
  SELECT CAST(0 AS SIGNED) AS lista_poz_id, '' AS umowa_symbol, 0.00 AS kwota FROM DUAL WHERE 1 = 0;
END$$

-- The totals of the printout: the list, the totals of its positions, the totals by component.
CREATE PROCEDURE rPlcListaSuma(lista_id bigint)
BEGIN
  CALL pPlcListaWdrPoz(lista_id);
  SELECT l.lista_id FROM PlcLista l WHERE l.lista_id = lista_id;
  SELECT COUNT(*) AS ilosc, IFNULL(SUM(z.brutto), 0.00) AS brutto, IFNULL(SUM(z.skleme), 0.00) AS skleme, IFNULL(SUM(z.sklren), 0.00) AS sklren,
      IFNULL(SUM(z.sklcho), 0.00) AS sklcho, IFNULL(SUM(z.sklzdrz), 0.00) AS sklzdrz, IFNULL(SUM(z.podatek), 0.00) AS podatek,
      IFNULL(SUM(z.netto), 0.00) AS netto, IFNULL(SUM(z.potrin), 0.00) AS potrin, IFNULL(SUM(z.wyplata), 0.00) AS wyplata
    FROM PlcListaPoz z JOIN tWdrPoz t ON t.lista_poz_id = z.lista_poz_id;
  SELECT k.skladnik_id, IFNULL(MAX(s.nazwa), CONCAT('Składnik ', k.skladnik_id)) AS nazwa, SUM(k.wartosc) AS wartosc
    FROM PlcListaPozSkl k JOIN tWdrPoz t ON t.lista_poz_id = k.lista_poz_id LEFT JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id
    GROUP BY k.skladnik_id ORDER BY k.skladnik_id;
END$$

-- A correction list prints like any list.
CREATE PROCEDURE rPlcListaKor(lista_id bigint)
BEGIN
  CALL rPlcLista(lista_id, 0);
END$$

CREATE PROCEDURE rPlcListaKorSuma(lista_id bigint)
BEGIN
  CALL rPlcListaSuma(lista_id);
END$$

-- The part of a position's payout paid in cash (wyplatag, at most the payout); the rest is the
-- transfer (wyplatap). Refused on an approved list.
CREATE PROCEDURE pPlcListaPozGotowka(lista_id bigint, lista_poz_id bigint, pracownik_id bigint, wyplatag decimal(12,2),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcListaPoz z WHERE z.lista_poz_id = lista_poz_id AND (IFNULL(wyplatag, 0) < 0 OR wyplatag > z.wyplata)) THEN
    SET blad = -100, info = 'Kwota gotówki przekracza kwotę do wypłaty !'; LEAVE proc;
  END IF;
  UPDATE PlcListaPoz z SET z.wyplatag = IFNULL(wyplatag, 0), z.wyplatap = z.wyplata - IFNULL(wyplatag, 0)
  WHERE z.lista_poz_id = lista_poz_id AND z.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

DELIMITER ;

INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_plc_listaplac_edit', 'cmb_okres', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_plc_listaplac_edit', 'cmb_okres_wyp', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_plc_listaplac_lista', 'filtr_cmb_pracownik', 'SELECT p.pracownik_id, CONCAT(p.nazwisko, '' '', p.imie) AS pracownik FROM Pracownik p ORDER BY p.nazwisko, p.imie');
