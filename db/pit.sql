-- Yearly tax forms (PIT-11 per employee, the employer's PIT-4R and PIT-8AR), their statuses and
-- colours, the payer's remuneration per month, and the tax ledger read from the closed payroll lists.
--
-- Amounts come from PlcListaPoz rows of closed lists (PlcLista.czy_zamknieta = 1) and the closed
-- civil-contract bills (the view vPlcPitPoz, db/umowa_ucp.sql) whose payout
-- period (okres_id_wyp = year * 100 + month) lies in the year. An entry without tax-deductible
-- costs (koszty = 0) is taxed at the flat rate (PIT-8AR); the others carry tax advances (PIT-11,
-- PIT-4R).
--
-- The form's XML (PlcPit.danexml) is what pl.gov.crd.PIT.DeklaracjaPIT.Generuj reads: a root
-- "Deklaracja" whose leaf elements are named like the columns of the printout tables of ds_pit
-- (T1 for PIT-11, PIT_4R, PIT_8AR), with Naglowek/KodFormularza@kodSystemowy "symbol (wersja)".

-- The employee's tax office (the PIT-11 goes there); the employee master has no column for it.
CREATE TABLE PracownikUSkarbowy (
  pracownik_id bigint NOT NULL PRIMARY KEY,
  uskarbowy_id bigint NOT NULL
);

CREATE TABLE PlcPitStatus (
  status_id bigint NOT NULL PRIMARY KEY,
  nazwa varchar(50) NOT NULL,
  kolor varchar(20) NOT NULL DEFAULT 'Black'
);
INSERT INTO PlcPitStatus (status_id, nazwa, kolor) VALUES
  (1, 'Wygenerowana', 'Black'), (2, 'Błędna', 'Red'), (3, 'Podpisana', 'Blue'),
  (4, 'Wysłana', 'DarkOrange'), (5, 'Przyjęta (UPO)', 'Green'), (6, 'Odrzucona', 'Purple');

CREATE TABLE PlcPit (
  pit_id bigint AUTO_INCREMENT PRIMARY KEY,
  rok int NOT NULL,
  czy_korekta boolean NOT NULL DEFAULT 0,
  przyczyna varchar(250) NOT NULL DEFAULT '',
  paczka_id bigint NOT NULL DEFAULT 0,
  pracownik_id bigint NOT NULL DEFAULT 0,
  uskarbowy_id bigint NULL,
  symbol varchar(12) NOT NULL,
  wersja_schemy varchar(10) NOT NULL,
  danexml longtext NOT NULL,
  przychod decimal(12,2) NOT NULL DEFAULT 0, koszty decimal(12,2) NOT NULL DEFAULT 0,
  dochod decimal(12,2) NOT NULL DEFAULT 0, zaliczka decimal(12,2) NOT NULL DEFAULT 0,
  sklspol decimal(12,2) NOT NULL DEFAULT 0, sklzdro decimal(12,2) NOT NULL DEFAULT 0,
  czy_tryb_real boolean NOT NULL DEFAULT 0,
  czy_blad boolean NOT NULL DEFAULT 0,
  checkinfo varchar(250) NOT NULL DEFAULT '',
  status_id bigint NOT NULL DEFAULT 1,
  danexml_podpis longtext NULL, podpis text NULL, usr_wrt varchar(100) NULL, data_wrt datetime NULL,
  refnr varchar(100) NULL, status_nr smallint NULL, status_opis varchar(250) NULL, usr_out varchar(100) NULL, data_out datetime NULL,
  danexml_upo longtext NULL, data_upo datetime NULL, usr_upo varchar(100) NULL,
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP, usr_ins varchar(100) NOT NULL DEFAULT '',
  data_edit datetime NULL, usr_edit varchar(100) NULL
);

-- The payer's remuneration (wynagrodzenie płatnika) per month (dane_id = okres_id): kwwynp off
-- the tax advances (PIT-4R), kwwynz off the flat-rate tax (PIT-8AR), each taken only with its
-- czy_ flag; czy_close* closes the month's amount.

INSERT INTO USkarbowy (symbol, nazwa) VALUES ('1471', 'Urząd Skarbowy Warszawa-Mokotów');

-- The employee list's person-set filter: everybody, or a set of the user's or shared with him.
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_plcpit_lista', 'cmb_lista_osob', 'SELECT fPrcLong(0) AS lista_id, ''Wszystkie osoby'' AS nazwa UNION ALL SELECT l.lista_id, l.nazwa FROM PrcUsrLista l WHERE l.usr_id = @usr_id OR f_prc_usr_lista_usr(l.lista_id, @usr_id)');

DELIMITER $$

-- Text put into XML with &, < and > escaped.
CREATE FUNCTION fPitXml(tekst text) RETURNS text DETERMINISTIC
BEGIN
  RETURN REPLACE(REPLACE(REPLACE(IFNULL(tekst, ''), '&', '&amp;'), '<', '&lt;'), '>', '&gt;');
END$$

-- An element <nazwa>wartosc</nazwa>.
CREATE FUNCTION fPitEl(nazwa varchar(50), wartosc text) RETURNS text DETERMINISTIC
BEGIN
  RETURN CONCAT('<', nazwa, '>', fPitXml(wartosc), '</', nazwa, '>');
END$$

-- The form's header: form code with its system code, variant, purpose (1 filing, 2 correction),
-- year and tax office code.
CREATE FUNCTION fPitNaglowek(symbol varchar(12), wersja varchar(10), czy_korekta boolean, rok int, urzad varchar(4)) RETURNS text DETERMINISTIC
BEGIN
  RETURN CONCAT('<Naglowek><KodFormularza kodSystemowy="', symbol, ' (', wersja, ')">', symbol, '</KodFormularza>',
    fPitEl('WariantFormularza', wersja), fPitEl('CelZlozenia', IF(czy_korekta, 2, 1)), fPitEl('Rok', rok),
    fPitEl('KodUrzedu', IFNULL(urzad, '')), '</Naglowek>');
END$$

-- Statuses with their colours (status_id 0 = all).
CREATE PROCEDURE pPlcPitStatus_lst(IN status_id bigint)
BEGIN
  SELECT s.status_id, s.nazwa, s.kolor FROM PlcPitStatus s
  WHERE status_id = 0 OR s.status_id = status_id ORDER BY s.status_id;
END$$


-- Adds a form (pit_id 0) for the employee and year; the tax office is the employee's; a form with
-- czy_blad gets status 2 (Błędna), otherwise 1 (Wygenerowana). Returns its id.
CREATE PROCEDURE pPlcPit(INOUT pit_id bigint, IN rok bigint, IN czy_korekta boolean, IN przyczyna varchar(250),
  IN paczka_id bigint, IN pracownik_id bigint, IN symbol varchar(12), IN wersja_schemy varchar(10), IN danexml longtext,
  IN przychod decimal(12,2), IN koszty decimal(12,2), IN dochod decimal(12,2), IN zaliczka decimal(12,2),
  IN sklspol decimal(12,2), IN sklzdro decimal(12,2), IN usr_ins varchar(100), IN czy_tryb_real boolean,
  IN czy_blad boolean, IN checkinfo varchar(250), OUT blad smallint, OUT info varchar(250))
BEGIN
  INSERT INTO PlcPit (rok, czy_korekta, przyczyna, paczka_id, pracownik_id, uskarbowy_id, symbol, wersja_schemy, danexml,
    przychod, koszty, dochod, zaliczka, sklspol, sklzdro, czy_tryb_real, czy_blad, checkinfo, status_id, usr_ins)
  SELECT rok, czy_korekta, IFNULL(przyczyna, ''), IFNULL(paczka_id, 0), pracownik_id,
    (SELECT pu.uskarbowy_id FROM PracownikUSkarbowy pu WHERE pu.pracownik_id = pracownik_id), symbol, wersja_schemy, danexml,
    przychod, koszty, dochod, zaliczka, sklspol, sklzdro, IFNULL(czy_tryb_real, 0), czy_blad, IFNULL(checkinfo, ''),
    IF(czy_blad, 2, 1), usr_ins;
  SET pit_id = LAST_INSERT_ID(), blad = 0, info = '';
END$$

-- Replaces the form's XML; a sent form (with a reference number) is refused. The signature is
-- dropped, the status follows czy_blad.
CREATE PROCEDURE pPlcPit_edit(IN pit_id bigint, IN danexml longtext, IN czy_blad boolean, IN checkinfo varchar(250),
  IN usr_edit varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcPit t WHERE t.pit_id = pit_id) THEN
    SET blad = -100, info = 'Nie znaleziono deklaracji.';
  ELSEIF EXISTS (SELECT 1 FROM PlcPit t WHERE t.pit_id = pit_id AND t.refnr IS NOT NULL) THEN
    SET blad = -100, info = 'Deklaracja została już wysłana - nie można jej zmienić.';
  ELSE
    UPDATE PlcPit t SET t.danexml = danexml, t.czy_blad = czy_blad, t.checkinfo = IFNULL(checkinfo, ''),
      t.status_id = IF(czy_blad, 2, 1), t.danexml_podpis = NULL, t.podpis = NULL, t.usr_wrt = NULL, t.data_wrt = NULL,
      t.usr_edit = usr_edit, t.data_edit = NOW()
    WHERE t.pit_id = pit_id;
    SET blad = 0, info = '';
  END IF;
END$$

-- tryb 1 deletes the form, tryb 2 takes it out of its package; a sent form is refused.
CREATE PROCEDURE pPlcPit_del(IN tryb smallint, IN pit_id bigint, IN usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  IF EXISTS (SELECT 1 FROM PlcPit t WHERE t.pit_id = pit_id AND t.refnr IS NOT NULL) THEN
    SET blad = -100, info = 'Deklaracja została już wysłana - nie można jej usunąć.';
  ELSEIF tryb = 2 THEN
    UPDATE PlcPit t SET t.paczka_id = 0 WHERE t.pit_id = pit_id;
    SET blad = 0, info = '';
  ELSE
    DELETE t FROM PlcPit t WHERE t.pit_id = pit_id;
    SET blad = 0, info = '';
  END IF;
END$$

-- Employees (pracownik_id 0 = all) with their income, costs and tax advances of the year's closed
-- lists (entries with costs), the number of their forms of the year and the status of the last one (colour kolor).
-- czy_przychod NULL = all, 1 = only those with income, 0 = only those without; paczka_id,
-- uskarbowy_id, status_id (0 = none) keep employees having a form in the package / office / status;
-- lista_osob_id (0 = none) keeps the employees of that person set (PrcUsrListaPoz). usr_id is not applied.
CREATE PROCEDURE pPlcPitPracownik_lst(IN pracownik_id bigint, IN rok int, IN czy_przychod boolean, IN paczka_id bigint,
  IN uskarbowy_id bigint, IN status_id bigint, IN lista_osob_id bigint, IN usr_id bigint)
BEGIN
  SELECT p.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel,
    CAST(IFNULL(d.przychod, 0) AS decimal(12,2)) AS przychod, CAST(IFNULL(d.koszty, 0) AS decimal(12,2)) AS koszty,
    CAST(IFNULL(d.zaliczka, 0) AS decimal(12,2)) AS zaliczka,
    CAST((SELECT COUNT(*) FROM PlcPit t WHERE t.pracownik_id = p.pracownik_id AND t.rok = rok) AS int) AS pit_ile,
    s.status_id, s.nazwa AS status, s.kolor
  FROM Pracownik p
  LEFT JOIN (SELECT z.pracownik_id, SUM(z.brutto) AS przychod, SUM(z.koszty) AS koszty, SUM(z.podatek) AS zaliczka
             FROM vPlcPitPoz z WHERE z.okres_id_wyp DIV 100 = rok AND z.koszty <> 0
             GROUP BY z.pracownik_id) d ON d.pracownik_id = p.pracownik_id
  LEFT JOIN PlcPitStatus s ON s.status_id = (SELECT t.status_id FROM PlcPit t WHERE t.pracownik_id = p.pracownik_id AND t.rok = rok
                                              ORDER BY t.pit_id DESC LIMIT 1)
  WHERE (pracownik_id = 0 OR p.pracownik_id = pracownik_id)
    AND (IFNULL(lista_osob_id, 0) = 0 OR p.pracownik_id IN (SELECT u.pracownik_id FROM PrcUsrListaPoz u WHERE u.lista_id = lista_osob_id))
    AND (czy_przychod IS NULL OR czy_przychod = (IFNULL(d.przychod, 0) <> 0))
    AND (IFNULL(paczka_id, 0) = 0 AND IFNULL(uskarbowy_id, 0) = 0 AND IFNULL(status_id, 0) = 0
         OR EXISTS (SELECT 1 FROM PlcPit t WHERE t.pracownik_id = p.pracownik_id AND t.rok = rok
                    AND (IFNULL(paczka_id, 0) = 0 OR t.paczka_id = paczka_id)
                    AND (IFNULL(uskarbowy_id, 0) = 0 OR t.uskarbowy_id = uskarbowy_id)
                    AND (IFNULL(status_id, 0) = 0 OR t.status_id = status_id)))
  ORDER BY p.nazwisko, p.imie;
END$$

-- Forms of the year (pracownik_id 0 = all, including the employer's PIT-4R and PIT-8AR) with
-- their status and colour; the other filters 0 = none.
CREATE PROCEDURE pPlcPitPracownik_lst_pit(IN pracownik_id bigint, IN rok int, IN paczka_id bigint, IN uskarbowy_id bigint, IN status_id bigint)
BEGIN
  SELECT t.pit_id, t.rok, t.symbol, t.wersja_schemy, t.czy_korekta, t.przyczyna, t.pracownik_id,
    IFNULL(CONCAT(p.nazwisko, ' ', p.imie), '') AS pracownik, t.paczka_id, t.przychod, t.koszty, t.dochod, t.zaliczka,
    t.sklspol, t.sklzdro, t.czy_blad, t.checkinfo, t.status_id, s.nazwa AS status, s.kolor, t.refnr, t.data_ins, t.usr_ins
  FROM PlcPit t
  JOIN PlcPitStatus s ON s.status_id = t.status_id
  LEFT JOIN Pracownik p ON p.pracownik_id = t.pracownik_id
  WHERE (pracownik_id = 0 OR t.pracownik_id = pracownik_id) AND (rok = 0 OR t.rok = rok)
    AND (paczka_id = 0 OR t.paczka_id = paczka_id) AND (uskarbowy_id = 0 OR t.uskarbowy_id = uskarbowy_id)
    AND (status_id = 0 OR t.status_id = status_id)
  ORDER BY t.pit_id;
END$$

-- The employee's tax ledger of the year: one row per payout month of the closed lists and bills (income,
-- costs, income less costs, social and health contributions, tax advance).
CREATE PROCEDURE pPlcPitKartoteka_lst(IN pracownik_id bigint, IN rok int)
BEGIN
  SELECT CAST(z.okres_id_wyp MOD 100 AS int) AS msc, z.okres_id_wyp AS okres_id,
    SUM(z.brutto) AS przychod, SUM(z.koszty) AS koszty, SUM(z.brutto - z.koszty) AS dochod,
    SUM(z.sklspol) AS sklspol, SUM(z.sklzdrz) AS sklzdro, SUM(z.podatek) AS zaliczka
  FROM vPlcPitPoz z
  WHERE z.pracownik_id = pracownik_id AND z.okres_id_wyp DIV 100 = rok
  GROUP BY z.okres_id_wyp ORDER BY z.okres_id_wyp;
END$$

-- The entries behind the ledger: the employee's rows of the year's closed lists and his closed bills.
CREATE PROCEDURE pPlcPitKartoteka_lst_poz(IN pracownik_id bigint, IN rok int)
BEGIN
  SELECT z.lista_poz_id, z.lista_id, z.symbol, z.nazwa, z.okres_id_wyp AS okres_id, z.brutto AS przychod, z.koszty,
    z.brutto - z.koszty AS dochod, z.sklspol, z.sklzdrz AS sklzdro, z.podatek AS zaliczka
  FROM vPlcPitPoz z
  WHERE z.pracownik_id = pracownik_id AND z.okres_id_wyp DIV 100 = rok
  ORDER BY z.okres_id_wyp, z.lista_id;
END$$

-- PIT-11 of the employee for the year: sums of the year's closed-list and bill entries with costs (income
-- brutto, costs, income less costs, social contributions skleme+sklren+sklcho, health
-- contribution sklzdrz, tax advances podatek) and the form's XML. Stores nothing (the caller adds
-- the form with pPlcPit). Refused when there is no income, or (not a correction) when the
-- employee already has a PIT-11 of that year.
CREATE PROCEDURE pPlcPitGeneruj(IN pracownik_id bigint, IN rok bigint, IN czy_korekta boolean, IN przyczyna varchar(250),
  OUT pit varchar(12), OUT wersja_schemy varchar(10), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_przychod, v_koszty, v_sklspol, v_sklzdro, v_zaliczka decimal(12,2);
  SET pit = 'PIT-11', wersja_schemy = '29', blad = 0, info = '';
  SELECT IFNULL(SUM(z.brutto), 0), IFNULL(SUM(z.koszty), 0), IFNULL(SUM(z.sklspol), 0),
    IFNULL(SUM(z.sklzdrz), 0), IFNULL(SUM(z.podatek), 0)
  INTO v_przychod, v_koszty, v_sklspol, v_sklzdro, v_zaliczka
  FROM vPlcPitPoz z
  WHERE z.pracownik_id = pracownik_id AND z.okres_id_wyp DIV 100 = rok AND z.koszty <> 0;
  IF v_przychod = 0 THEN
    SET blad = -100, info = CONCAT('Pracownik nie ma przychodów z zamkniętych list płac ani rachunków w roku ', rok, '.');
    LEAVE proc;
  END IF;
  IF NOT czy_korekta AND EXISTS (SELECT 1 FROM PlcPit t WHERE t.pracownik_id = pracownik_id AND t.rok = rok AND t.symbol = 'PIT-11') THEN
    SET blad = -100, info = CONCAT('Pracownik ma już PIT-11 za rok ', rok, ' - można wygenerować korektę.');
    LEAVE proc;
  END IF;
  SELECT p.pracownik_id, CAST(rok AS int) AS rok, v_przychod AS przychod, v_koszty AS koszty, v_przychod - v_koszty AS dochod,
    v_zaliczka AS zaliczka, v_sklspol AS sklspol, v_sklzdro AS sklzdro,
    CONCAT('<Deklaracja>', fPitNaglowek(pit, wersja_schemy, czy_korekta, rok, u.symbol),
      '<Podmiot1>', fPitEl('PlatnikKodKraju', 'PL'), '</Podmiot1>',
      '<Podmiot2>', fPitEl('PoNazwisko', p.nazwisko), fPitEl('PoImie', p.imie), fPitEl('PoPESEL', p.pesel),
      fPitEl('PoKodKraju', IFNULL(k.kod, 'PL')), '</Podmiot2>',
      '<PozycjeSzczegolowe>', fPitEl('Przychod', v_przychod), fPitEl('Koszty', v_koszty), fPitEl('Dochod', v_przychod - v_koszty),
      fPitEl('Zaliczka', v_zaliczka), fPitEl('SklSpol', v_sklspol), fPitEl('SklZdro', v_sklzdro), '</PozycjeSzczegolowe>',
      IF(czy_korekta, fPitEl('Przyczyna', przyczyna), ''), '</Deklaracja>') AS danexml
  FROM Pracownik p LEFT JOIN PracownikUSkarbowy pu ON pu.pracownik_id = p.pracownik_id
    LEFT JOIN USkarbowy u ON u.uskarbowy_id = pu.uskarbowy_id LEFT JOIN Kraj k ON k.kraj_id = p.kraj_id
  WHERE p.pracownik_id = pracownik_id;
END$$

-- The employer's yearly return of the year's closed lists and bills, stored as a form of pracownik 0
-- with the payer's tax office (ZusPlatnik uskarbowy_id) in its header:
-- PIT-4R (czy_ryczalt 0) = the tax advances of entries with costs per payout month, less the
-- payer's remuneration kwwynp of the year's months (where czy_kwwynp); PIT-8AR (1) = the
-- flat-rate tax of entries without costs per month, less kwwynz (where czy_kwwynz). Refused
-- with nothing to declare, or (not a correction) when the form of that year exists. Returns the
-- stored form.
CREATE PROCEDURE pPlcPitGenerujRoczna(IN czy_ryczalt boolean, IN usr_ins varchar(100), IN rok bigint, IN czy_korekta boolean,
  IN przyczyna varchar(250), OUT pit varchar(12), OUT wersja_schemy varchar(10), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_el varchar(10) DEFAULT IF(czy_ryczalt, 'Podatek', 'Zaliczka');
  DECLARE v_razem, v_wynplat decimal(12,2);
  DECLARE v_msc text;
  DECLARE v_us bigint;
  SET pit = IF(czy_ryczalt, 'PIT-8AR', 'PIT-4R'), wersja_schemy = IF(czy_ryczalt, '13', '12'), blad = 0, info = '';
  SELECT IFNULL(SUM(m.kwota), 0), GROUP_CONCAT(fPitEl(CONCAT(v_el, LPAD(m.msc, 2, '0')), m.kwota) ORDER BY m.msc SEPARATOR '')
  INTO v_razem, v_msc
  FROM (SELECT o.msc, CAST(IFNULL(SUM(z.podatek), 0) AS decimal(12,2)) AS kwota
        FROM Okres o
        LEFT JOIN vPlcPitPoz z ON z.okres_id_wyp = o.okres_id AND (z.koszty = 0) = czy_ryczalt
        WHERE o.rok = rok AND o.msc > 0 GROUP BY o.msc) m;
  IF v_razem = 0 THEN
    SET blad = -100, info = CONCAT('Brak podatku w roku ', rok, '.');
    LEAVE proc;
  END IF;
  IF NOT czy_korekta AND EXISTS (SELECT 1 FROM PlcPit t WHERE t.pracownik_id = 0 AND t.rok = rok AND t.symbol = pit) THEN
    SET blad = -100, info = CONCAT(pit, ' za rok ', rok, ' już jest.');
    LEAVE proc;
  END IF;
  SELECT IFNULL(SUM(IF(czy_ryczalt, IF(w.czy_kwwynz, w.kwwynz, 0), IF(w.czy_kwwynp, w.kwwynp, 0))), 0) INTO v_wynplat FROM PlcWynPlat w WHERE w.dane_id DIV 100 = rok;
  SELECT p.uskarbowy_id INTO v_us FROM ZusPlatnik p ORDER BY p.platnik_id LIMIT 1;
  INSERT INTO PlcPit (rok, czy_korekta, przyczyna, pracownik_id, uskarbowy_id, symbol, wersja_schemy, zaliczka, usr_ins, danexml)
  VALUES (rok, czy_korekta, IFNULL(przyczyna, ''), 0, v_us, pit, wersja_schemy, v_razem, usr_ins,
    CONCAT('<Deklaracja>', fPitNaglowek(pit, wersja_schemy, czy_korekta, rok, (SELECT u.symbol FROM USkarbowy u WHERE u.uskarbowy_id = v_us)),
      '<Podmiot1>', fPitEl('PlatnikKodKraju', 'PL'), fPitEl('PoKodKraju', 'PL'), '</Podmiot1>',
      '<PozycjeSzczegolowe>', v_msc, fPitEl(CONCAT(v_el, 'Razem'), v_razem), fPitEl('WynPlat', v_wynplat),
      fPitEl('DoZaplaty', v_razem - v_wynplat), '</PozycjeSzczegolowe>',
      IF(czy_korekta, fPitEl('Przyczyna', przyczyna), ''), '</Deklaracja>'));
  SELECT t.pit_id, t.rok, t.symbol, t.wersja_schemy, t.zaliczka, t.danexml FROM PlcPit t WHERE t.pit_id = LAST_INSERT_ID();
END$$

CREATE PROCEDURE pPlcPitGenerujPIT4R(IN usr_ins varchar(100), IN rok bigint, IN czy_korekta boolean, IN przyczyna varchar(250),
  OUT pit varchar(12), OUT wersja_schemy varchar(10), OUT blad smallint, OUT info varchar(250))
BEGIN
  CALL pPlcPitGenerujRoczna(0, usr_ins, rok, czy_korekta, przyczyna, pit, wersja_schemy, blad, info);
END$$

CREATE PROCEDURE pPlcPitGenerujPIT8AR(IN usr_ins varchar(100), IN rok bigint, IN czy_korekta boolean, IN przyczyna varchar(250),
  OUT pit varchar(12), OUT wersja_schemy varchar(10), OUT blad smallint, OUT info varchar(250))
BEGIN
  CALL pPlcPitGenerujRoczna(1, usr_ins, rok, czy_korekta, przyczyna, pit, wersja_schemy, blad, info);
END$$

-- One form with what its printouts need: XML, signed-by (the person the module's settings name to
-- sign PIT forms, pit_osoba_*, when filled; else the user who signed, else who made it, and no position),
-- reference number, office, countries, UPO and the employee.
CREATE PROCEDURE pPlcPitPaczka_lst_pit_xml(IN pit_id bigint)
BEGIN
  DECLARE v_imie, v_nazwisko, v_stanowisko varchar(250) DEFAULT '';
  SELECT m.pit_osoba_imie, m.pit_osoba_nazwisko, m.pit_osoba_stanowisko INTO v_imie, v_nazwisko, v_stanowisko
    FROM PrcParametry m ORDER BY m.parametry_id LIMIT 1;
  SELECT t.pit_id, IF(CONCAT(v_imie, v_nazwisko) <> '', v_imie, SUBSTRING_INDEX(IFNULL(t.usr_wrt, t.usr_ins), ' ', 1)) AS podpis_imie,
    IF(CONCAT(v_imie, v_nazwisko) <> '', v_nazwisko,
      IF(LOCATE(' ', IFNULL(t.usr_wrt, t.usr_ins)) > 0, SUBSTRING(IFNULL(t.usr_wrt, t.usr_ins), LOCATE(' ', IFNULL(t.usr_wrt, t.usr_ins)) + 1), '')) AS podpis_nazwisko,
    IF(CONCAT(v_imie, v_nazwisko) <> '', v_stanowisko, '') AS podpis_stanowisko, t.danexml, t.symbol, t.wersja_schemy, IFNULL(t.refnr, '') AS refnr,
    IFNULL(u.symbol, '') AS urzad_symbol, IFNULL(u.nazwa, '') AS urzad_nazwa, 'PL' AS platnik_kraj,
    IFNULL(k.kod, 'PL') AS podatnik_kraj, IFNULL(t.danexml_upo, '') AS danexml_upo,
    IFNULL(CONCAT(p.nazwisko, ' ', p.imie), '') AS pracownik
  FROM PlcPit t
  LEFT JOIN USkarbowy u ON u.uskarbowy_id = t.uskarbowy_id
  LEFT JOIN Pracownik p ON p.pracownik_id = t.pracownik_id
  LEFT JOIN Kraj k ON k.kraj_id = p.kraj_id
  WHERE t.pit_id = pit_id;
END$$



-- The tax ledger printout (WdrPrcKartotekaPit) of the year's closed-list and bill entries of the employees in
-- dPracownik (not sent = all employees): tryb 0 one row per entry (lista = the list's symbol),
-- 1 one row per payout month for all employees together, 2 one row per employee and month,
-- 3 one row per employee for the year. czy_msc_all adds the months without entries (tryb 1, 2)
-- as zero rows.
CREATE PROCEDURE rPlcKartotekaPitDane(IN tryb int, IN rok int, IN czy_msc_all boolean)
BEGIN
  DECLARE v_wszyscy boolean;
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis varchar(250));
  SET v_wszyscy = NOT EXISTS (SELECT 1 FROM dPracownik);
  DROP TEMPORARY TABLE IF EXISTS tKartotekaPit;
  CREATE TEMPORARY TABLE tKartotekaPit AS
    SELECT z.lista_poz_id, z.pracownik_id, CAST(z.okres_id_wyp MOD 100 AS int) AS msc, z.okres_id_wyp, z.symbol AS lista,
      z.brutto AS przychod, z.koszty, z.brutto - z.koszty AS dochod, z.sklspol,
      z.sklzdrz AS sklzdro, z.podatek AS zaliczka
    FROM vPlcPitPoz z
    WHERE z.okres_id_wyp DIV 100 = rok
      AND (v_wszyscy OR z.pracownik_id IN (SELECT d.dane_id FROM dPracownik d));
  DROP TEMPORARY TABLE IF EXISTS dPracownik;
  DROP TEMPORARY TABLE IF EXISTS tKartotekaPitPrc;
  CREATE TEMPORARY TABLE tKartotekaPitPrc AS SELECT DISTINCT k.pracownik_id FROM tKartotekaPit k;
  IF tryb = 0 THEN
    SELECT CAST(rok AS int) AS rok, p.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, k.msc, k.lista,
      k.przychod, k.koszty, k.dochod, k.sklspol, k.sklzdro, k.zaliczka
    FROM tKartotekaPit k JOIN Pracownik p ON p.pracownik_id = k.pracownik_id
    ORDER BY p.nazwisko, p.imie, k.okres_id_wyp, k.lista_poz_id;
  ELSEIF tryb = 1 THEN
    SELECT CAST(rok AS int) AS rok, CAST(0 AS signed) AS pracownik_id, '' AS pracownik, '' AS pesel, o.msc, '' AS lista,
      IFNULL(SUM(k.przychod), 0) AS przychod, IFNULL(SUM(k.koszty), 0) AS koszty, IFNULL(SUM(k.dochod), 0) AS dochod,
      IFNULL(SUM(k.sklspol), 0) AS sklspol, IFNULL(SUM(k.sklzdro), 0) AS sklzdro, IFNULL(SUM(k.zaliczka), 0) AS zaliczka
    FROM Okres o LEFT JOIN tKartotekaPit k ON k.msc = o.msc
    WHERE o.rok = rok AND o.msc > 0
    GROUP BY o.msc HAVING czy_msc_all OR COUNT(k.lista_poz_id) > 0 ORDER BY o.msc;
  ELSEIF tryb = 2 THEN
    SELECT CAST(rok AS int) AS rok, p.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, o.msc, '' AS lista,
      IFNULL(SUM(k.przychod), 0) AS przychod, IFNULL(SUM(k.koszty), 0) AS koszty, IFNULL(SUM(k.dochod), 0) AS dochod,
      IFNULL(SUM(k.sklspol), 0) AS sklspol, IFNULL(SUM(k.sklzdro), 0) AS sklzdro, IFNULL(SUM(k.zaliczka), 0) AS zaliczka
    FROM tKartotekaPitPrc e JOIN Pracownik p ON p.pracownik_id = e.pracownik_id JOIN Okres o ON o.rok = rok AND o.msc > 0
    LEFT JOIN tKartotekaPit k ON k.pracownik_id = p.pracownik_id AND k.msc = o.msc
    GROUP BY p.pracownik_id, o.msc HAVING czy_msc_all OR COUNT(k.lista_poz_id) > 0
    ORDER BY MIN(p.nazwisko), MIN(p.imie), p.pracownik_id, o.msc;
  ELSE
    SELECT CAST(rok AS int) AS rok, p.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, CAST(0 AS int) AS msc,
      '' AS lista, SUM(k.przychod) AS przychod, SUM(k.koszty) AS koszty, SUM(k.dochod) AS dochod, SUM(k.sklspol) AS sklspol,
      SUM(k.sklzdro) AS sklzdro, SUM(k.zaliczka) AS zaliczka
    FROM tKartotekaPit k JOIN Pracownik p ON p.pracownik_id = k.pracownik_id
    GROUP BY p.pracownik_id ORDER BY MIN(p.nazwisko), MIN(p.imie);
  END IF;
  DROP TEMPORARY TABLE IF EXISTS tKartotekaPit, tKartotekaPitPrc;
END$$

CREATE PROCEDURE rPlcKartotekaPit(IN rok int, IN czy_msc_all boolean)
BEGIN
  CALL rPlcKartotekaPitDane(0, rok, czy_msc_all);
END$$

CREATE PROCEDURE rPlcKartotekaPitZb(IN rok int, IN czy_msc_all boolean)
BEGIN
  CALL rPlcKartotekaPitDane(1, rok, czy_msc_all);
END$$

CREATE PROCEDURE rPlcKartotekaPitMsc(IN rok int, IN czy_msc_all boolean)
BEGIN
  CALL rPlcKartotekaPitDane(2, rok, czy_msc_all);
END$$

CREATE PROCEDURE rPlcKartotekaPitZbSum(IN rok int)
BEGIN
  CALL rPlcKartotekaPitDane(3, rok, 0);
END$$

-- The income-tax summary of a payout period (WdrPIT4): naglowek = the period; pobrany1 = per
-- closed list paid in the period, the tax advances of its entries with costs (persons, income less its tax-free parts
-- przych_zwl and kwolfsc, tax); pobrany2 = the same for the flat-rate tax of entries without costs. Lists without such
-- entries are left out.
CREATE PROCEDURE rPlcDekPodatek(IN okres_id bigint)
BEGIN
  SELECT o.okres_id, o.rok, o.msc, o.nazwa FROM Okres o WHERE o.okres_id = okres_id;
  SELECT l.lista_id, l.symbol, l.nazwa, CAST(COUNT(DISTINCT z.pracownik_id) AS int) AS osob,
    SUM(z.brutto - z.przych_zwl - z.kwolfsc) AS przychod, SUM(z.podatek) AS podatek
  FROM PlcLista l JOIN PlcListaPoz z ON z.lista_id = l.lista_id AND z.koszty <> 0
  WHERE l.czy_zamknieta AND l.okres_id_wyp = okres_id GROUP BY l.lista_id ORDER BY l.lista_id;
  SELECT l.lista_id, l.symbol, l.nazwa, CAST(COUNT(DISTINCT z.pracownik_id) AS int) AS osob,
    SUM(z.brutto - z.przych_zwl - z.kwolfsc) AS przychod, SUM(z.podatek) AS podatek
  FROM PlcLista l JOIN PlcListaPoz z ON z.lista_id = l.lista_id AND z.koszty = 0
  WHERE l.czy_zamknieta AND l.okres_id_wyp = okres_id GROUP BY l.lista_id ORDER BY l.lista_id;
END$$

DELIMITER ;
