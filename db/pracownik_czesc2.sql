-- Employee list, part 2: family members (for ZUS health insurance), ZUS registrations (ZUA/ZZA/ZWUA).
-- A refusal is blad -100 with the message in info.

-- Family members of an employee; kod_pokrew and kod_npn hold the picked list texts (code first).
CREATE TABLE PrcRodzina (
  rodzina_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  kod_pokrew varchar(100) NOT NULL DEFAULT '',
  nazwisko varchar(100) NOT NULL,
  imie varchar(50) NOT NULL,
  pesel varchar(11) NOT NULL DEFAULT '',
  nip varchar(13) NOT NULL DEFAULT '',
  data_ur datetime NULL,
  dokrodz smallint NOT NULL DEFAULT 0,
  doksym varchar(20) NOT NULL DEFAULT '',
  kod_npn varchar(100) NOT NULL DEFAULT '',
  czy_gosp boolean NOT NULL DEFAULT 0,
  kodpocz varchar(10) NOT NULL DEFAULT '',
  poczta varchar(50) NOT NULL DEFAULT '',
  ulica varchar(100) NOT NULL DEFAULT '',
  nrdom varchar(10) NOT NULL DEFAULT '',
  nrlokal varchar(10) NOT NULL DEFAULT '',
  gmina varchar(50) NOT NULL DEFAULT '',
  kraj_id bigint NOT NULL DEFAULT 1,
  kraj_kodpocz varchar(12) NOT NULL DEFAULT '',
  data_zus_od datetime NULL,
  data_zus_do datetime NULL,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

DELIMITER $$

-- A member is saved unless the same PESEL is already a member of the employee, or the insurance
-- ends before it starts.
CREATE PROCEDURE pPrcRodzina(INOUT rodzina_id bigint, pracownik_id bigint, kod_pokrew varchar(100), nazwisko varchar(100),
  imie varchar(50), pesel varchar(11), nip varchar(13), data_ur datetime, dokrodz smallint, doksym varchar(20),
  kod_npn varchar(100), czy_gosp boolean, kodpocz varchar(10), poczta varchar(50), ulica varchar(100), nrdom varchar(10),
  nrlokal varchar(10), gmina varchar(50), kraj_id bigint, kraj_kodpocz varchar(12), data_zus_od datetime, data_zus_do datetime,
  usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF pesel <> '' AND EXISTS (SELECT 1 FROM PrcRodzina r WHERE r.pracownik_id = pracownik_id AND r.pesel = pesel AND r.rodzina_id <> rodzina_id) THEN
    SET blad = -100, info = 'Członek rodziny o tym numerze PESEL jest już wpisany !'; LEAVE proc;
  END IF;
  IF data_zus_od IS NOT NULL AND data_zus_do IS NOT NULL AND data_zus_do < data_zus_od THEN
    SET blad = -100, info = 'Data końca ubezpieczenia jest wcześniejsza niż data początku !'; LEAVE proc;
  END IF;
  IF rodzina_id <= 0 THEN
    INSERT INTO PrcRodzina (pracownik_id, kod_pokrew, nazwisko, imie, pesel, nip, data_ur, dokrodz, doksym, kod_npn, czy_gosp,
      kodpocz, poczta, ulica, nrdom, nrlokal, gmina, kraj_id, kraj_kodpocz, data_zus_od, data_zus_do, usr_ins)
    VALUES (pracownik_id, IFNULL(kod_pokrew, ''), nazwisko, imie, IFNULL(pesel, ''), IFNULL(nip, ''), data_ur, IFNULL(dokrodz, 0),
      IFNULL(doksym, ''), IFNULL(kod_npn, ''), IFNULL(czy_gosp, 0), IFNULL(kodpocz, ''), IFNULL(poczta, ''), IFNULL(ulica, ''),
      IFNULL(nrdom, ''), IFNULL(nrlokal, ''), IFNULL(gmina, ''), IFNULL(kraj_id, 1), IFNULL(kraj_kodpocz, ''), data_zus_od, data_zus_do, IFNULL(usr_ins, ''));
    SET rodzina_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcRodzina r SET r.kod_pokrew = IFNULL(kod_pokrew, ''), r.nazwisko = nazwisko, r.imie = imie, r.pesel = IFNULL(pesel, ''),
      r.nip = IFNULL(nip, ''), r.data_ur = data_ur, r.dokrodz = IFNULL(dokrodz, 0), r.doksym = IFNULL(doksym, ''), r.kod_npn = IFNULL(kod_npn, ''),
      r.czy_gosp = IFNULL(czy_gosp, 0), r.kodpocz = IFNULL(kodpocz, ''), r.poczta = IFNULL(poczta, ''), r.ulica = IFNULL(ulica, ''),
      r.nrdom = IFNULL(nrdom, ''), r.nrlokal = IFNULL(nrlokal, ''), r.gmina = IFNULL(gmina, ''), r.kraj_id = IFNULL(kraj_id, 1),
      r.kraj_kodpocz = IFNULL(kraj_kodpocz, ''), r.data_zus_od = data_zus_od, r.data_zus_do = data_zus_do
    WHERE r.rodzina_id = rodzina_id;
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPrcRodzina_del(rodzina_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PrcRodzina WHERE PrcRodzina.rodzina_id = rodzina_id AND PrcRodzina.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- rodzina_id 0 = all of the employee's members; wiek = full years today.
CREATE PROCEDURE pPrcRodzina_lst(pracownik_id bigint, rodzina_id bigint)
BEGIN
  SELECT r.rodzina_id, r.pracownik_id, r.kod_pokrew, r.kraj_id, r.kod_npn, r.dokrodz, r.kod_pokrew AS pokrew, r.nazwisko, r.imie,
    r.pesel, r.nip, r.data_ur, CAST(TIMESTAMPDIFF(YEAR, r.data_ur, CURDATE()) AS SIGNED) AS wiek,
    CASE r.dokrodz WHEN 1 THEN 'Dowód' WHEN 2 THEN 'Paszport' ELSE '' END AS dokument, r.doksym, r.kod_npn AS npn, r.czy_gosp,
    r.kodpocz, r.poczta, r.ulica, r.nrdom, r.nrlokal, r.gmina, IFNULL(k.nazwa, '') AS kraj, r.kraj_kodpocz, r.data_zus_od, r.data_zus_do
  FROM PrcRodzina r LEFT JOIN Kraj k ON k.kraj_id = r.kraj_id
  WHERE (pracownik_id = 0 OR r.pracownik_id = pracownik_id) AND (rodzina_id = 0 OR r.rodzina_id = rodzina_id)
  ORDER BY r.nazwisko, r.imie;
END$$

DELIMITER ;

-- The family editor's pick lists: ZUS relationship codes, disability degrees (countries: the host's).
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_pracownik_rodzina_edit', 'cmb_kod_pokrew', 'SELECT p.kod, p.nazwa FROM (SELECT ''11'' AS kod, ''11 - małżonek'' AS nazwa UNION ALL SELECT ''21'', ''21 - dziecko własne lub przysposobione'' UNION ALL SELECT ''22'', ''22 - dziecko obce w ramach rodziny zastępczej'' UNION ALL SELECT ''23'', ''23 - wnuk'' UNION ALL SELECT ''31'', ''31 - ojciec'' UNION ALL SELECT ''32'', ''32 - matka'' UNION ALL SELECT ''60'', ''60 - wstępny pozostający we wspólnym gospodarstwie'') p'),
  ('frm_pracownik_rodzina_edit', 'cmb_kod_npn', 'SELECT n.kod, n.nazwa FROM (SELECT ''0'' AS kod, ''0 - brak'' AS nazwa UNION ALL SELECT ''1'', ''1 - lekki'' UNION ALL SELECT ''2'', ''2 - umiarkowany'' UNION ALL SELECT ''3'', ''3 - znaczny'') n');

-- ZUS registrations of an employee (ZUA with social insurance, ZZA with health insurance only) and
-- deregistrations (ZWUA, czy_zwua); umowa_id_ucp ties one to a civil contract. The picked list
-- items are stored as their texts (code first), zwua_kod as the code.
CREATE TABLE PracownikZUA (
  zua_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  umowa_id_prc bigint NULL,
  umowa_id_ucp bigint NULL,
  rodzaj smallint NOT NULL DEFAULT 0,
  identyfikator varchar(1) NOT NULL DEFAULT 'P',
  czy_ubeme boolean NOT NULL DEFAULT 0, czy_ubren boolean NOT NULL DEFAULT 0, czy_ubcho boolean NOT NULL DEFAULT 0,
  czy_ubwyp boolean NOT NULL DEFAULT 0, ubsp_od datetime NULL, czy_ubzdr boolean NOT NULL DEFAULT 0, ubzd_od datetime NULL,
  czy_ubemed boolean NOT NULL DEFAULT 0, czy_ubrend boolean NOT NULL DEFAULT 0, czy_ubchod boolean NOT NULL DEFAULT 0,
  czy_ubwypd boolean NOT NULL DEFAULT 0, ubspd_od datetime NULL, czy_ubzdrd boolean NOT NULL DEFAULT 0, ubzdd_od datetime NULL,
  nfz varchar(100) NOT NULL DEFAULT '', nfz_od datetime NULL,
  tytub varchar(100) NOT NULL DEFAULT '', tytubp varchar(100) NOT NULL DEFAULT '', tytubn varchar(100) NOT NULL DEFAULT '',
  tytubn_od datetime NULL, tytubn_do datetime NULL,
  zawod varchar(20) NOT NULL DEFAULT '',
  warunki varchar(100) NOT NULL DEFAULT '', warunki_od datetime NULL, warunki_do datetime NULL,
  czy_zwua boolean NOT NULL DEFAULT 0, zwua_kod varchar(10) NOT NULL DEFAULT '', zwua_data datetime NULL, zwua_data_rozw datetime NULL,
  zwua_tryb varchar(10) NOT NULL DEFAULT '', zwua_tryb_pp varchar(10) NOT NULL DEFAULT '', zwua_podpraw varchar(250) NOT NULL DEFAULT '',
  zwua_strona varchar(10) NOT NULL DEFAULT '',
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

DELIMITER $$

-- A registration needs at least one insurance checked; a deregistration needs its code and date.
-- tryb (the confirmation of a warning) is not needed: no save raises a warning. The NFZ branch and the
-- insurance titles come as the pick list's text ('07R - mazowiecki'): their code part is stored.
CREATE PROCEDURE pPracownikZUA(tryb smallint, INOUT zua_id bigint, pracownik_id bigint, umowa_id_prc bigint, umowa_id_ucp bigint,
  rodzaj smallint, identyfikator varchar(1), czy_ubeme boolean, czy_ubren boolean, czy_ubcho boolean, czy_ubwyp boolean,
  ubsp_od datetime, czy_ubzdr boolean, ubzd_od datetime, czy_ubemed boolean, czy_ubrend boolean, czy_ubchod boolean,
  czy_ubwypd boolean, ubspd_od datetime, czy_ubzdrd boolean, ubzdd_od datetime, nfz varchar(100), nfz_od datetime,
  tytub varchar(100), tytubp varchar(100), tytubn varchar(100), tytubn_od datetime, tytubn_do datetime, zawod varchar(20),
  warunki varchar(100), warunki_od datetime, warunki_do datetime, czy_zwua boolean, zwua_kod varchar(10), zwua_data datetime,
  zwua_data_rozw datetime, zwua_tryb varchar(10), zwua_tryb_pp varchar(10), zwua_podpraw varchar(250), zwua_strona varchar(10),
  usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF czy_zwua AND (IFNULL(zwua_kod, '') = '' OR zwua_data IS NULL) THEN
    SET blad = -100, info = 'Proszę podać kod i datę wyrejestrowania !'; LEAVE proc;
  END IF;
  IF NOT czy_zwua AND NOT (czy_ubeme OR czy_ubren OR czy_ubcho OR czy_ubwyp OR czy_ubzdr OR czy_ubemed OR czy_ubrend
      OR czy_ubchod OR czy_ubwypd OR czy_ubzdrd) THEN
    SET blad = -100, info = 'Nie zaznaczono żadnego ubezpieczenia !'; LEAVE proc;
  END IF;
  IF zua_id <= 0 THEN
    INSERT INTO PracownikZUA (pracownik_id, umowa_id_prc, umowa_id_ucp, rodzaj, identyfikator, usr_ins)
    VALUES (pracownik_id, NULLIF(umowa_id_prc, 0), NULLIF(umowa_id_ucp, 0), IFNULL(rodzaj, 0), IFNULL(identyfikator, 'P'), IFNULL(usr_ins, ''));
    SET zua_id = LAST_INSERT_ID();
  END IF;
  UPDATE PracownikZUA z SET z.identyfikator = IFNULL(identyfikator, 'P'),
    z.czy_ubeme = czy_ubeme, z.czy_ubren = czy_ubren, z.czy_ubcho = czy_ubcho, z.czy_ubwyp = czy_ubwyp, z.ubsp_od = ubsp_od,
    z.czy_ubzdr = czy_ubzdr, z.ubzd_od = ubzd_od, z.czy_ubemed = czy_ubemed, z.czy_ubrend = czy_ubrend, z.czy_ubchod = czy_ubchod,
    z.czy_ubwypd = czy_ubwypd, z.ubspd_od = ubspd_od, z.czy_ubzdrd = czy_ubzdrd, z.ubzdd_od = ubzdd_od,
    z.nfz = SUBSTRING_INDEX(IFNULL(nfz, ''), ' - ', 1), z.nfz_od = nfz_od, z.tytub = SUBSTRING_INDEX(IFNULL(tytub, ''), ' - ', 1),
    z.tytubp = SUBSTRING_INDEX(IFNULL(tytubp, ''), ' - ', 1), z.tytubn = SUBSTRING_INDEX(IFNULL(tytubn, ''), ' - ', 1),
    z.tytubn_od = tytubn_od, z.tytubn_do = tytubn_do, z.zawod = IFNULL(zawod, ''), z.warunki = IFNULL(warunki, ''),
    z.warunki_od = warunki_od, z.warunki_do = warunki_do, z.czy_zwua = czy_zwua, z.zwua_kod = IFNULL(zwua_kod, ''),
    z.zwua_data = zwua_data, z.zwua_data_rozw = zwua_data_rozw, z.zwua_tryb = IFNULL(zwua_tryb, ''), z.zwua_tryb_pp = IFNULL(zwua_tryb_pp, ''),
    z.zwua_podpraw = IFNULL(zwua_podpraw, ''), z.zwua_strona = IFNULL(zwua_strona, '')
  WHERE z.zua_id = zua_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPracownikZUA_del(zua_id bigint, usr_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PracownikZUA WHERE PracownikZUA.zua_id = zua_id;
  SET blad = 0, info = '';
END$$

-- zua_id 0 = all of the employee's, newest first. The kind: a deregistration is ZWUA; a registration
-- with any social insurance is ZUA, with health insurance only ZZA. identyfikator_dane is the
-- employee's PESEL, ID card or passport number, as identyfikator (P, 1, 2) says. zwua: the deregistration's code
-- (none for a registration).
CREATE PROCEDURE pPracownikZUA_lst(pracownik_id bigint, zua_id bigint)
BEGIN
  SELECT z.zua_id, z.pracownik_id, z.umowa_id_ucp, IFNULL(u.symbol, '') AS umowa_ucp,
    CASE WHEN z.czy_zwua THEN 'ZWUA' WHEN z.czy_ubeme OR z.czy_ubren OR z.czy_ubcho OR z.czy_ubwyp OR z.czy_ubemed OR z.czy_ubrend
      OR z.czy_ubchod OR z.czy_ubwypd THEN 'ZUA' ELSE 'ZZA' END AS rodzaj_opis,
    fPrcBool(NOT z.czy_zwua AND (z.czy_ubeme OR z.czy_ubren OR z.czy_ubcho OR z.czy_ubwyp OR z.czy_ubemed OR z.czy_ubrend OR z.czy_ubchod OR z.czy_ubwypd)) AS czy_zua,
    fPrcBool(NOT z.czy_zwua AND NOT (z.czy_ubeme OR z.czy_ubren OR z.czy_ubcho OR z.czy_ubwyp OR z.czy_ubemed OR z.czy_ubrend OR z.czy_ubchod OR z.czy_ubwypd)) AS czy_zza,
    z.czy_zwua, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, z.identyfikator,
    CASE z.identyfikator WHEN '1' THEN p.dowod WHEN '2' THEN p.paszport ELSE p.pesel END AS identyfikator_dane,
    z.czy_ubeme, z.czy_ubren, z.czy_ubcho, z.czy_ubwyp, z.ubsp_od, z.czy_ubzdr, z.ubzd_od, z.czy_ubemed, z.czy_ubrend, z.czy_ubchod,
    z.czy_ubwypd, z.ubspd_od, z.czy_ubzdrd, z.ubzdd_od, z.nfz, z.nfz_od, z.tytub, z.tytub AS tylul, z.tytubp, z.tytubn, z.tytubn_od,
    z.tytubn_do, z.zawod, z.warunki, z.warunki_od, z.warunki_do, z.zwua_kod, IF(z.czy_zwua, z.zwua_kod, '') AS zwua, z.zwua_data, z.zwua_data_rozw,
    z.zwua_tryb, z.zwua_tryb_pp, z.zwua_podpraw, z.zwua_strona
  FROM PracownikZUA z JOIN Pracownik p ON p.pracownik_id = z.pracownik_id LEFT JOIN PrcUmowaUCP u ON u.umowa_id = z.umowa_id_ucp
  WHERE z.pracownik_id = pracownik_id AND (zua_id = 0 OR z.zua_id = zua_id)
  ORDER BY z.zua_id DESC;
END$$

DELIMITER ;

-- The registration editor's pick lists (ZUS codes).
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_zus_zua_edit', 'cmb_identyfikator', 'SELECT i.kod, i.nazwa FROM (SELECT ''P'' AS kod, ''PESEL'' AS nazwa UNION ALL SELECT ''1'', ''Dowód osobisty'' UNION ALL SELECT ''2'', ''Paszport'') i'),
  ('frm_zus_zua_edit', 'cmb_nfz', 'SELECT n.kod, n.nazwa FROM (SELECT ''01R'' AS kod, ''01R - dolnośląski'' AS nazwa UNION ALL SELECT ''02R'', ''02R - kujawsko-pomorski'' UNION ALL SELECT ''03R'', ''03R - lubelski'' UNION ALL SELECT ''04R'', ''04R - lubuski'' UNION ALL SELECT ''05R'', ''05R - łódzki'' UNION ALL SELECT ''06R'', ''06R - małopolski'' UNION ALL SELECT ''07R'', ''07R - mazowiecki'' UNION ALL SELECT ''08R'', ''08R - opolski'' UNION ALL SELECT ''09R'', ''09R - podkarpacki'' UNION ALL SELECT ''10R'', ''10R - podlaski'' UNION ALL SELECT ''11R'', ''11R - pomorski'' UNION ALL SELECT ''12R'', ''12R - śląski'' UNION ALL SELECT ''13R'', ''13R - świętokrzyski'' UNION ALL SELECT ''14R'', ''14R - warmińsko-mazurski'' UNION ALL SELECT ''15R'', ''15R - wielkopolski'' UNION ALL SELECT ''16R'', ''16R - zachodniopomorski'') n'),
  ('frm_zus_zua_edit', 'cmb_tytub', 'SELECT t.kod, t.nazwa FROM (SELECT ''0110'' AS kod, ''0110 - pracownik'' AS nazwa UNION ALL SELECT ''0411'', ''0411 - zleceniobiorca'' UNION ALL SELECT ''0511'', ''0511 - członek rady nadzorczej'' UNION ALL SELECT ''3000'', ''3000 - pracownik tymczasowy'') t'),
  ('frm_zus_zua_edit', 'cmb_tytubp', 'SELECT t.kod, t.nazwa FROM (SELECT ''0'' AS kod, ''0 - brak prawa do emerytury lub renty'' AS nazwa UNION ALL SELECT ''1'', ''1 - ustalone prawo do emerytury'' UNION ALL SELECT ''2'', ''2 - ustalone prawo do renty'') t'),
  ('frm_zus_zua_edit', 'cmb_tytubn', 'SELECT t.kod, t.nazwa FROM (SELECT ''0'' AS kod, ''0 - brak orzeczenia'' AS nazwa UNION ALL SELECT ''1'', ''1 - znaczny stopień'' UNION ALL SELECT ''2'', ''2 - umiarkowany stopień'' UNION ALL SELECT ''3'', ''3 - lekki stopień'') t'),
  ('frm_zus_zua_edit', 'cmb_zawod', 'SELECT z.zawod_id, z.nazwa, z.symbol FROM (SELECT fPrcLong(1) AS zawod_id, ''241103 - Księgowy'' AS nazwa, ''241103'' AS symbol UNION ALL SELECT fPrcLong(2), ''331301 - Technik rachunkowości'', ''331301'' UNION ALL SELECT fPrcLong(3), ''411004 - Pracownik biurowy'', ''411004'' UNION ALL SELECT fPrcLong(4), ''522301 - Sprzedawca'', ''522301'') z'),
  ('frm_zus_zua_edit', 'cmb_warunki', 'SELECT w.warunki_id, w.nazwa FROM (SELECT fPrcLong(0) AS warunki_id, '''' AS nazwa UNION ALL SELECT fPrcLong(1), ''Praca w szczególnych warunkach'' UNION ALL SELECT fPrcLong(2), ''Praca o szczególnym charakterze'') w'),
  ('frm_zus_zua_edit', 'cmb_zwua_kod', 'SELECT k.kod, k.nazwa FROM (SELECT fPrcLong(100) AS kod, ''100 - ustanie tytułu do ubezpieczeń'' AS nazwa UNION ALL SELECT fPrcLong(500), ''500 - zgon osoby ubezpieczonej'' UNION ALL SELECT fPrcLong(600), ''600 - inna przyczyna'') k'),
  ('frm_zus_zua_edit', 'cmb_zwua_tryb', 'SELECT t.kod, t.nazwa FROM (SELECT '''' AS kod, '''' AS nazwa UNION ALL SELECT ''1'', ''1 - rozwiązanie'' UNION ALL SELECT ''2'', ''2 - wygaśnięcie'') t'),
  ('frm_zus_zua_edit', 'cmb_zwua_tryb_pp', 'SELECT t.kod, t.nazwa FROM (SELECT '''' AS kod, '''' AS nazwa UNION ALL SELECT ''100'', ''100 - za porozumieniem stron'' UNION ALL SELECT ''200'', ''200 - za wypowiedzeniem'' UNION ALL SELECT ''300'', ''300 - bez wypowiedzenia'' UNION ALL SELECT ''550'', ''550 - inna podstawa prawna'') t'),
  ('frm_zus_zua_edit', 'cmb_zwua_strona', 'SELECT s.kod, s.nazwa FROM (SELECT '''' AS kod, '''' AS nazwa UNION ALL SELECT ''P'', ''pracodawca'' UNION ALL SELECT ''W'', ''pracownik'' UNION ALL SELECT ''O'', ''obie strony'') s');

-- Medical checks, trainings and qualifications (one of the three flags); badanie_id_nad is the
-- entry a follow-up continues (NULL for a first entry).
CREATE TABLE PrcBadanie (
  badanie_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  badanie_id_nad bigint NULL,
  pracownik_id bigint NOT NULL,
  czy_badanie boolean NOT NULL DEFAULT 0,
  czy_szkolenie boolean NOT NULL DEFAULT 0,
  czy_uprawnienie boolean NOT NULL DEFAULT 0,
  nazwa varchar(250) NOT NULL,
  data_od datetime NOT NULL,
  data_do datetime NOT NULL,
  opis varchar(1000) NOT NULL DEFAULT '',
  czy_monit boolean NOT NULL DEFAULT 0,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

DELIMITER $$

-- An entry is valid from data_od to data_do; it cannot end before it starts.
CREATE PROCEDURE pPrcBadanie(INOUT badanie_id bigint, badanie_id_nad bigint, pracownik_id bigint, czy_badanie boolean,
  czy_szkolenie boolean, czy_uprawnienie boolean, nazwa varchar(250), data_od datetime, data_do datetime, opis varchar(1000),
  czy_monit boolean, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF data_do < data_od THEN
    SET blad = -100, info = 'Data ważności jest wcześniejsza niż data rozpoczęcia !'; LEAVE proc;
  END IF;
  IF badanie_id <= 0 THEN
    INSERT INTO PrcBadanie (badanie_id_nad, pracownik_id, czy_badanie, czy_szkolenie, czy_uprawnienie, nazwa, data_od, data_do, opis, czy_monit, usr_ins)
    VALUES (NULLIF(badanie_id_nad, 0), pracownik_id, czy_badanie, czy_szkolenie, czy_uprawnienie, nazwa, data_od, data_do, IFNULL(opis, ''), czy_monit, IFNULL(usr_ins, ''));
    SET badanie_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcBadanie b SET b.nazwa = nazwa, b.data_od = data_od, b.data_do = data_do, b.opis = IFNULL(opis, ''), b.czy_monit = czy_monit
    WHERE b.badanie_id = badanie_id;
  END IF;
  SET blad = 0, info = '';
END$$

-- An entry goes with its follow-ups.
CREATE PROCEDURE pPrcBadanie_del(badanie_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PrcBadanie WHERE PrcBadanie.pracownik_id = pracownik_id
    AND (PrcBadanie.badanie_id = badanie_id OR PrcBadanie.badanie_id_nad = badanie_id);
  SET blad = 0, info = '';
END$$

-- badanie_id 0 = all of the employee's entries, each follow-up after the entry it continues.
CREATE PROCEDURE pPrcBadanie_lst(pracownik_id bigint, badanie_id bigint)
BEGIN
  SELECT b.badanie_id, b.badanie_id_nad AS badanie_id_pod, b.pracownik_id, b.nazwa, b.data_od, b.data_do, b.opis, b.czy_monit,
    b.czy_badanie, b.czy_szkolenie, b.czy_uprawnienie
  FROM PrcBadanie b
  WHERE b.pracownik_id = pracownik_id AND (badanie_id = 0 OR b.badanie_id = badanie_id)
  ORDER BY IFNULL(b.badanie_id_nad, b.badanie_id), b.data_od;
END$$

DELIMITER ;
