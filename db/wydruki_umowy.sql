-- Printouts of employment contracts and employee statements (frm_pracownik_lista): the report
-- procedures r* that select what each report shows from the stored rows. The company on the
-- documents is the payer (the first ZusPlatnik) with the contracts' signer of the parameters
-- (PrcParametry.umowa_osoba).

DELIMITER $$

-- Contract documents: 1) the employee, the company and the contract umowa_id (its columns empty with
-- umowa_id 0: the employee's statements); an annex names the contract it amends; 2) the employee's
-- pay components in force on the day the contract (annex) takes effect, or today without one.
CREATE PROCEDURE rPrcUmowaUPR(pracownik_id bigint, umowa_id bigint)
BEGIN
  DECLARE v_data datetime;
  SELECT IFNULL(MAX(u.data_od), CURDATE()) INTO v_data FROM PrcUmowaUPR u WHERE u.umowa_id = umowa_id;
  SELECT p.nazwisko AS PracownikNazwisko, p.imie AS PracownikImie, p.pesel AS PracownikPesel, p.dowod AS PracownikDowod,
    p.bank AS PracownikBank, p.nr_konta AS PracownikNrKonta, z.nazwa_skr AS FirmaNazwa, z.nip AS FirmaNip, r.umowa_osoba AS FirmaOsobaPodpis,
    u.symbol AS UmowaSymbol, n.symbol AS UmowaNadSymbol, t.nazwa AS UmowaNazwa, u.stanowisko AS UmowaStanowisko,
    CONCAT(u.etatl, '/', u.etatm) AS UmowaEtat, u.miejsce AS UmowaMiejsce, u.data AS UmowaData, u.umowa_od AS UmowaOd,
    u.umowa_do AS UmowaDo, u.stawka AS UmowaStawka
  FROM Pracownik p LEFT JOIN ZusPlatnik z ON z.platnik_id = (SELECT MIN(z2.platnik_id) FROM ZusPlatnik z2)
    LEFT JOIN PrcParametry r ON 1 = 1
    LEFT JOIN PrcUmowaUPR u ON u.umowa_id = umowa_id AND u.pracownik_id = p.pracownik_id
    LEFT JOIN PrcUmowaUPR n ON n.umowa_id = u.umowa_id_nad
    LEFT JOIN PrcUmowaTyp t ON t.umowa_typ_id = u.umowa_typ_id
  WHERE p.pracownik_id = pracownik_id;
  SELECT IFNULL(l.nazwa, '') AS Nazwa, s.wartosc AS Wartosc
  FROM PracownikSkl s LEFT JOIN PlcListaSkl l ON l.skladnik_id = s.skladnik_id
  WHERE s.pracownik_id = pracownik_id AND s.data_od <= v_data AND (s.data_do IS NULL OR s.data_do >= v_data)
  ORDER BY s.data_od, s.prcskladnik_id;
END$$

-- The employee's statements (confidentiality, personal-data authorisation): the employee and the company.
CREATE PROCEDURE rPrcOswiadczenie(pracownik_id bigint)
BEGIN
  SELECT p.nazwisko AS PracownikNazwisko, p.imie AS PracownikImie, p.pesel AS PracownikPesel, p.dowod AS PracownikDowod,
    z.nazwa_skr AS FirmaNazwa, z.nip AS FirmaNip, r.umowa_osoba AS FirmaOsobaPodpis
  FROM Pracownik p LEFT JOIN ZusPlatnik z ON z.platnik_id = (SELECT MIN(z2.platnik_id) FROM ZusPlatnik z2)
    LEFT JOIN PrcParametry r ON 1 = 1
  WHERE p.pracownik_id = pracownik_id;
END$$

-- Notice of employment terms: one row per paragraph of PrcPrmInfoKadr not skipped (czy_skip), in
-- their order (numer), each with the employee and the contract umowa_id.
CREATE PROCEDURE rPrcInfoKadr(pracownik_id bigint, umowa_id bigint)
BEGIN
  SELECT p.nazwisko AS PracownikNazwisko, p.imie AS PracownikImie, u.symbol AS UmowaSymbol, u.stanowisko AS UmowaStanowisko,
    u.umowa_od AS UmowaOd, i.numer AS Numer, i.nazwa AS Nazwa, IFNULL(i.tresc, '') AS Tresc
  FROM Pracownik p JOIN PrcPrmInfoKadr i ON i.czy_skip = 0
    LEFT JOIN PrcUmowaUPR u ON u.umowa_id = umowa_id AND u.pracownik_id = p.pracownik_id
  WHERE p.pracownik_id = pracownik_id
  ORDER BY i.numer, i.info_id;
END$$

-- Consent to documents by e-mail: one row per employee in dDane (none when it is not sent).
CREATE PROCEDURE rPrcZgodaEmail(dDane int)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dDane (dane_id bigint, opis text);
  SELECT p.nazwisko AS PracownikNazwisko, p.imie AS PracownikImie, p.email AS PracownikEmail, z.nazwa_skr AS FirmaNazwa
  FROM Pracownik p LEFT JOIN ZusPlatnik z ON z.platnik_id = (SELECT MIN(z2.platnik_id) FROM ZusPlatnik z2)
  WHERE p.pracownik_id IN (SELECT d.dane_id FROM dDane d)
  ORDER BY p.nazwisko, p.imie;
  DROP TEMPORARY TABLE dDane;
END$$

-- Termination of the contract umowa_id, with the notice period of the Labour Code: on a trial
-- contract 3 working days when it lasts up to 2 weeks, 2 weeks when it lasts 3 months, else 1 week;
-- on other contracts by the employment with the company (from the employee's first contract) until
-- the notice (data_rozw_in, else the end data_rozw, else today): under 6 months 2 weeks, under 3
-- years 1 month, else 3 months.
CREATE PROCEDURE rPrcUmowaUPREnd(pracownik_id bigint, umowa_id bigint)
BEGIN
  SELECT p.nazwisko AS PracownikNazwisko, p.imie AS PracownikImie, p.pesel AS PracownikPesel, z.nazwa_skr AS FirmaNazwa,
    r.umowa_osoba AS FirmaOsobaPodpis, u.symbol AS UmowaSymbol, t.nazwa AS UmowaNazwa, u.przyczyna_rozw AS PrzyczynaRozw,
    CASE WHEN u.umowa_typ_id = 1 THEN
        CASE WHEN u.umowa_do < u.umowa_od + INTERVAL 14 DAY THEN '3 dni robocze'
             WHEN u.umowa_do >= u.umowa_od + INTERVAL 3 MONTH - INTERVAL 1 DAY THEN '2 tygodnie' ELSE '1 tydzień' END
      ELSE CASE WHEN s.staz < 6 THEN '2 tygodnie' WHEN s.staz < 36 THEN '1 miesiąc' ELSE '3 miesiące' END
    END AS OkresWyp,
    u.data AS UmowaData, u.umowa_od AS UmowaOd, u.data_rozw_in AS DataRozwIn, u.data_rozw AS DataRozw, u.data_rozw_wdr AS DataWdr
  FROM PrcUmowaUPR u JOIN Pracownik p ON p.pracownik_id = u.pracownik_id
    LEFT JOIN ZusPlatnik z ON z.platnik_id = (SELECT MIN(z2.platnik_id) FROM ZusPlatnik z2)
    LEFT JOIN PrcParametry r ON 1 = 1
    LEFT JOIN PrcUmowaTyp t ON t.umowa_typ_id = u.umowa_typ_id
    JOIN (SELECT TIMESTAMPDIFF(MONTH, MIN(a.umowa_od), (SELECT COALESCE(b.data_rozw_in, b.data_rozw, CURDATE()) FROM PrcUmowaUPR b
            WHERE b.umowa_id = umowa_id)) AS staz
          FROM PrcUmowaUPR a WHERE a.pracownik_id = pracownik_id) s
  WHERE u.umowa_id = umowa_id AND u.pracownik_id = pracownik_id;
END$$

-- Employment certificate of the contract umowa_id (or of the contract an annex umowa_id amends) with
-- its annexes: each of them is a period from its data_od to its data_do, the last one to the
-- contract's termination (data_rozw), else its end (umowa_do). Results: 1) the working time 'l/m',
-- 2) the position, 3) the kind of contract, 4) the occupation of each period; 5) the employee, the
-- company, the employment from the first period to the last and the annual leave days used in the
-- year it ends (PrcUrlop.wykild); the reason of the termination is the one given on any of them.
CREATE PROCEDURE rPrcUmowaUPRSwPracy(pracownik_id bigint, umowa_id bigint)
BEGIN
  DECLARE v_umowa_id bigint DEFAULT 0;
  DECLARE v_koniec datetime;
  SELECT IF(u.umowa_id_nad = 0, u.umowa_id, u.umowa_id_nad) INTO v_umowa_id
  FROM PrcUmowaUPR u WHERE u.umowa_id = umowa_id AND u.pracownik_id = pracownik_id;
  SELECT IFNULL(MAX(u.data_rozw), MAX(u.umowa_do)) INTO v_koniec
  FROM PrcUmowaUPR u WHERE u.umowa_id = v_umowa_id OR u.umowa_id_nad = v_umowa_id;
  DROP TEMPORARY TABLE IF EXISTS tSwPracy;
  CREATE TEMPORARY TABLE tSwPracy AS
  SELECT u.data_od AS DataOd, IFNULL(u.data_do, v_koniec) AS DataDo, CONCAT(u.etatl, '/', u.etatm) AS etat, u.stanowisko,
    IFNULL(t.nazwa, '') AS umowa, IFNULL(z.nazwa, '') AS zawod
  FROM PrcUmowaUPR u LEFT JOIN PrcUmowaTyp t ON t.umowa_typ_id = u.umowa_typ_id
    LEFT JOIN PrcSloZawod z ON z.zawod_id = u.zawod_id
  WHERE u.umowa_id = v_umowa_id OR u.umowa_id_nad = v_umowa_id;
  SELECT DataOd, DataDo, etat AS Opis FROM tSwPracy ORDER BY DataOd;
  SELECT DataOd, DataDo, stanowisko AS Opis FROM tSwPracy ORDER BY DataOd;
  SELECT DataOd, DataDo, umowa AS Opis FROM tSwPracy ORDER BY DataOd;
  SELECT DataOd, DataDo, zawod AS Opis FROM tSwPracy ORDER BY DataOd;
  SELECT p.nazwisko AS PracownikNazwisko, p.imie AS PracownikImie, p.pesel AS PracownikPesel, p.urodzd AS PracownikUrodzd,
    z.nazwa_skr AS FirmaNazwa, z.nip AS FirmaNip, r.umowa_osoba AS FirmaOsobaPodpis, u.symbol AS UmowaSymbol,
    (SELECT MAX(b.przyczyna_rozw) FROM PrcUmowaUPR b WHERE b.umowa_id = v_umowa_id OR b.umowa_id_nad = v_umowa_id) AS PrzyczynaRozw,
    (SELECT MIN(s.DataOd) FROM tSwPracy s) AS ZatrOd, v_koniec AS ZatrDo, w.wykild AS UrlopDni
  FROM PrcUmowaUPR u JOIN Pracownik p ON p.pracownik_id = u.pracownik_id
    LEFT JOIN ZusPlatnik z ON z.platnik_id = (SELECT MIN(z2.platnik_id) FROM ZusPlatnik z2)
    LEFT JOIN PrcParametry r ON 1 = 1
    LEFT JOIN PrcUrlop w ON w.pracownik_id = u.pracownik_id AND w.rok = YEAR(v_koniec)
  WHERE u.umowa_id = v_umowa_id;
  DROP TEMPORARY TABLE tSwPracy;
END$$

DELIMITER ;
