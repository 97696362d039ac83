-- Payroll lists: the list's lifecycle (save, approve, book, pay, delete), its positions and their
-- component lines, and the computation of a position (pPlcLista_przelicz).
-- A refusal is blad -100 with the message in info (the list form rolls back at -100 and below).
-- tryb, the answer to a warning the forms send back, is not used: none of these procedures warns.

ALTER TABLE PlcListaPoz ADD COLUMN uwagi varchar(1000) NOT NULL DEFAULT '';

-- The list-kind flags the header editor sets (pPlcLista).
ALTER TABLE PlcLista ADD COLUMN czy_generowac boolean NOT NULL DEFAULT 0, ADD COLUMN czy_rozliczenie boolean NOT NULL DEFAULT 0,
  ADD COLUMN czy_wypgnadl boolean NOT NULL DEFAULT 0, ADD COLUMN czy_wypgnoc boolean NOT NULL DEFAULT 0,
  ADD COLUMN czy_wypgrown boolean NOT NULL DEFAULT 0, ADD COLUMN czy_rozlokr boolean NOT NULL DEFAULT 0,
  ADD COLUMN czy_wypsam boolean NOT NULL DEFAULT 0, ADD COLUMN czy_kzp boolean NOT NULL DEFAULT 0,
  ADD COLUMN czy_egzekucje boolean NOT NULL DEFAULT 0, ADD COLUMN czy_ppk_podpod boolean NOT NULL DEFAULT 0,
  ADD COLUMN czy_ppk_skl_nie boolean NOT NULL DEFAULT 0, ADD COLUMN czy_lpkor_zus_dwyp boolean NOT NULL DEFAULT 0,
  ADD COLUMN czy_ulgap boolean NOT NULL DEFAULT 0;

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
-- approved). A new list without a symbol is numbered from the mask of its payout definition
-- (fPrcMaska: the highest number of the definition's lists in the year of the list's period + 1, padded to
-- numer_dl with numer_zn; {rok} and {miesiac} of the period). Returns the saved row.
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
    IF IFNULL(symbol, '') = '' THEN
      SET symbol = (SELECT fPrcMaska(w.maska, (SELECT IFNULL(MAX(fPrcMaskaNumer(w.maska, x.symbol, xo.okres_od, '', w.numer_dl, w.numer_zn)), 0) + 1 FROM PlcLista x JOIN Okres xo ON xo.okres_id = x.okres_id
          WHERE x.wyplata_id = w.wyplata_id AND xo.rok = o.rok), o.okres_od, '', w.numer_dl, w.numer_zn)
        FROM PrcSloWyplata w JOIN Okres o ON o.okres_id = okres_id WHERE w.wyplata_id = wyplata_id);
    END IF;
    INSERT INTO PlcLista (okres_id, okres_id_wyp, usr_ins) VALUES (okres_id, IF(IFNULL(okres_id_wyp, 0) = 0, okres_id, okres_id_wyp), IFNULL(usr_ins, ''));
    SET lista_id = LAST_INSERT_ID();
  ELSEIF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona i nie może być zmieniana !'; LEAVE proc;
  END IF;
  UPDATE PlcLista l SET l.wyplata_id = IFNULL(wyplata_id, 0), l.okres_id = okres_id,
    l.okres_id_wyp = IF(IFNULL(okres_id_wyp, 0) = 0, okres_id, okres_id_wyp), l.data_wyp_ = data_wyp_, l.data_ksi = data_ksi,
    l.data_zus = data_zus, l.data_ppk = data_ppk, l.symbol = IFNULL(symbol, ''), l.nazwa = TRIM(nazwa),
    l.czy_prywatna = IFNULL(czy_prywatna, 0), l.opis = IFNULL(opis, ''), l.czy_generowac = IFNULL(czy_generowac, 0),
    l.czy_rozliczenie = IFNULL(czy_rozliczenie, 0), l.czy_wypgnadl = IFNULL(czy_wypgnadl, 0), l.czy_wypgnoc = IFNULL(czy_wypgnoc, 0),
    l.czy_wypgrown = IFNULL(czy_wypgrown, 0), l.czy_rozlokr = IFNULL(czy_rozlokr, 0), l.czy_wypsam = IFNULL(czy_wypsam, 0),
    l.czy_kzp = IFNULL(czy_kzp, 0), l.czy_egzekucje = IFNULL(czy_egzekucje, 0), l.czy_ppk_podpod = IFNULL(czy_ppk_podpod, 0),
    l.czy_ppk_skl_nie = IFNULL(czy_ppk_skl_nie, 0), l.czy_lpkor_zus_dwyp = IFNULL(czy_lpkor_zus_dwyp, 0), l.czy_ulgap = IFNULL(czy_ulgap, 0)
  WHERE l.lista_id = lista_id;
  SELECT l.* FROM PlcLista l WHERE l.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Lists: lista_id 0 = all lists, with the totals of their positions (ilosc = zlicz persons, to pay wyplata, of it in cash
-- wyplatag and by transfer wyplatap; czy_przelew = some paid by transfer, czy_blad = a position with a message of
-- pPlcListaInfo_lst, czy_edit_koszty = costs typed on a position), their state (status; status_id 0 open, 1 approved,
-- 2 booked, 3 paid; kolor the parameters' colour of that state, kolor_lpz / kolor_lpk / kolor_lpw, '' when open),
-- the list a correction corrects (korekta, lista_id_skor; korekta_typ K = a correction, S = corrected)
-- and czy_umowy (a payout of a civil-contract kind). Each filter applies when given: okres_id / okres_id_wyp the period
-- (a year takes its months), pracownik_id the lists the employee is on, lista_osob_id those with an employee of the person
-- set, dKomorka those with an employee of the units, dWyplata those of the payouts, dRodzaj those whose payout is of the
-- kinds; czy_zasadnicza (a line of a component marked czy_zasadnicza), czy_korekta (a correction) and czy_skoryg
-- (corrected by another list) keep the lists that are (1) or are not (0) so.
CREATE PROCEDURE pPlcLista_lst(lista_id bigint, okres_id bigint, okres_id_wyp bigint, pracownik_id bigint,
  czy_zasadnicza boolean, czy_korekta boolean, czy_skoryg boolean, usr_id bigint, lista_osob_id bigint)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dWyplata (dane_id bigint, opis text);
  CREATE TEMPORARY TABLE IF NOT EXISTS dRodzaj (dane_id bigint, opis text);
  CREATE TEMPORARY TABLE IF NOT EXISTS dKomorka (dane_id bigint, opis text);
  SELECT v.*, fPrcBool(v.lista_id_kor <> 0) AS czy_korekta, CASE WHEN v.lista_id_kor <> 0 THEN 'K' WHEN v.skoryg THEN 'S' ELSE '' END AS korekta_typ
  FROM (SELECT l.lista_id, l.tryb, l.lista_id_kor, l.lista_id_kor AS lista_id_skor, l.wyplata_id, l.okres_id, l.okres_id_wyp, o.nazwa AS okres,
    l.symbol, l.nazwa, l.opis, l.czy_prywatna, l.czy_zamknieta, l.czy_ksi, l.data_wyp_, l.data_wyp, l.data_ksi, l.data_zus, l.data_ppk,
    l.czy_generowac, l.czy_rozliczenie, l.czy_wypgnadl, l.czy_wypgnoc, l.czy_wypgrown, l.czy_rozlokr, l.czy_wypsam, l.czy_kzp,
    l.czy_egzekucje, l.czy_ppk_podpod, l.czy_ppk_skl_nie, l.czy_lpkor_zus_dwyp, l.czy_ulgap,
    CAST(IFNULL(p.ile, 0) AS SIGNED) AS ilosc, CAST(IFNULL(p.ile, 0) AS SIGNED) AS zlicz, IFNULL(p.brutto, 0.00) AS brutto,
    IFNULL(p.netto, 0.00) AS netto, IFNULL(p.wyplata, 0.00) AS wyplata, IFNULL(p.wyplatag, 0.00) AS wyplatag,
    IFNULL(p.wyplatap, 0.00) AS wyplatap, fPrcBool(IFNULL(p.wyplatap, 0) > 0) AS czy_przelew, fPrcBool(IFNULL(p.bledy, 0) > 0) AS czy_blad,
    fPrcBool(IFNULL(p.koszty, 0)) AS czy_edit_koszty, fPrcBool(IFNULL(r.czy_umowy_cywilne, 0)) AS czy_umowy,
    IFNULL(CASE WHEN l.data_wyp IS NOT NULL THEN prm.kolor_lpw WHEN l.czy_ksi THEN prm.kolor_lpk WHEN l.czy_zamknieta THEN prm.kolor_lpz END, '') AS kolor,
    l.data_ins, l.usr_ins,
    CASE WHEN l.data_wyp IS NOT NULL THEN 'Wypłacona' WHEN l.czy_ksi THEN 'Zaksięgowana' WHEN l.czy_zamknieta THEN 'Zatwierdzona' ELSE 'Otwarta' END AS status,
    fPrcLong(CASE WHEN l.data_wyp IS NOT NULL THEN 3 WHEN l.czy_ksi THEN 2 WHEN l.czy_zamknieta THEN 1 ELSE 0 END) AS status_id,
    IFNULL(k.nazwa, '') AS korekta, w.rodzaj_id,
    fPrcBool(EXISTS (SELECT 1 FROM PlcListaPozSkl x JOIN PlcListaSkl s ON s.skladnik_id = x.skladnik_id WHERE x.lista_id = l.lista_id AND s.czy_zasadnicza)) AS czy_zasadnicza,
    fPrcBool(EXISTS (SELECT 1 FROM PlcLista s WHERE s.lista_id_kor = l.lista_id)) AS skoryg
  FROM PlcLista l
  JOIN Okres o ON o.okres_id = l.okres_id
  JOIN Okres ow ON ow.okres_id = l.okres_id_wyp
  LEFT JOIN PlcLista k ON k.lista_id = l.lista_id_kor
  LEFT JOIN PrcSloWyplata w ON w.wyplata_id = l.wyplata_id
  LEFT JOIN PlcListaRodz r ON r.rodzaj_id = w.rodzaj_id
  LEFT JOIN (SELECT x.kolor_lpz, x.kolor_lpw, x.kolor_lpk FROM PrcParametry x LIMIT 1) prm ON TRUE
  LEFT JOIN (SELECT z.lista_id, COUNT(*) AS ile, SUM(z.brutto) AS brutto, SUM(z.netto) AS netto, SUM(z.wyplata) AS wyplata,
               SUM(z.wyplatag) AS wyplatag, SUM(z.wyplatap) AS wyplatap, MAX(z.czy_edit_koszty) AS koszty,
               SUM(z.netto < 0 OR z.wyplata < 0 OR NOT EXISTS (SELECT 1 FROM PlcListaPozSkl x WHERE x.lista_poz_id = z.lista_poz_id)) AS bledy
             FROM PlcListaPoz z GROUP BY z.lista_id) p ON p.lista_id = l.lista_id
  WHERE (IFNULL(lista_id, 0) = 0 OR l.lista_id = lista_id)
    AND (IFNULL(okres_id, 0) = 0 OR okres_id IN (o.okres_id, o.okres_id_nad))
    AND (IFNULL(okres_id_wyp, 0) = 0 OR okres_id_wyp IN (ow.okres_id, ow.okres_id_nad))
    AND (IFNULL(pracownik_id, 0) = 0 OR EXISTS (SELECT 1 FROM PlcListaPoz z WHERE z.lista_id = l.lista_id AND z.pracownik_id = pracownik_id))
    AND (IFNULL(lista_osob_id, 0) = 0 OR EXISTS (SELECT 1 FROM PlcListaPoz z JOIN PrcUsrListaPoz u ON u.pracownik_id = z.pracownik_id
      WHERE z.lista_id = l.lista_id AND u.lista_id = lista_osob_id))
    AND (NOT EXISTS (SELECT 1 FROM dKomorka) OR EXISTS (SELECT 1 FROM PlcListaPoz z JOIN Pracownik e ON e.pracownik_id = z.pracownik_id
      WHERE z.lista_id = l.lista_id AND e.komorka_id IN (SELECT d.dane_id FROM dKomorka d)))
    AND (NOT EXISTS (SELECT 1 FROM dWyplata) OR l.wyplata_id IN (SELECT d.dane_id FROM dWyplata d))
    AND (NOT EXISTS (SELECT 1 FROM dRodzaj) OR w.rodzaj_id IN (SELECT d.dane_id FROM dRodzaj d))) v
  WHERE (czy_zasadnicza IS NULL OR v.czy_zasadnicza = czy_zasadnicza) AND (czy_korekta IS NULL OR (v.lista_id_kor <> 0) = czy_korekta)
    AND (czy_skoryg IS NULL OR v.skoryg = czy_skoryg)
  ORDER BY v.okres_id DESC, v.lista_id;
  DROP TEMPORARY TABLE IF EXISTS dWyplata;
  DROP TEMPORARY TABLE IF EXISTS dRodzaj;
  DROP TEMPORARY TABLE IF EXISTS dKomorka;
END$$

-- Deletes a list with its positions and their lines, giving back what they took (pPlcListaZwolnij); an
-- approved or booked list is refused.
CREATE PROCEDURE pPlcLista_del(tryb smallint, lista_id bigint, usr_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id) THEN
    SET blad = -100, info = 'Nie ma takiej listy płac !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND (l.czy_zamknieta OR l.czy_ksi)) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona - nie można jej usunąć !'; LEAVE proc;
  END IF;
  CALL pPlcListaZwolnij(lista_id, 0);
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

-- Sets the PPK transfer date of a list. A list with PPK amounts makes the contribution file
-- ('SKŁADKI', PrcPPKPlik) of its period when the period has none; the file's participants and
-- amounts are those of the period's closed lists as it is read (pPpkPlikPozOblicz).
CREATE PROCEDURE pPlcLista_dppk(tryb smallint, lista_id bigint, data_ppk datetime, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id) THEN
    SET blad = -100, info = 'Nie ma takiej listy płac !'; LEAVE proc;
  END IF;
  UPDATE PlcLista l SET l.data_ppk = DATE(data_ppk) WHERE l.lista_id = lista_id;
  INSERT INTO PrcPPKPlik (okres_id, opis, usr_ins)
    SELECT l.okres_id, CONCAT('Składki PPK za ', o.nazwa), IFNULL((SELECT u.nazwa FROM PrcUsr u WHERE u.usr_id = usr_id), '')
    FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id
    WHERE l.lista_id = lista_id
      AND EXISTS (SELECT 1 FROM PlcListaPoz z WHERE z.lista_id = l.lista_id AND (z.ppkspp <> 0 OR z.ppkspd <> 0 OR z.ppkszp <> 0 OR z.ppkszd <> 0))
      AND NOT EXISTS (SELECT 1 FROM PrcPPKPlik f WHERE f.okres_id = l.okres_id AND f.rodzaj = 'SKŁADKI');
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

-- Removes a position (with its lines) from a list that is not approved, giving back what it took.
CREATE PROCEDURE pPlcListaPoz_del(tryb smallint, lista_id bigint, lista_poz_id bigint, usr_id bigint, usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  CALL pPlcListaZwolnij(lista_id, lista_poz_id);
  DELETE FROM PlcListaPozSkl WHERE PlcListaPozSkl.lista_poz_id = lista_poz_id;
  DELETE FROM PlcListaPoz WHERE PlcListaPoz.lista_poz_id = lista_poz_id AND PlcListaPoz.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Positions: lista_poz_id 0 = every position of the list (and of the employee when pracownik_id <> 0), with the employee's
-- data (nrakt the file number), unit, group, bank account and latest insurance title (tytub; tytub_blad = none),
-- the amount to pay (do_wyplaty), czy_przelew (a part paid by transfer), czy_blad (a message of pPlcListaInfo_lst),
-- czy_skoryg (on a correction of the list), usr_mod (who last edited a line), the pay of components marked czy_zasadnicza
-- (grpwyn) and czy_dodatkowa (grpdod), the benefits (grpzus: the lines of the system components 101 and 102) - no component
-- is marked as a bonus or sick pay, so grppre and grpcho are 0 -, the insurance bases (podem, podre, podch, podwy), kosztyp
-- (costs typed on the position), the tax rate the position is computed with (podprc: the employee's own rate when
-- czy_podprc, else the list's year's), the sums of the employee's
-- social contributions (suma_skl), of the employer's (suma_skl_zak) and of all the employer's charges (suma_sklfp_zak), and the
-- days and hours of the list's period from the time records: nominal (nom), worked (prc), absences (PrcRCPAbsPrm) of leave
-- (url), of benefit (zas), other paid (nbp) and unpaid (nbn), standby hours (godz_pos, prcilgp) and the settlement's plus
-- (godz_rozl, prcrozlp) and minus (godz_rozl_n, prcrozlm) hours.
CREATE PROCEDURE pPlcListaPoz_lst(lista_poz_id bigint, lista_id bigint, pracownik_id bigint, lista_osob_id bigint,
  czy_zasadnicza boolean, czy_korekta boolean, czy_skoryg boolean, usr_id bigint)
BEGIN
  SELECT z.*, p.nrewid, p.nrakt, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, p.data_zatr, p.data_zwol, p.bank, p.nr_konta,
    IFNULL(km.nazwa, '') AS komorka, IFNULL(gr.symbol, '') AS grupa, z.wyplata AS do_wyplaty, fPrcBool(z.wyplatap > 0) AS czy_przelew,
    fPrcBool(z.netto < 0 OR z.wyplata < 0 OR g.lista_poz_id IS NULL) AS czy_blad,
    fPrcBool(EXISTS (SELECT 1 FROM PlcLista k JOIN PlcListaPoz kz ON kz.lista_id = k.lista_id WHERE k.lista_id_kor = z.lista_id AND kz.pracownik_id = z.pracownik_id)) AS czy_skoryg,
    IFNULL(g.usr_mod, '') AS usr_mod, IFNULL(g.grpwyn, 0.00) AS grpwyn, 0.00 AS grppre, IFNULL(g.grpdod, 0.00) AS grpdod, 0.00 AS grpcho, IFNULL(g.grpzus, 0.00) AS grpzus,
    z.podeme AS podem, z.podren AS podre, z.podcho AS podch, z.podwyp AS podwy, z.czy_edit_koszty AS kosztyp, 'Koszty uzyskania' AS koszty_lbl,
    IFNULL((SELECT pp.podprc FROM PracownikPlc pp WHERE pp.pracownik_id = z.pracownik_id AND pp.czy_podprc),
      IFNULL((SELECT t.stawka FROM PlcPrmPod t WHERE t.rok = (SELECT MAX(x.rok) FROM PlcPrmPod x WHERE x.rok <= o.rok) ORDER BY t.dochod_od LIMIT 1), 0.00)) AS podprc,
    z.skleme + z.sklren + z.sklcho AS suma_skl, z.skleme_zak + z.sklren_zak + z.sklwyp_zak AS suma_skl_zak,
    z.skleme_zak + z.sklren_zak + z.sklwyp_zak + z.sklfp_zak + z.sklfgsp_zak + z.sklfep_zak AS suma_sklfp_zak,
    IFNULL((SELECT a.tytub FROM PracownikZUA a WHERE a.pracownik_id = z.pracownik_id ORDER BY a.zua_id DESC LIMIT 1), '') AS tytub,
    fPrcBool(NOT EXISTS (SELECT 1 FROM PracownikZUA a WHERE a.pracownik_id = z.pracownik_id AND a.tytub <> '')) AS tytub_blad,
    CAST(IFNULL(d.dni_nom, 0) AS DECIMAL(12,2)) AS dni_nom, CAST(IFNULL(d.godz_nom, 0) AS DECIMAL(12,2)) AS godz_nom,
    CAST(IFNULL(d.dni_prc, 0) AS DECIMAL(12,2)) AS dni_prc, CAST(IFNULL(d.godz_prc, 0) AS DECIMAL(12,2)) AS godz_prc,
    CAST(IFNULL(d.dni_url, 0) AS DECIMAL(12,2)) AS dni_url, CAST(IFNULL(d.godz_url, 0) AS DECIMAL(12,2)) AS godz_url,
    CAST(IFNULL(d.dni_zas, 0) AS DECIMAL(12,2)) AS dni_zas, CAST(IFNULL(d.godz_zas, 0) AS DECIMAL(12,2)) AS godz_zas,
    CAST(IFNULL(d.dni_nbp, 0) AS DECIMAL(12,2)) AS dni_nbp, CAST(IFNULL(d.godz_nbp, 0) AS DECIMAL(12,2)) AS godz_nbp,
    CAST(IFNULL(d.dni_nbn, 0) AS DECIMAL(12,2)) AS dni_nbn, CAST(IFNULL(d.godz_nbn, 0) AS DECIMAL(12,2)) AS godz_nbn,
    CAST(IFNULL(d.godz_pos, 0) AS DECIMAL(12,2)) AS godz_pos, CAST(IFNULL(d.godz_rozl, 0) AS DECIMAL(12,2)) AS godz_rozl,
    CAST(IFNULL(d.godz_rozl_n, 0) AS DECIMAL(12,2)) AS godz_rozl_n
  FROM PlcListaPoz z JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
    JOIN PlcLista l ON l.lista_id = z.lista_id JOIN Okres o ON o.okres_id = l.okres_id
    LEFT JOIN PrcSloKomorka km ON km.komorka_id = p.komorka_id
    LEFT JOIN PrcSloGrupa gr ON gr.grupa_id = p.grupa_id
    LEFT JOIN (SELECT k.lista_poz_id, SUM(IF(s.czy_zasadnicza AND NOT s.czy_potracenie, k.wartosc, 0)) AS grpwyn,
                 SUM(IF(s.czy_dodatkowa AND NOT s.czy_potracenie, k.wartosc, 0)) AS grpdod, SUM(IF(k.skladnik_id IN (101, 102), k.wartosc, 0)) AS grpzus,
                 SUBSTRING_INDEX(GROUP_CONCAT(IF(k.czy_edit_usr, k.usr_ins, NULL) ORDER BY k.lista_skl_id DESC), ',', 1) AS usr_mod
               FROM PlcListaPozSkl k LEFT JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id
               WHERE IFNULL(lista_id, 0) = 0 OR k.lista_id = lista_id GROUP BY k.lista_poz_id) g ON g.lista_poz_id = z.lista_poz_id
    LEFT JOIN (SELECT c.lista_poz_id, SUM(c.nomilgr > 0) AS dni_nom, SUM(c.nomilgr) AS godz_nom, SUM(c.prcilgr > 0) AS dni_prc,
                 SUM(c.prcilgr) AS godz_prc, SUM(c.t = 1) AS dni_url, SUM(IF(c.t = 1, c.absilg, 0)) AS godz_url, SUM(c.t = 2) AS dni_zas,
                 SUM(IF(c.t = 2, c.absilg, 0)) AS godz_zas, SUM(c.t = 3) AS dni_nbp, SUM(IF(c.t = 3, c.absilg, 0)) AS godz_nbp,
                 SUM(c.t = 4) AS dni_nbn, SUM(IF(c.t = 4, c.absilg, 0)) AS godz_nbn, SUM(c.prcilgp) AS godz_pos,
                 SUM(c.prcrozlp) AS godz_rozl, SUM(c.prcrozlm) AS godz_rozl_n
               FROM (SELECT y.lista_poz_id, r.nomilgr, r.prcilgr, r.absilg, r.prcilgp, r.prcrozlp, r.prcrozlm,
                       CASE WHEN r.abs_id = 0 THEN 0 WHEN a.czy_urlop THEN 1 WHEN a.czy_zasilek THEN 2 WHEN a.czy_platne THEN 3 ELSE 4 END AS t
                     FROM PlcListaPoz y JOIN PlcLista yl ON yl.lista_id = y.lista_id JOIN Okres yo ON yo.okres_id = yl.okres_id
                       JOIN PrcRCP r ON r.pracownik_id = y.pracownik_id AND r.data BETWEEN yo.okres_od AND yo.okres_do
                       LEFT JOIN PrcRCPAbsPrm a ON a.abs_id = r.abs_id
                     WHERE IFNULL(lista_id, 0) = 0 OR y.lista_id = lista_id) c
               GROUP BY c.lista_poz_id) d ON d.lista_poz_id = z.lista_poz_id
  WHERE (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id) AND (IFNULL(lista_id, 0) = 0 OR z.lista_id = lista_id)
    AND (IFNULL(pracownik_id, 0) = 0 OR z.pracownik_id = pracownik_id)
  ORDER BY p.nazwisko, p.imie, z.lista_poz_id;
END$$

-- The lines of a position (lista_skl_id 0 = all of them) of panel grupa: 0 = every component line, 1 (BRUTTO) = the
-- pay lines, 3 (deductions) = the deduction lines; the other panels list the position's amounts that make them up
-- (2 NETTO, 4 employer charges, 5 costs, 6 payout, 7 PPK, 8 reliefs, 9 tax), rows with lista_skl_id 0 not editable;
-- 11 (days and hours) = every line with its iloscd/iloscg, then the position's days and hours (the most of its lines).
-- A line of a system component (czy_system) is made by the computation and is not editable either.
CREATE PROCEDURE pPlcListaPozSkl_lst(lista_poz_id bigint, lista_skl_id bigint, grupa smallint)
BEGIN
  SELECT u.*, fPrcBool(u.lista_skl_id <> 0 AND NOT u.czy_system) AS czy_edit, fPrcBool(u.usr) AS czy_edit_usr FROM (
  SELECT k.lista_skl_id, k.lista_id, k.lista_poz_id, k.pracownik_id, k.skladnik_id, IFNULL(s.nazwa, CONCAT('Składnik ', k.skladnik_id)) AS nazwa,
    IFNULL(s.czy_potracenie, 0) AS czy_potracenie, fPrcBool(IFNULL(s.czy_system, 0)) AS czy_system, k.iloscd, k.iloscg, k.iloscp, k.ilosc, k.wartosc_nom, k.wartosc,
    k.czy_edit_usr AS usr, k.skladnik_id AS sort
  FROM PlcListaPozSkl k LEFT JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id
  WHERE k.lista_poz_id = lista_poz_id AND (IFNULL(lista_skl_id, 0) = 0 OR k.lista_skl_id = lista_skl_id)
    AND IFNULL(grupa, 0) IN (0, 11, IF(IFNULL(s.czy_potracenie, 0), 3, 1))
  UNION ALL
  SELECT 0, z.lista_id, z.lista_poz_id, z.pracownik_id, 0, g.nazwa, 0, fPrcBool(0), 0.00, 0.00, 0.00, 0.00, 0.00,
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
    UNION ALL SELECT 7, 20, 'Podstawa PPK'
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
-- components (PracownikSkl) in force in the list's period and what the module settles for that
-- period; refused on an approved list. First it gives back what the positions took before
-- (pPlcListaZwolnij), so a computation replaces it. Rule:
--   lines    = one PlcListaPozSkl row per component in force (ilosc 1, wartosc = its value as the employee's
--              components show it, fPracownikSklWartosc: with a component amount that amount times his value,
--              a percentage of it for a percent component; iloscd = the days of the employee's time records
--              (PrcRCP) in the period with hours worked (prcilgr > 0),
--              iloscg = the hours worked in them, SUM(prcilgr));
--              a line edited by the user (czy_edit_usr) is kept and its component not added again; only the
--              components the list's kind takes (PlcListaRodz of its payout PrcSloWyplata, none: 101): a social-fund
--              component (czy_funsocjal) when the kind has czy_prc_funcocjal, else a board one (czy_zarzad) with
--              czy_prc_zarzad, a supervisory board one (czy_rada) with czy_prc_rada, an additional one (czy_dodatkowa)
--              with czy_prc_dodatkowa, any other (or undefined) with czy_prc_zasadnicza;
--   taken    = the employee's entries of the list's period (okres_id) not on a list yet get the list:
--              benefit settlements in force (PrcAbsZasilekRoz, not corrected or cancelled; lista_id),
--              break settlements in force (PrcAbsPrzerwaRoz; lista_id), leave settlements in force
--              (PrcAbsUrlopRoz; lista_id and the position's lista_poz_id), car mileage (PrcSamochod; lista_id);
--   base pay = a line of a component marked czy_zasadnicza (not user-edited) is its amount (wartosc_nom)
--              less 1/30 of it a benefit day (zasilek_dni of the taken benefit settlements) and less
--              amount / the month's nominal hours for each working hour of the taken breaks in the period
--              (fPlcGodzRob; the month's nominal: PrcRCPKalendarzNom, else fPlcGodzRob of the period),
--              rounded to grosze, not below 0;
--   system lines (PlcListaSkl.czy_system, seeded): 101 the sickness and 102 the care benefits taken
--              (PrcAbsZasilek.zasilek_typ 2 = care; wartosc = SUM(kwota), iloscd = their days), 103 the car
--              mileage taken (SUM(kwota), ilosc = the km); the deductions of pPlcListaPotracenia (104 to 107);
--              the overtime, night work and minimum wage lines of pPlcListaPozDodatki (108 to 111);
--   brutto   = sum of the components that are not deductions (PlcListaSkl.czy_potracenie = 0,
--              an undefined component counts as pay); potrin = sum of the deductions;
--   przych_zwl = the lines free of tax and health contribution (103: the mileage, a refund of costs);
--   social insurance base (podcho = podwyp) = brutto less the lines free of social
--              contributions (101, 102, 103); the pension and disability bases (podeme, podren) the same, but
--              within the year's limit (PlcPrmZmi parameter 3 in force at the period's end; none: no limit)
--              less another payer's base of the year (PracownikPlc podemer_kwota of podemer_rok) and the employee's
--              bases on his earlier lists of the year (earlier period, or the same with a lower lista_id; a list
--              corrected for him by another does not count), not below 0; 0 once ZUS has told of the limit
--              (zus_infoprzekrocz set) from zus_infoprzekrocz_od, in that date's year, up to the period's end;
--              employee contributions skleme 9.76 % of podeme, sklren 1.5 % of podren, sklcho 2.45 % of podcho
--              (rounded to grosze);
--   health base podzdr = brutto - przych_zwl - those contributions; sklzdrz = 9 % of podzdr;
--   kwolfsc  = the social-fund free amount used: the lines the position's panel counts as "Kwota wolna FS"
--              (components czy_funsocjal and not czy_funsocjal_kwota) free of tax up to what is left of the
--              employee's yearly PracownikPlc.kwolfsc less the kwolfsc of his positions on the earlier lists of
--              the payout year (okres_id_wyp: an earlier payout period, or the same with a lower lista_id);
--              not in przych_zwl (it stays in the health base), income the tax forms do not count (vPlcPitPoz);
--   koszty   = monthly tax-deductible cost of the employee's costs type (PracownikPlc.koszty_typ:
--              0 basic 250.00, 1 raised 300.00, 2 none; at most podzdr - kwolfsc), unless typed on the position;
--   PPK      = for an employee with a registration (PracownikPPK) in force in the period (the latest one),
--              unless the list has czy_ppk_skl_nie: base ppkppod = the social base (podwyp, the pension base
--              before the limit), the employee's basic ppkspp and additional ppkspd at the rates of his latest
--              declaration up to the period's end (fPpkDekProcent kind 4 and 3), else the registration's
--              sklpodprc and skldodprc, the employer's basic ppkszp and additional ppkszd at sklpodzak and
--              skldodzak % (rounded to grosze);
--   tax base podpod = podzdr - kwolfsc - koszty + the employer's PPK (ppkszp + ppkszd) rounded to whole zloty (not below 0);
--   ulgap    = podatek of the first bracket of PlcPrmPod for the latest year up to the list's year
--              divided by the employee's ulga (12, 24 or 36), 0 without relief (czy_ulgap);
--              no PracownikPlc row: basic costs and 1/12;
--   podnal   = podpod * stawka % of that bracket (the employee's own podprc when czy_podprc), rounded to grosze;
--   podatek  = podnal - ulgap, rounded to whole zloty, not below 0; with the list's czy_ulgap no relief
--              (ulgap 0) for a position not paid out (netto without the relief less potrin and the
--              employee's PPK not above 0);
--   netto    = brutto - employee contributions - sklzdrz - podatek; wyplata = netto - potrin - the
--              employee's PPK (ppkspp + ppkspd);
--   employer contributions: skleme_zak 9.76 % of podeme, sklren_zak 6.5 % of podren; sklwyp_zak of the social
--              base podwyp at the rate of parameter 4 (PlcPrmZmi, in force at the period's end); of the pension
--              base podeme (after the yearly limit): sklfp_zak at the rate of parameter 5, sklfgsp_zak (FGŚP)
--              0.10 %, sklfep_zak (FEP) 1.50 % for an employee whose special-conditions work (PracownikFEP
--              warunki_od - warunki_do) falls in the period; FP and FGŚP none once the employee's exemption
--              date (PracownikPlc skl_fp_brak, skl_fgsp_brak) is not after the period's end;
--   deductions from the payout (pPlcListaPotracenia), after netto: garnishments when the list has
--              czy_egzekucje, KZP and company loans when it has czy_kzp;
--   overtime hours 50 % (godz_n050), 100 % (godz_n100) and night hours (godz_noc) = the sums of prcilgn50,
--              prcilgn100 and prcilgn of the time records in the period when the list has czy_generowac
--              (else 0), unless set by hand (their b flag).
CREATE PROCEDURE pPlcLista_przelicz(lista_id bigint, lista_poz_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_od, v_do datetime;
  DECLARE v_okres bigint;
  DECLARE v_nom decimal(9,2);
  SELECT o.okres_od, o.okres_do, o.okres_id INTO v_od, v_do, v_okres
    FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id WHERE l.lista_id = lista_id;
  IF v_od IS NULL THEN
    SET blad = -100, info = 'Nie ma takiej listy płac !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  CALL pPlcListaZwolnij(lista_id, lista_poz_id);
  DELETE k FROM PlcListaPozSkl k WHERE k.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR k.lista_poz_id = lista_poz_id) AND NOT k.czy_edit_usr;
  INSERT INTO PlcListaPozSkl (lista_id, lista_poz_id, pracownik_id, skladnik_id, iloscd, iloscg, ilosc, wartosc_nom, wartosc, usr_ins)
    SELECT z.lista_id, z.lista_poz_id, z.pracownik_id, s.skladnik_id, IFNULL(r.dni, 0), IFNULL(r.godz, 0), 1,
      fPracownikSklWartosc(s.skladnik_id, s.wartosc), fPracownikSklWartosc(s.skladnik_id, s.wartosc), IFNULL(usr_ins, '')
    FROM PlcListaPoz z JOIN PracownikSkl s ON s.pracownik_id = z.pracownik_id
      LEFT JOIN (SELECT c.pracownik_id, SUM(c.prcilgr > 0) AS dni, SUM(c.prcilgr) AS godz FROM PrcRCP c
        WHERE c.data BETWEEN v_od AND v_do GROUP BY c.pracownik_id) r ON r.pracownik_id = z.pracownik_id
      LEFT JOIN PlcListaSkl d ON d.skladnik_id = s.skladnik_id JOIN PlcLista l ON l.lista_id = z.lista_id
      LEFT JOIN PrcSloWyplata w ON w.wyplata_id = l.wyplata_id JOIN PlcListaRodz t ON t.rodzaj_id = IFNULL(w.rodzaj_id, 101)
    WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
      AND s.data_od <= v_do AND IFNULL(s.data_do, v_od) >= v_od
      AND CASE WHEN d.czy_funsocjal THEN t.czy_prc_funcocjal WHEN d.czy_zarzad THEN t.czy_prc_zarzad WHEN d.czy_rada THEN t.czy_prc_rada
        WHEN d.czy_dodatkowa THEN t.czy_prc_dodatkowa ELSE t.czy_prc_zasadnicza END
      AND NOT EXISTS (SELECT 1 FROM PlcListaPozSkl e WHERE e.lista_poz_id = z.lista_poz_id AND e.skladnik_id = s.skladnik_id);
  UPDATE PlcListaPoz z LEFT JOIN (SELECT c.pracownik_id, SUM(c.prcilgn50) AS n050, SUM(c.prcilgn100) AS n100, SUM(c.prcilgn) AS noc
      FROM PrcRCP c WHERE c.data BETWEEN v_od AND v_do AND (SELECT l.czy_generowac FROM PlcLista l WHERE l.lista_id = lista_id)
      GROUP BY c.pracownik_id) r ON r.pracownik_id = z.pracownik_id
  SET z.godz_n050 = IF(z.godz_n050b, z.godz_n050, IFNULL(r.n050, 0)), z.godz_n100 = IF(z.godz_n100b, z.godz_n100, IFNULL(r.n100, 0)),
    z.godz_noc = IF(z.godz_nocb, z.godz_noc, IFNULL(r.noc, 0))
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  -- The entries of the period the positions take.
  UPDATE PrcAbsZasilekRoz r JOIN PrcAbsZasilek a ON a.zasilek_id = r.zasilek_id
    JOIN PlcListaPoz z ON z.pracownik_id = a.pracownik_id AND z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
  SET r.lista_id = lista_id
  WHERE r.okres_id = v_okres AND r.lista_id = 0 AND NOT r.czy_skoryg AND NOT r.czy_anuluj;
  UPDATE PrcAbsPrzerwaRoz r JOIN PrcAbsPrzerwa a ON a.przerwa_id = r.przerwa_id
    JOIN PlcListaPoz z ON z.pracownik_id = a.pracownik_id AND z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
  SET r.lista_id = lista_id
  WHERE r.okres_id = v_okres AND r.lista_id = 0 AND NOT r.czy_skoryg AND NOT r.czy_anuluj;
  UPDATE PrcAbsUrlopRoz r JOIN PrcAbsUrlop a ON a.urlop_id = r.urlop_id
    JOIN PlcListaPoz z ON z.pracownik_id = a.pracownik_id AND z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
  SET r.lista_id = lista_id, r.lista_poz_id = z.lista_poz_id
  WHERE r.okres_id = v_okres AND r.lista_id IS NULL AND NOT r.czy_skoryg AND NOT r.czy_anuluj;
  UPDATE PrcSamochod s
    JOIN PlcListaPoz z ON z.pracownik_id = s.pracownik_id AND z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
  SET s.lista_id = lista_id
  WHERE s.okres_id = v_okres AND s.lista_id IS NULL;

  -- The base pay less the benefit days and the breaks' working hours.
  SET v_nom = IFNULL((SELECT n.godz FROM PrcRCPKalendarzNom n WHERE n.rok = YEAR(v_od) AND n.msc = MONTH(v_od)), fPlcGodzRob(v_od, v_do));
  UPDATE PlcListaPozSkl k JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id AND s.czy_zasadnicza AND NOT s.czy_potracenie
    JOIN PlcListaPoz z ON z.lista_poz_id = k.lista_poz_id
  SET k.wartosc = GREATEST(k.wartosc_nom
      - ROUND(k.wartosc_nom / 30 * IFNULL((SELECT SUM(r.zasilek_dni) FROM PrcAbsZasilekRoz r JOIN PrcAbsZasilek a ON a.zasilek_id = r.zasilek_id
          WHERE r.lista_id = lista_id AND a.pracownik_id = z.pracownik_id), 0), 2)
      - IFNULL(ROUND(k.wartosc_nom / NULLIF(v_nom, 0) * (SELECT SUM(fPlcGodzRob(GREATEST(r.przerwa_od, v_od), LEAST(r.przerwa_do, v_do))) FROM PrcAbsPrzerwaRoz r
          JOIN PrcAbsPrzerwa a ON a.przerwa_id = r.przerwa_id WHERE r.lista_id = lista_id AND a.pracownik_id = z.pracownik_id), 2), 0), 0)
  WHERE k.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR k.lista_poz_id = lista_poz_id) AND NOT k.czy_edit_usr;

  -- The benefits and the car mileage on lines of their own.
  INSERT INTO PlcListaPozSkl (lista_id, lista_poz_id, pracownik_id, skladnik_id, iloscd, ilosc, wartosc_nom, wartosc, usr_ins)
    SELECT z.lista_id, z.lista_poz_id, z.pracownik_id, IF(a.zasilek_typ = 2, 102, 101), SUM(r.zasilek_dni), 1, SUM(r.kwota), SUM(r.kwota), IFNULL(usr_ins, '')
    FROM PlcListaPoz z JOIN PrcAbsZasilek a ON a.pracownik_id = z.pracownik_id JOIN PrcAbsZasilekRoz r ON r.zasilek_id = a.zasilek_id AND r.lista_id = z.lista_id
    WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
    GROUP BY z.lista_poz_id, IF(a.zasilek_typ = 2, 102, 101);
  INSERT INTO PlcListaPozSkl (lista_id, lista_poz_id, pracownik_id, skladnik_id, iloscd, ilosc, wartosc_nom, wartosc, usr_ins)
    SELECT z.lista_id, z.lista_poz_id, z.pracownik_id, 103, 0, SUM(s.ilosc), SUM(s.kwota), SUM(s.kwota), IFNULL(usr_ins, '')
    FROM PlcListaPoz z JOIN PrcSamochod s ON s.pracownik_id = z.pracownik_id AND s.lista_id = z.lista_id
    WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
    GROUP BY z.lista_poz_id;

  CALL pPlcListaPozOblicz(lista_id, lista_poz_id);
  CALL pPlcListaPotracenia(lista_id, lista_poz_id, usr_ins);
  CALL pPlcListaPozOblicz(lista_id, lista_poz_id);
  SET blad = 0, info = '';
END$$

-- The amounts of the positions of a list (lista_poz_id 0 = all of them) from their lines, by the rule above.
CREATE PROCEDURE pPlcListaPozOblicz(lista_id bigint, lista_poz_id bigint)
BEGIN
  DECLARE v_od, v_do datetime;
  DECLARE v_rok int;
  DECLARE v_okres, v_okres_wyp bigint;
  DECLARE v_ppk_nie, v_ulgap boolean;
  DECLARE v_stawka, v_kwota, v_wyp, v_fp, v_limit decimal(18,4);
  SELECT o.okres_od, o.okres_do, o.rok, o.okres_id, l.okres_id_wyp, l.czy_ppk_skl_nie, l.czy_ulgap
    INTO v_od, v_do, v_rok, v_okres, v_okres_wyp, v_ppk_nie, v_ulgap
    FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id WHERE l.lista_id = lista_id;
  SELECT p.stawka, p.podatek INTO v_stawka, v_kwota FROM PlcPrmPod p
    WHERE p.rok = (SELECT MAX(x.rok) FROM PlcPrmPod x WHERE x.rok <= v_rok) ORDER BY p.dochod_od LIMIT 1;
  SET v_wyp = IFNULL((SELECT z.wartosc FROM PlcPrmZmi z WHERE z.numer = 4 AND z.data_od <= v_do ORDER BY z.data_od DESC LIMIT 1), 0);
  SET v_fp = IFNULL((SELECT z.wartosc FROM PlcPrmZmi z WHERE z.numer = 5 AND z.data_od <= v_do ORDER BY z.data_od DESC LIMIT 1), 0);
  SET v_limit = (SELECT z.wartosc FROM PlcPrmZmi z WHERE z.numer = 3 AND z.data_od <= v_do ORDER BY z.data_od DESC LIMIT 1);
  CALL pPlcListaPozDodatki(lista_id, lista_poz_id);

  UPDATE PlcListaPoz z
    LEFT JOIN (SELECT k.lista_poz_id,
                 SUM(IF(IFNULL(d.czy_potracenie, 0), 0, k.wartosc)) AS brutto,
                 SUM(IF(IFNULL(d.czy_potracenie, 0), k.wartosc, 0)) AS potrin,
                 SUM(IF(k.skladnik_id IN (101, 102, 103), k.wartosc, 0)) AS bez_spol,
                 SUM(IF(k.skladnik_id = 103, k.wartosc, 0)) AS bez_pod
               FROM PlcListaPozSkl k LEFT JOIN PlcListaSkl d ON d.skladnik_id = k.skladnik_id
               WHERE k.lista_id = lista_id GROUP BY k.lista_poz_id) k ON k.lista_poz_id = z.lista_poz_id
  SET z.brutto = IFNULL(k.brutto, 0), z.potrin = IFNULL(k.potrin, 0), z.przych_zwl = IFNULL(k.bez_pod, 0),
    z.podeme = IFNULL(k.brutto - k.bez_spol, 0), z.podwyp = IFNULL(k.brutto - k.bez_spol, 0)
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  -- The pension and disability bases within what is left of the year's limit.
  UPDATE PlcListaPoz z JOIN (
      SELECT x.lista_poz_id, IF(p.zus_infoprzekrocz <> '' AND YEAR(p.zus_infoprzekrocz_od) = v_rok AND p.zus_infoprzekrocz_od <= v_do, 0,
          v_limit - IF(p.podemer_rok = v_rok, IFNULL(p.podemer_kwota, 0), 0)) AS reszta, IFNULL(e.eme, 0) AS eme, IFNULL(e.ren, 0) AS ren
      FROM PlcListaPoz x LEFT JOIN PracownikPlc p ON p.pracownik_id = x.pracownik_id
        LEFT JOIN (SELECT y.pracownik_id, SUM(y.podeme) AS eme, SUM(y.podren) AS ren FROM PlcListaPoz y
            JOIN PlcLista l ON l.lista_id = y.lista_id JOIN Okres o ON o.okres_id = l.okres_id
          WHERE o.rok = v_rok AND (l.okres_id < v_okres OR l.okres_id = v_okres AND l.lista_id < lista_id)
            AND NOT EXISTS (SELECT 1 FROM PlcLista k JOIN PlcListaPoz kz ON kz.lista_id = k.lista_id WHERE k.lista_id_kor = l.lista_id AND kz.pracownik_id = y.pracownik_id)
          GROUP BY y.pracownik_id) e ON e.pracownik_id = x.pracownik_id
      WHERE x.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR x.lista_poz_id = lista_poz_id)) r ON r.lista_poz_id = z.lista_poz_id
  SET z.podeme = LEAST(z.podwyp, GREATEST(IFNULL(r.reszta - r.eme, z.podwyp), 0)), z.podren = LEAST(z.podwyp, GREATEST(IFNULL(r.reszta - r.ren, z.podwyp), 0));

  UPDATE PlcListaPoz z
  SET z.podcho = z.podwyp,
    z.skleme = ROUND(z.podeme * 0.0976, 2), z.sklren = ROUND(z.podren * 0.015, 2), z.sklcho = ROUND(z.podcho * 0.0245, 2),
    z.skleme_zak = ROUND(z.podeme * 0.0976, 2), z.sklren_zak = ROUND(z.podren * 0.065, 2),
    z.sklwyp_zak = ROUND(z.podwyp * v_wyp / 100, 2),
    z.sklfp_zak = IF(EXISTS (SELECT 1 FROM PracownikPlc p WHERE p.pracownik_id = z.pracownik_id AND p.skl_fp_brak <= v_do), 0, ROUND(z.podeme * v_fp / 100, 2)),
    z.sklfgsp_zak = IF(EXISTS (SELECT 1 FROM PracownikPlc p WHERE p.pracownik_id = z.pracownik_id AND p.skl_fgsp_brak <= v_do), 0, ROUND(z.podeme * 0.001, 2)),
    z.sklfep_zak = IF(EXISTS (SELECT 1 FROM PracownikFEP f WHERE f.pracownik_id = z.pracownik_id AND f.warunki_od <= v_do AND f.warunki_do >= v_od),
      ROUND(z.podeme * 0.015, 2), 0)
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  -- PPK of the registration in force in the period.
  UPDATE PlcListaPoz z LEFT JOIN (SELECT k.pracownik_id, IFNULL(fPpkDekProcent(k.pracownik_id, 4, v_do), k.sklpodprc) AS spp,
        IFNULL(fPpkDekProcent(k.pracownik_id, 3, v_do), k.skldodprc) AS spd, k.sklpodzak AS szp, k.skldodzak AS szd
      FROM PracownikPPK k WHERE NOT v_ppk_nie AND k.ppk_id = (SELECT n.ppk_id FROM PracownikPPK n WHERE n.pracownik_id = k.pracownik_id
        AND n.data_od <= v_do AND (n.data_do IS NULL OR n.data_do >= v_od) ORDER BY n.data_od DESC, n.ppk_id DESC LIMIT 1)) r ON r.pracownik_id = z.pracownik_id
  SET z.ppkppod = IF(r.pracownik_id IS NULL, 0, z.podwyp), z.ppkspp = IFNULL(ROUND(z.podwyp * r.spp / 100, 2), 0),
    z.ppkspd = IFNULL(ROUND(z.podwyp * r.spd / 100, 2), 0), z.ppkszp = IFNULL(ROUND(z.podwyp * r.szp / 100, 2), 0),
    z.ppkszd = IFNULL(ROUND(z.podwyp * r.szd / 100, 2), 0)
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  UPDATE PlcListaPoz z
  SET z.podzdr = z.brutto - z.przych_zwl - z.skleme - z.sklren - z.sklcho
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  -- The social-fund lines free of tax within what is left of the employee's yearly free amount.
  UPDATE PlcListaPoz z LEFT JOIN PracownikPlc p ON p.pracownik_id = z.pracownik_id
    LEFT JOIN (SELECT y.pracownik_id, SUM(y.kwolfsc) AS kwolfsc FROM PlcListaPoz y JOIN PlcLista l ON l.lista_id = y.lista_id
        WHERE l.okres_id_wyp DIV 100 = v_okres_wyp DIV 100 AND (l.okres_id_wyp < v_okres_wyp OR l.okres_id_wyp = v_okres_wyp AND l.lista_id < lista_id)
        GROUP BY y.pracownik_id) e ON e.pracownik_id = z.pracownik_id
  SET z.kwolfsc = LEAST(GREATEST(IFNULL(p.kwolfsc, 0) - IFNULL(e.kwolfsc, 0), 0), GREATEST(IFNULL((SELECT SUM(k.wartosc) FROM PlcListaPozSkl k
      JOIN PlcListaSkl d ON d.skladnik_id = k.skladnik_id WHERE k.lista_poz_id = z.lista_poz_id AND d.czy_funsocjal AND NOT d.czy_funsocjal_kwota), 0), 0))
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  UPDATE PlcListaPoz z
  SET z.sklzdrz = ROUND(z.podzdr * 0.09, 2), z.koszty = IF(z.czy_edit_koszty, z.koszty, LEAST(IFNULL((SELECT CASE p.koszty_typ
      WHEN 1 THEN 300.00 WHEN 2 THEN 0 ELSE 250.00 END FROM PracownikPlc p WHERE p.pracownik_id = z.pracownik_id), 250.00), GREATEST(z.podzdr - z.kwolfsc, 0))),
    z.podpod = GREATEST(ROUND(z.podzdr - z.kwolfsc - z.koszty + z.ppkszp + z.ppkszd, 0), 0)
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  UPDATE PlcListaPoz z
  SET z.ulgap = IFNULL((SELECT IF(p.czy_ulgap, ROUND(IFNULL(v_kwota, 0) / p.ulga, 2), 0) FROM PracownikPlc p WHERE p.pracownik_id = z.pracownik_id),
      ROUND(IFNULL(v_kwota, 0) / 12, 2)),
    z.podnal = ROUND(z.podpod * IFNULL((SELECT p.podprc FROM PracownikPlc p WHERE p.pracownik_id = z.pracownik_id AND p.czy_podprc), IFNULL(v_stawka, 0)) / 100, 2),
    z.podatek = GREATEST(ROUND(z.podnal - z.ulgap, 0), 0)
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  -- With czy_ulgap the relief only for a position paid out.
  UPDATE PlcListaPoz z SET z.ulgap = 0, z.podatek = GREATEST(ROUND(z.podnal, 0), 0)
  WHERE v_ulgap AND z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
    AND z.brutto - z.skleme - z.sklren - z.sklcho - z.sklzdrz - GREATEST(ROUND(z.podnal, 0), 0) - z.potrin - z.ppkspp - z.ppkspd <= 0;

  UPDATE PlcListaPoz z
  SET z.netto = z.brutto - z.skleme - z.sklren - z.sklcho - z.sklzdrz - z.podatek
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);

  UPDATE PlcListaPoz z
  SET z.wyplata = z.netto - z.potrin - z.ppkspp - z.ppkspd, z.wyplatap = z.netto - z.potrin - z.ppkspp - z.ppkspd - z.wyplatag
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);
END$$

-- The lines of the positions of list lista_id (lista_poz_id 0 = all of them) made from their hours and base
-- pay by the list's options, made again each time their amounts are computed (pPlcListaPozOblicz). The hourly
-- rate = the base pay (the amounts, wartosc_nom, of the lines of components marked czy_zasadnicza) over the
-- month's nominal hours (PrcRCPKalendarzNom, else fPlcGodzRob of the period); the minimum wage = PlcPrmZmi
-- parameter 1 in force at the period's end. Rule (amounts rounded to grosze, a line only when above 0):
--   czy_wypgnadl: 108 = godz_n050 x the hourly rate x 1.5, 109 = godz_n100 x the hourly rate x 2;
--   czy_wypgnoc:  110 = godz_noc x 20 % of the minimum wage over the month's nominal hours;
--   czy_wypgrown: 111 = the minimum wage less the base pay, when above it, in the part of the base pay the
--                 position pays (wartosc over wartosc_nom of those lines: benefit days and breaks less).
CREATE PROCEDURE pPlcListaPozDodatki(lista_id bigint, lista_poz_id bigint)
BEGIN
  DECLARE v_od, v_do datetime;
  DECLARE v_nadl, v_noc, v_rown boolean;
  DECLARE v_nom, v_min decimal(18,4);
  SELECT o.okres_od, o.okres_do, l.czy_wypgnadl, l.czy_wypgnoc, l.czy_wypgrown INTO v_od, v_do, v_nadl, v_noc, v_rown
    FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id WHERE l.lista_id = lista_id;
  SET v_nom = NULLIF(IFNULL((SELECT n.godz FROM PrcRCPKalendarzNom n WHERE n.rok = YEAR(v_od) AND n.msc = MONTH(v_od)), fPlcGodzRob(v_od, v_do)), 0);
  SET v_min = (SELECT z.wartosc FROM PlcPrmZmi z WHERE z.numer = 1 AND z.data_od <= v_do ORDER BY z.data_od DESC LIMIT 1);
  DELETE k FROM PlcListaPozSkl k WHERE k.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR k.lista_poz_id = lista_poz_id)
    AND k.skladnik_id IN (108, 109, 110, 111);
  INSERT INTO PlcListaPozSkl (lista_id, lista_poz_id, pracownik_id, skladnik_id, iloscg, ilosc, wartosc_nom, wartosc)
    SELECT t.lista_id, t.lista_poz_id, t.pracownik_id, t.skladnik_id, t.godz, 1, t.kwota, t.kwota FROM (
      SELECT z.lista_id, z.lista_poz_id, z.pracownik_id, n.skladnik_id,
        CASE n.skladnik_id WHEN 108 THEN z.godz_n050 WHEN 109 THEN z.godz_n100 WHEN 110 THEN z.godz_noc ELSE 0 END AS godz,
        ROUND(CASE n.skladnik_id WHEN 108 THEN z.godz_n050 * b.nom * 1.5 / v_nom WHEN 109 THEN z.godz_n100 * b.nom * 2 / v_nom
          WHEN 110 THEN z.godz_noc * v_min * 0.2 / v_nom ELSE (v_min - b.nom) * b.wyn / NULLIF(b.nom, 0) END, 2) AS kwota
      FROM PlcListaPoz z JOIN (SELECT 108 AS skladnik_id UNION ALL SELECT 109 UNION ALL SELECT 110 UNION ALL SELECT 111) n
          ON n.skladnik_id IN (IF(v_nadl, 108, 0), IF(v_nadl, 109, 0), IF(v_noc, 110, 0), IF(v_rown, 111, 0))
        LEFT JOIN (SELECT k.lista_poz_id, SUM(k.wartosc_nom) AS nom, SUM(k.wartosc) AS wyn FROM PlcListaPozSkl k
            JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id AND s.czy_zasadnicza AND NOT s.czy_potracenie
          WHERE k.lista_id = lista_id GROUP BY k.lista_poz_id) b ON b.lista_poz_id = z.lista_poz_id
      WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)) t
    WHERE t.kwota > 0;
END$$

-- The working hours of the days d_od..d_do: 8 for each Monday to Friday that is not a public holiday
-- (PrcRCPKalendarzSwi), as the month's nominal of the definitions counts them.
CREATE FUNCTION fPlcGodzRob(d_od datetime, d_do datetime) RETURNS decimal(9,2) READS SQL DATA
BEGIN
  DECLARE d datetime DEFAULT DATE(d_od);
  DECLARE g decimal(9,2) DEFAULT 0;
  WHILE d <= d_do DO
    IF WEEKDAY(d) < 5 AND NOT EXISTS (SELECT 1 FROM PrcRCPKalendarzSwi s WHERE s.data = d) THEN SET g = g + 8; END IF;
    SET d = d + INTERVAL 1 DAY;
  END WHILE;
  RETURN g;
END$$

-- Gives back what the positions of list lista_id (lista_poz_id 0 = all of them) took: their employees'
-- benefit, break, leave settlements and car mileage taken by the list are free again (lista_id 0,
-- or NULL where the table keeps no list as NULL), the garnishment amounts (PrcEgzekucjePoz), KZP
-- operations (PrcKZPOpe) and loan repayments (PrcPozyczkaOpe) it made are removed.
CREATE PROCEDURE pPlcListaZwolnij(lista_id bigint, lista_poz_id bigint)
BEGIN
  DECLARE v_prc bigint;
  -- 0 = every employee of the list; -1 (nobody) for a position not on it.
  SET v_prc = IF(IFNULL(lista_poz_id, 0) = 0, 0,
    IFNULL((SELECT z.pracownik_id FROM PlcListaPoz z WHERE z.lista_poz_id = lista_poz_id AND z.lista_id = lista_id), -1));
  UPDATE PrcAbsZasilekRoz r JOIN PrcAbsZasilek a ON a.zasilek_id = r.zasilek_id SET r.lista_id = 0
    WHERE r.lista_id = lista_id AND v_prc IN (0, a.pracownik_id);
  UPDATE PrcAbsPrzerwaRoz r JOIN PrcAbsPrzerwa a ON a.przerwa_id = r.przerwa_id SET r.lista_id = 0
    WHERE r.lista_id = lista_id AND v_prc IN (0, a.pracownik_id);
  UPDATE PrcAbsUrlopRoz r JOIN PrcAbsUrlop a ON a.urlop_id = r.urlop_id SET r.lista_id = NULL, r.lista_poz_id = NULL
    WHERE r.lista_id = lista_id AND v_prc IN (0, a.pracownik_id);
  UPDATE PrcSamochod s SET s.lista_id = NULL WHERE s.lista_id = lista_id AND v_prc IN (0, s.pracownik_id);
  DELETE p FROM PrcEgzekucjePoz p JOIN PrcEgzekucje e ON e.egzekucje_id = p.egzekucje_id
    WHERE p.lista_id = lista_id AND v_prc IN (0, e.pracownik_id);
  DELETE FROM PrcKZPOpe WHERE PrcKZPOpe.lista_id = lista_id AND v_prc IN (0, PrcKZPOpe.pracownik_id);
  DELETE FROM PrcPozyczkaOpe WHERE PrcPozyczkaOpe.lista_id = lista_id AND v_prc IN (0, PrcPozyczkaOpe.pracownik_id);
END$$

-- The deductions of the positions of list lista_id (lista_poz_id 0 = all of them), once their netto
-- is computed; each made on the list's period (okres_id) and dated on its planned payout date (else the
-- period's end), czy_lista_plac, lista_id = the list. Rule:
--   czy_egzekucje: every garnishment of the employee not stopped (czy_stop) with a balance left (saldo
--              less the amounts collected, PrcEgzekucjePoz), alimony (czy_alimenty) first, then by date:
--              each takes at most its balance and what is left, after the garnishments taken before it
--              on the position, of its limits (of netto, rounded to grosze): alimony at most 3/5, the other
--              garnishments together at most 1/2, all of them together at most 3/5; a PrcEgzekucjePoz row each;
--   czy_kzp:   a KZP member (PrcKZPPrc.czy_kzp) pays his deposit wrt_skladka (a czy_skladka operation,
--              kzp_id 0); each KZP loan not stopped (czy_rata_stop) its rata, at most its balance (wartosc
--              less its czy_rata operations; a czy_rata operation); each company loan (PrcPozyczka) not
--              stopped whose first-installment period (okres1) is not after the list's period its rata1
--              while it has no repayment yet (rata1 > 0), else its rata, at most its balance (a PrcPozyczkaOpe);
--   lines:     system components 104 garnishments, 105 KZP deposits, 106 KZP installments, 107 company
--              loan installments, each the sum of what the position took.
CREATE PROCEDURE pPlcListaPotracenia(lista_id bigint, lista_poz_id bigint, usr_ins varchar(100))
BEGIN
  DECLARE v_okres, v_poz, v_poz_pop, v_egz_id bigint;
  DECLARE v_data datetime;
  DECLARE v_kzp, v_egz, v_alim boolean;
  DECLARE v_netto, v_saldo, v_kwota, v_suma, v_inne decimal(12,2);
  DECLARE v_koniec boolean DEFAULT FALSE;
  DECLARE c CURSOR FOR
    SELECT z.lista_poz_id, e.egzekucje_id, e.czy_alimenty, z.netto,
      e.saldo - IFNULL((SELECT SUM(p.kwota) FROM PrcEgzekucjePoz p WHERE p.egzekucje_id = e.egzekucje_id), 0)
    FROM PlcListaPoz z JOIN PrcEgzekucje e ON e.pracownik_id = z.pracownik_id AND NOT e.czy_stop
    WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
    ORDER BY z.lista_poz_id, e.czy_alimenty DESC, e.data, e.egzekucje_id;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_koniec = TRUE;
  SELECT l.okres_id, IFNULL(DATE(l.data_wyp_), o.okres_do), l.czy_kzp, l.czy_egzekucje INTO v_okres, v_data, v_kzp, v_egz
    FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id WHERE l.lista_id = lista_id;

  IF v_egz THEN
    SET v_poz_pop = 0;
    OPEN c;
    egz: LOOP
      FETCH c INTO v_poz, v_egz_id, v_alim, v_netto, v_saldo;
      IF v_koniec THEN LEAVE egz; END IF;
      IF v_poz <> v_poz_pop THEN SET v_suma = 0, v_inne = 0, v_poz_pop = v_poz; END IF;
      SET v_kwota = LEAST(v_saldo, GREATEST(LEAST(ROUND(v_netto * 0.6, 2) - v_suma, IF(v_alim, v_saldo, ROUND(v_netto * 0.5, 2) - v_inne)), 0));
      IF v_kwota > 0 THEN
        INSERT INTO PrcEgzekucjePoz (egzekucje_id, lista_id, data, kwota) VALUES (v_egz_id, lista_id, v_data, v_kwota);
        SET v_suma = v_suma + v_kwota, v_inne = v_inne + IF(v_alim, 0, v_kwota);
      END IF;
    END LOOP;
    CLOSE c;
  END IF;

  IF v_kzp THEN
    INSERT INTO PrcKZPOpe (kzp_id, pracownik_id, czy_skladka, kwota, data, czy_lista_plac, okres_id, lista_id, usr_ins)
      SELECT 0, z.pracownik_id, 1, k.wrt_skladka, v_data, 1, v_okres, lista_id, IFNULL(usr_ins, '')
      FROM PlcListaPoz z JOIN PrcKZPPrc k ON k.pracownik_id = z.pracownik_id AND k.czy_kzp AND k.wrt_skladka > 0
      WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id);
    INSERT INTO PrcKZPOpe (kzp_id, pracownik_id, czy_rata, kwota, data, czy_lista_plac, okres_id, lista_id, usr_ins)
      SELECT k.kzp_id, z.pracownik_id, 1, LEAST(k.rata, k.wartosc - IFNULL(s.suma, 0)), v_data, 1, v_okres, lista_id, IFNULL(usr_ins, '')
      FROM PlcListaPoz z JOIN PrcKZP k ON k.pracownik_id = z.pracownik_id AND NOT k.czy_rata_stop AND k.rata > 0
        LEFT JOIN (SELECT o.kzp_id, SUM(o.kwota) AS suma FROM PrcKZPOpe o WHERE o.czy_rata GROUP BY o.kzp_id) s ON s.kzp_id = k.kzp_id
      WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id) AND k.wartosc > IFNULL(s.suma, 0);
    INSERT INTO PrcPozyczkaOpe (pozyczka_id, pracownik_id, kwota, data, czy_lista_plac, okres_id, lista_id, usr_ins)
      SELECT p.pozyczka_id, z.pracownik_id, LEAST(IF(s.pozyczka_id IS NULL AND p.rata1 > 0, p.rata1, p.rata), p.wartosc - IFNULL(s.suma, 0)),
        v_data, 1, v_okres, lista_id, IFNULL(usr_ins, '')
      FROM PlcListaPoz z JOIN PrcPozyczka p ON p.pracownik_id = z.pracownik_id AND NOT p.czy_rata_stop
        LEFT JOIN (SELECT o.pozyczka_id, SUM(o.kwota) AS suma FROM PrcPozyczkaOpe o GROUP BY o.pozyczka_id) s ON s.pozyczka_id = p.pozyczka_id
      WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id) AND p.wartosc > IFNULL(s.suma, 0)
        AND IF(s.pozyczka_id IS NULL AND p.rata1 > 0, p.rata1, p.rata) > 0 AND (p.okres1 IS NULL OR p.okres1 <= (SELECT o.okres_do FROM Okres o WHERE o.okres_id = v_okres));
  END IF;

  INSERT INTO PlcListaPozSkl (lista_id, lista_poz_id, pracownik_id, skladnik_id, ilosc, wartosc_nom, wartosc, usr_ins)
    SELECT z.lista_id, z.lista_poz_id, z.pracownik_id, t.skladnik_id, 1, t.kwota, t.kwota, IFNULL(usr_ins, '')
    FROM PlcListaPoz z JOIN (
      SELECT 104 AS skladnik_id, e.pracownik_id, SUM(p.kwota) AS kwota FROM PrcEgzekucjePoz p JOIN PrcEgzekucje e ON e.egzekucje_id = p.egzekucje_id
        WHERE p.lista_id = lista_id GROUP BY e.pracownik_id
      UNION ALL SELECT IF(o.czy_rata, 106, 105), o.pracownik_id, SUM(o.kwota) FROM PrcKZPOpe o WHERE o.lista_id = lista_id
        GROUP BY IF(o.czy_rata, 106, 105), o.pracownik_id
      UNION ALL SELECT 107, o.pracownik_id, SUM(o.kwota) FROM PrcPozyczkaOpe o WHERE o.lista_id = lista_id GROUP BY o.pracownik_id) t
      ON t.pracownik_id = z.pracownik_id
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
-- Its symbol is the parameters' correction-list symbol (plc_symbol_korekty; a mask as fPrcMaska,
-- {numer} the highest number of correction lists in the year of the period + 1), the corrected list's own
-- when that is empty.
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
    SELECT 2, l.lista_id, l.wyplata_id, l.okres_id, l.okres_id_wyp, IF(IFNULL(k.plc_symbol_korekty, '') = '', l.symbol, fPrcMaska(k.plc_symbol_korekty,
        (SELECT IFNULL(MAX(fPrcMaskaNumer(k.plc_symbol_korekty, x.symbol, xo.okres_od, '', 0, '')), 0) + 1 FROM PlcLista x JOIN Okres xo ON xo.okres_id = x.okres_id WHERE x.lista_id_kor <> 0 AND xo.rok = o.rok), o.okres_od, '', 0, '')),
      TRIM(nazwa), IFNULL(czy_prywatna, 0), IFNULL(opis, ''), IFNULL(usr_ins, '')
    FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id LEFT JOIN PrcParametry k ON TRUE WHERE l.lista_id = lista_id_kor;
  SET lista_id = LAST_INSERT_ID();
  INSERT INTO PlcListaPoz (lista_id, pracownik_id)
    SELECT DISTINCT lista_id, z.pracownik_id FROM PlcListaPoz z JOIN dPracownik d ON d.dane_id = z.pracownik_id WHERE z.lista_id = lista_id_kor;
  DROP TEMPORARY TABLE IF EXISTS dPracownik;
  CALL pPlcLista_przelicz(lista_id, 0, usr_ins, blad, info);
  SET blad = 0, info = '';
END$$

-- The positions a printout of list lista_id takes: those of dListaPoz (dane_id = lista_poz_id) when
-- it has rows, else all of them; of the employees of the units of dKomorka (dane_id = komorka_id) when it has rows.
CREATE PROCEDURE pPlcListaWdrPoz(lista_id bigint)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dListaPoz (dane_id bigint, opis text);
  CREATE TEMPORARY TABLE IF NOT EXISTS dKomorka (dane_id bigint, opis text);
  DROP TEMPORARY TABLE IF EXISTS tWdrPoz;
  CREATE TEMPORARY TABLE tWdrPoz AS
    SELECT z.lista_poz_id FROM PlcListaPoz z JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
    WHERE z.lista_id = lista_id AND (NOT EXISTS (SELECT 1 FROM dListaPoz) OR z.lista_poz_id IN (SELECT d.dane_id FROM dListaPoz d))
      AND (NOT EXISTS (SELECT 1 FROM dKomorka) OR p.komorka_id IN (SELECT d.dane_id FROM dKomorka d));
  -- A set not sent by the next call must not be this call's set.
  DROP TEMPORARY TABLE IF EXISTS dListaPoz, dKomorka;
END$$

-- The payroll list printout: header (komorka = the names of the units of dKomorka), positions (by name), their
-- component lines, civil contracts (none).
CREATE PROCEDURE rPlcLista(lista_id bigint, czy_sort_komorka boolean)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dKomorka (dane_id bigint, opis text);
  SELECT l.lista_id, l.symbol, l.nazwa, o.nazwa AS okres, l.data_wyp, IFNULL((SELECT GROUP_CONCAT(k.nazwa ORDER BY k.nazwa SEPARATOR ', ')
      FROM PrcSloKomorka k WHERE k.komorka_id IN (SELECT d.dane_id FROM dKomorka d)), '') AS komorka, NOW() AS data_wdr
    FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id WHERE l.lista_id = lista_id;
  CALL pPlcListaWdrPoz(lista_id);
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

-- The system components of the lines the computation makes (pPlcLista_przelicz, pPlcListaPotracenia): pay free of
-- social contributions (the benefits: health contribution and tax as pay; the car mileage: neither) and deductions.
INSERT INTO PlcListaSkl (skladnik_id, skladnik_grp_id, nazwa, czy_potracenie, czy_ubzdro, czy_system, sort) VALUES
  (101, 0, 'Zasiłek chorobowy', 0, 1, 1, 101), (102, 0, 'Zasiłek opiekuńczy', 0, 1, 1, 102),
  (103, 0, 'Zwrot kosztów używania samochodu', 0, 0, 1, 103), (104, 901, 'Egzekucja komornicza', 1, 0, 1, 104),
  (105, 901, 'Wkład KZP', 1, 0, 1, 105), (106, 901, 'Rata pożyczki KZP', 1, 0, 1, 106),
  (107, 901, 'Rata pożyczki zakładowej', 1, 0, 1, 107);

-- The system components of the lines made from a position's hours and base pay (pPlcListaPozDodatki): pay as any other.
INSERT INTO PlcListaSkl (skladnik_id, skladnik_grp_id, nazwa, czy_potracenie, czy_ubzdro, czy_system, sort) VALUES
  (108, 0, 'Wynagrodzenie za godziny nadliczbowe 50 %', 0, 1, 1, 108), (109, 0, 'Wynagrodzenie za godziny nadliczbowe 100 %', 0, 1, 1, 109),
  (110, 0, 'Dodatek za pracę w porze nocnej', 0, 1, 1, 110), (111, 0, 'Wyrównanie do minimalnego wynagrodzenia', 0, 1, 1, 111);

INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_plc_listaplac_edit', 'cmb_okres', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_plc_listaplac_edit', 'cmb_okres_wyp', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_plc_listaplac_lista', 'filtr_cmb_pracownik', 'SELECT p.pracownik_id, CONCAT(p.nazwisko, '' '', p.imie) AS pracownik FROM Pracownik p ORDER BY p.nazwisko, p.imie'),
  ('frm_plc_listaplac_lista', 'cmb_filtr_okres', 'SELECT fPrcLong(0) AS okres_id, ''(wszystkie)'' AS nazwa, NULL AS okres_id_nad UNION ALL SELECT o.okres_id, o.nazwa, o.okres_id_nad FROM Okres o ORDER BY 1'),
  ('frm_plc_listaplac_lista', 'cmb_filtr_okres_wyp', 'SELECT fPrcLong(0) AS okres_id, ''(wszystkie)'' AS nazwa, NULL AS okres_id_nad UNION ALL SELECT o.okres_id, o.nazwa, o.okres_id_nad FROM Okres o ORDER BY 1'),
  ('frm_plc_listaplac_lista', 'cmb_filtr_wyplata', 'SELECT w.wyplata_id, w.symbol FROM PrcSloWyplata w ORDER BY w.symbol'),
  ('frm_plc_listaplac_lista', 'cmb_filtr_rodzaj', 'SELECT r.rodzaj_id, r.opis FROM PlcListaRodz r ORDER BY r.rodzaj_id'),
  ('frm_plc_listaplac_lista', 'cmb_filtr_komorka', 'SELECT k.komorka_id, k.nazwa FROM PrcSloKomorka k WHERE k.aktywny = 1 ORDER BY k.nazwa'),
  ('frm_plc_listaplac_lista', 'cmb_filtr_lista_osob', 'SELECT fPrcLong(0) AS lista_id, ''(wszyscy)'' AS nazwa UNION ALL SELECT l.lista_id, l.nazwa FROM PrcUsrLista l WHERE l.usr_id = @usr_id OR f_prc_usr_lista_usr(l.lista_id, @usr_id)'),
  ('frm_plc_listaplac_edit', 'cmb_wyplata', 'SELECT fPrcLong(0) AS wyplata_id, '''' AS symbol UNION ALL SELECT w.wyplata_id, w.symbol FROM PrcSloWyplata w');
