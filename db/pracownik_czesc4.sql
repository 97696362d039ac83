-- Employee list, part 4: garnishments and alimony (B29), car mileage (B30), ZUS ZUA/ZZA/ZWUA and
-- ZCNA data for Płatnik (B19, B24), education (B35). A refusal is blad -100 with the message in info.

-- Garnishments of an employee; saldo is what was left to collect when entered. The positions are
-- the amounts collected (lista_id: the payroll list that took it).
CREATE TABLE PrcEgzekucje (
  egzekucje_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  czy_alimenty boolean NOT NULL DEFAULT 0,
  komornik varchar(250) NOT NULL DEFAULT '',
  komornik_adr1 varchar(250) NOT NULL DEFAULT '',
  komornik_adr2 varchar(250) NOT NULL DEFAULT '',
  symbol varchar(50) NOT NULL,
  data datetime NOT NULL,
  wartosc decimal(12,2) NOT NULL DEFAULT 0,
  saldo decimal(12,2) NOT NULL DEFAULT 0,
  finkonto varchar(50) NOT NULL DEFAULT '',
  nrkonta varchar(50) NOT NULL DEFAULT '',
  opis varchar(250) NOT NULL DEFAULT '',
  czy_stop boolean NOT NULL DEFAULT 0
);

CREATE TABLE PrcEgzekucjePoz (
  egzekucje_poz_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  egzekucje_id bigint NOT NULL,
  lista_id bigint NULL,
  data datetime NOT NULL,
  kwota decimal(12,2) NOT NULL
);

-- Car mileage of an employee in a period: a reimbursement (czy_zwrot) or a lump sum; kwota = ilosc
-- (km) times stawka (rate per km), rounded to grosze; lista_id: the payroll list that paid it.
CREATE TABLE PrcSamochod (
  ryczsam_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  okres_id bigint NOT NULL,
  czy_zwrot boolean NOT NULL DEFAULT 0,
  czy_firma boolean NOT NULL DEFAULT 0,
  samochod varchar(100) NOT NULL,
  pojemnosc smallint NOT NULL DEFAULT 0,
  ilosc smallint NOT NULL DEFAULT 0,
  stawka decimal(12,4) NOT NULL DEFAULT 0,
  kwota decimal(12,2) NOT NULL DEFAULT 0,
  lista_id bigint NULL
);

-- The statutory rates per km of a private car, by engine capacity, valid from data_od.
CREATE TABLE PrcSamochodStawka (
  data_od datetime NOT NULL PRIMARY KEY,
  stawka_do900 decimal(12,4) NOT NULL,
  stawka_pow900 decimal(12,4) NOT NULL
);
INSERT INTO PrcSamochodStawka VALUES ('2007-03-01', 0.5214, 0.8358), ('2023-01-17', 0.8900, 1.1500);

-- Education of an employee (one row each).
CREATE TABLE PracownikWyk (
  pracownik_id bigint NOT NULL PRIMARY KEY,
  kod varchar(10) NOT NULL,
  szkola varchar(250) NOT NULL DEFAULT '',
  rok int NULL,
  uw_lata smallint NOT NULL DEFAULT 0,
  zawod varchar(250) NOT NULL DEFAULT '',
  zawod_kod varchar(20) NOT NULL DEFAULT ''
);

-- The data of a registration record for the ZUS documents (ZUA, ZZA, ZWUA): the payer, the insured,
-- the codes (the picked list texts start with the code). The payer (ZusPlatnik) is joined by the procedures.
CREATE VIEW vZusDokZUA AS
  SELECT z.zua_id, p.nazwisko, p.imie, p.pesel, p.nip, z.identyfikator AS typ_identyfikatora,
    CASE z.identyfikator WHEN '1' THEN p.dowod WHEN '2' THEN p.paszport ELSE p.pesel END AS identyfikator,
    p.urodzd AS data_ur, LEFT(z.tytub, 4) AS kod_tytulu, LEFT(z.tytubp, 1) AS prawo_emr, LEFT(z.tytubn, 1) AS niepelnosprawnosc
  FROM PracownikZUA z JOIN Pracownik p ON p.pracownik_id = z.pracownik_id;

DELIMITER $$

CREATE PROCEDURE pPrcEgzekucje(INOUT egzekucje_id bigint, pracownik_id bigint, czy_alimenty boolean, komornik varchar(250),
  komornik_adr1 varchar(250), komornik_adr2 varchar(250), symbol varchar(50), data datetime, wartosc decimal(12,2),
  saldo decimal(12,2), finkonto varchar(50), nrkonta varchar(50), opis varchar(250), czy_stop boolean,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF TRIM(IFNULL(symbol, '')) = '' OR wartosc <= 0 THEN
    SET blad = -100, info = 'Proszę podać sygnaturę i kwotę egzekucji !'; LEAVE proc;
  END IF;
  IF egzekucje_id <= 0 THEN
    INSERT INTO PrcEgzekucje (pracownik_id, symbol, data) VALUES (pracownik_id, symbol, data);
    SET egzekucje_id = LAST_INSERT_ID();
  END IF;
  UPDATE PrcEgzekucje e SET e.czy_alimenty = czy_alimenty, e.komornik = IFNULL(komornik, ''), e.komornik_adr1 = IFNULL(komornik_adr1, ''),
    e.komornik_adr2 = IFNULL(komornik_adr2, ''), e.symbol = symbol, e.data = data, e.wartosc = wartosc, e.saldo = saldo,
    e.finkonto = IFNULL(finkonto, ''), e.nrkonta = IFNULL(nrkonta, ''), e.opis = IFNULL(opis, ''), e.czy_stop = czy_stop
  WHERE e.egzekucje_id = egzekucje_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPrcEgzekucje_del(egzekucje_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE p FROM PrcEgzekucjePoz p JOIN PrcEgzekucje e ON e.egzekucje_id = p.egzekucje_id
  WHERE e.egzekucje_id = egzekucje_id AND e.pracownik_id = pracownik_id;
  DELETE FROM PrcEgzekucje WHERE PrcEgzekucje.egzekucje_id = egzekucje_id AND PrcEgzekucje.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- egzekucje_id 0 = all of the employee's; pobrano = the positions' sum, saldo = saldo_bo (as
-- entered) less pobrano.
CREATE PROCEDURE pPrcEgzekucje_lst(pracownik_id bigint, egzekucje_id bigint)
BEGIN
  SELECT e.egzekucje_id, e.pracownik_id, e.czy_alimenty, e.komornik, e.komornik_adr1, e.komornik_adr2, e.symbol, e.data, e.wartosc,
    CAST(IFNULL(s.pobrano, 0) AS decimal(12,2)) AS pobrano, e.saldo AS saldo_bo, CAST(e.saldo - IFNULL(s.pobrano, 0) AS decimal(12,2)) AS saldo,
    e.czy_stop AS stop, e.finkonto, e.nrkonta, e.opis
  FROM PrcEgzekucje e LEFT JOIN (SELECT p.egzekucje_id, SUM(p.kwota) AS pobrano FROM PrcEgzekucjePoz p GROUP BY p.egzekucje_id) s
    ON s.egzekucje_id = e.egzekucje_id
  WHERE e.pracownik_id = pracownik_id AND (egzekucje_id = 0 OR e.egzekucje_id = egzekucje_id)
  ORDER BY e.data DESC, e.egzekucje_id DESC;
END$$

CREATE PROCEDURE pPrcEgzekucje_lst_poz(pracownik_id bigint, egzekucje_id bigint)
BEGIN
  SELECT p.egzekucje_poz_id, p.egzekucje_id, p.data, p.kwota, IFNULL(l.symbol, '') AS lista
  FROM PrcEgzekucjePoz p JOIN PrcEgzekucje e ON e.egzekucje_id = p.egzekucje_id LEFT JOIN PlcLista l ON l.lista_id = p.lista_id
  WHERE e.pracownik_id = pracownik_id AND (egzekucje_id = 0 OR p.egzekucje_id = egzekucje_id)
  ORDER BY p.data, p.egzekucje_poz_id;
END$$

CREATE PROCEDURE pPrcSamochod(INOUT ryczsam_id bigint, pracownik_id bigint, czy_zwrot boolean, czy_firma boolean, samochod varchar(100),
  pojemnosc smallint, ilosc smallint, stawka decimal(12,4), kwota decimal(12,2), okres_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF ilosc <= 0 OR stawka <= 0 THEN
    SET blad = -100, info = 'Proszę podać liczbę kilometrów i stawkę za kilometr !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcSamochod s WHERE s.ryczsam_id = ryczsam_id AND s.lista_id IS NOT NULL) THEN
    SET blad = -100, info = 'Wpis jest na liście płac !'; LEAVE proc;
  END IF;
  IF ryczsam_id <= 0 THEN
    INSERT INTO PrcSamochod (pracownik_id, okres_id, samochod) VALUES (pracownik_id, okres_id, samochod);
    SET ryczsam_id = LAST_INSERT_ID();
  END IF;
  UPDATE PrcSamochod s SET s.czy_zwrot = czy_zwrot, s.czy_firma = czy_firma, s.samochod = samochod, s.pojemnosc = pojemnosc,
    s.ilosc = ilosc, s.stawka = stawka, s.kwota = ROUND(ilosc * stawka, 2)
  WHERE s.ryczsam_id = ryczsam_id;
  SET blad = 0, info = '';
END$$

-- An entry on a payroll list (lista_id) is neither changed nor deleted.
CREATE PROCEDURE pPrcSamochod_del(ryczsam_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PrcSamochod s WHERE s.ryczsam_id = ryczsam_id AND s.lista_id IS NOT NULL) THEN
    SET blad = -100, info = 'Wpis jest na liście płac !'; LEAVE proc;
  END IF;
  DELETE FROM PrcSamochod WHERE PrcSamochod.ryczsam_id = ryczsam_id AND PrcSamochod.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- ryczsam_id 0 = all of the employee's entries, newest period first.
CREATE PROCEDURE pPrcSamochod_lst(pracownik_id bigint, ryczsam_id bigint)
BEGIN
  SELECT s.ryczsam_id, s.pracownik_id, s.czy_firma, s.czy_zwrot, CASE WHEN s.czy_zwrot THEN 'Zwrot kosztów' ELSE 'Ryczałt' END AS rodzaj,
    s.samochod, s.pojemnosc, s.ilosc, s.stawka, s.kwota, s.okres_id, IFNULL(o.nazwa, '') AS okres, IFNULL(l.symbol, '') AS lista
  FROM PrcSamochod s LEFT JOIN Okres o ON o.okres_id = s.okres_id LEFT JOIN PlcLista l ON l.lista_id = s.lista_id
  WHERE s.pracownik_id = pracownik_id AND (ryczsam_id = 0 OR s.ryczsam_id = ryczsam_id)
  ORDER BY s.okres_id DESC, s.ryczsam_id DESC;
END$$

-- The rates in force at the end of the period.
CREATE PROCEDURE pPrcSamochodStawkaGet(okres_id bigint)
BEGIN
  SELECT s.stawka_do900, s.stawka_pow900
  FROM PrcSamochodStawka s JOIN Okres o ON o.okres_id = okres_id AND s.data_od <= o.okres_do
  ORDER BY s.data_od DESC LIMIT 1;
END$$

-- ZUA: a registration with social insurance; ZZA: health insurance only; ZWUA: a deregistration.
-- Another kind of record gives no row.
CREATE PROCEDURE pZusDokZUA_get(zua_id bigint)
BEGIN
  SELECT pl.nip AS platnik_nip, pl.regon AS platnik_regon, pl.nazwa_skr AS platnik_nazwa, pl.adres AS platnik_adres, pl.miejscowosc AS platnik_miejscowosc, v.*, z.czy_ubeme, z.czy_ubren, z.czy_ubcho, z.czy_ubwyp, z.ubsp_od, z.czy_ubzdr, z.ubzd_od, LEFT(z.nfz, 3) AS nfz, z.zawod
  FROM vZusDokZUA v JOIN PracownikZUA z ON z.zua_id = v.zua_id CROSS JOIN (SELECT * FROM ZusPlatnik ORDER BY platnik_id LIMIT 1) pl
  WHERE z.zua_id = zua_id AND NOT z.czy_zwua AND (z.czy_ubeme OR z.czy_ubren OR z.czy_ubcho OR z.czy_ubwyp OR z.czy_ubemed
    OR z.czy_ubrend OR z.czy_ubchod OR z.czy_ubwypd);
END$$

CREATE PROCEDURE pZusDokZZA_get(zua_id bigint)
BEGIN
  SELECT pl.nip AS platnik_nip, pl.regon AS platnik_regon, pl.nazwa_skr AS platnik_nazwa, pl.adres AS platnik_adres, pl.miejscowosc AS platnik_miejscowosc, v.*, z.ubzd_od, LEFT(z.nfz, 3) AS nfz
  FROM vZusDokZUA v JOIN PracownikZUA z ON z.zua_id = v.zua_id CROSS JOIN (SELECT * FROM ZusPlatnik ORDER BY platnik_id LIMIT 1) pl
  WHERE z.zua_id = zua_id AND NOT z.czy_zwua AND NOT (z.czy_ubeme OR z.czy_ubren OR z.czy_ubcho OR z.czy_ubwyp OR z.czy_ubemed
    OR z.czy_ubrend OR z.czy_ubchod OR z.czy_ubwypd);
END$$

CREATE PROCEDURE pZusDokZWUA_get(zua_id bigint)
BEGIN
  SELECT pl.nip AS platnik_nip, pl.regon AS platnik_regon, pl.nazwa_skr AS platnik_nazwa, pl.adres AS platnik_adres, pl.miejscowosc AS platnik_miejscowosc, v.*, z.zwua_kod AS kod_przyczyny, z.zwua_data AS data_wyrejestrowania
  FROM vZusDokZUA v JOIN PracownikZUA z ON z.zua_id = v.zua_id CROSS JOIN (SELECT * FROM ZusPlatnik ORDER BY platnik_id LIMIT 1) pl
  WHERE z.zua_id = zua_id AND z.czy_zwua;
END$$

-- ZCNA: a family member of the employee registered (czy_zgloszenie 1, from data_zus_od) or
-- deregistered (2, from data_zus_do) for health insurance.
CREATE PROCEDURE pZusDokZCNA_get(pracownik_id bigint, rodzina_id bigint, czy_zgloszenie smallint)
BEGIN
  SELECT pl.nip AS platnik_nip, pl.regon AS platnik_regon, pl.nazwa_skr AS platnik_nazwa, pl.adres AS platnik_adres, pl.miejscowosc AS platnik_miejscowosc, p.nazwisko, p.imie, p.pesel,
    r.nazwisko AS czlonek_nazwisko, r.imie AS czlonek_imie, r.pesel AS czlonek_pesel, r.data_ur AS czlonek_data_ur,
    LEFT(r.kod_pokrew, 2) AS kod_pokrewienstwa, LEFT(r.kod_npn, 1) AS niepelnosprawnosc, r.czy_gosp AS wspolne_gospodarstwo,
    czy_zgloszenie AS rodzaj, IF(czy_zgloszenie = 1, r.data_zus_od, r.data_zus_do) AS data
  FROM PrcRodzina r JOIN Pracownik p ON p.pracownik_id = r.pracownik_id
    CROSS JOIN (SELECT * FROM ZusPlatnik ORDER BY platnik_id LIMIT 1) pl
  WHERE r.rodzina_id = rodzina_id AND r.pracownik_id = pracownik_id;
END$$

-- zawod_kod_nazwa: the occupation's name in the dictionary.
CREATE PROCEDURE pPracownikWyk_lst(pracownik_id bigint)
BEGIN
  SELECT w.kod, w.szkola, w.rok, w.zawod, w.zawod_kod, IFNULL(z.nazwa, '') AS zawod_kod_nazwa, w.uw_lata
  FROM PracownikWyk w LEFT JOIN PrcSloZawod z ON z.symbol = w.zawod_kod AND w.zawod_kod <> ''
  WHERE w.pracownik_id = pracownik_id;
END$$

CREATE PROCEDURE pPracownikWyk(pracownik_id bigint, kod varchar(10), szkola varchar(250), rok int, uw_lata smallint,
  zawod varchar(250), zawod_kod varchar(20), OUT blad smallint, OUT info varchar(250))
BEGIN
  INSERT INTO PracownikWyk (pracownik_id, kod, szkola, rok, uw_lata, zawod, zawod_kod)
  VALUES (pracownik_id, kod, IFNULL(szkola, ''), rok, uw_lata, IFNULL(zawod, ''), IFNULL(zawod_kod, ''))
  ON DUPLICATE KEY UPDATE kod = VALUES(kod), szkola = VALUES(szkola), rok = VALUES(rok), uw_lata = VALUES(uw_lata),
    zawod = VALUES(zawod), zawod_kod = VALUES(zawod_kod);
  SET blad = 0, info = '';
END$$

DELIMITER ;

-- The education tab's pick lists: the levels with the years they count towards leave, the occupations.
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_pracownik_lista', 'cmb_wyksztalcenie_kod', 'SELECT w.kod, w.nazwa, fPrcShort(w.uw_lata) AS uw_lata FROM (SELECT ''P'' AS kod, ''podstawowe'' AS nazwa, 0 AS uw_lata UNION ALL SELECT ''Z'', ''zasadnicze zawodowe'', 3 UNION ALL SELECT ''SO'', ''średnie ogólnokształcące'', 4 UNION ALL SELECT ''SZ'', ''średnie zawodowe'', 5 UNION ALL SELECT ''PL'', ''policealne'', 6 UNION ALL SELECT ''W'', ''wyższe'', 8) w'),
  ('frm_pracownik_lista', 'cmb_wyksztalcenie_zawod_kod', 'SELECT z.symbol, z.symbol AS nazwa FROM PrcSloZawod z WHERE z.aktywny ORDER BY z.symbol');
