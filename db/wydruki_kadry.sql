-- Printouts of the employee list, part 2: the personal statements (PIT-2, PIT-12, the request not
-- to extend the advance dates, ERP-7), the medical referral and the checks list, the attendance
-- list, the yearly absence card and the leave balances. The payer is the first ZusPlatnik row.

DELIMITER $$

-- PIT-2: the employee, his monthly tax-reducing amount (PracownikPlc.kwolzap) and the payer.
CREATE PROCEDURE rPrcPit2(pracownik_id bigint)
BEGIN
  SELECT p.pracownik_id, p.nazwisko, p.imie, p.pesel, p.nip, p.urodzd, IFNULL(c.kwolzap, 0) AS kwolzap,
    z.nazwa_skr AS platnik_nazwa, z.nip AS platnik_nip
  FROM Pracownik p
    LEFT JOIN PracownikPlc c ON c.pracownik_id = p.pracownik_id
    LEFT JOIN ZusPlatnik z ON z.platnik_id = (SELECT MIN(z2.platnik_id) FROM ZusPlatnik z2)
  WHERE p.pracownik_id = pracownik_id;
END$$

-- PIT-12: the employee, his tax office and the payer, for the year of the current period.
CREATE PROCEDURE rPrcPit12(pracownik_id bigint)
BEGIN
  SELECT p.pracownik_id, o.rok AS Rok, IFNULL(us.symbol, '') AS KodUrzedu, IFNULL(us.nazwa, '') AS nazwa_urzedu,
    p.nazwisko AS PoNazwisko, p.imie AS PoImie, p.pesel AS PoPESEL, p.nip AS PoNIP, p.urodzd AS PoDataUrodzenia,
    z.nazwa_skr AS PlatnikNazwa, z.nip AS PlatnikNIP
  FROM Pracownik p
    JOIN Okres o ON o.czy_biezacy = 1
    LEFT JOIN PracownikUSkarbowy pu ON pu.pracownik_id = p.pracownik_id
    LEFT JOIN USkarbowy us ON us.uskarbowy_id = pu.uskarbowy_id
    LEFT JOIN ZusPlatnik z ON z.platnik_id = (SELECT MIN(z2.platnik_id) FROM ZusPlatnik z2)
  WHERE p.pracownik_id = pracownik_id;
END$$

-- The request not to extend the advance collection dates: the employee, the payer and, as the
-- place of the printout, the place his latest contract was printed in.
CREATE PROCEDURE rPrcPrzesZalNie(pracownik_id bigint)
BEGIN
  SELECT p.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, p.nip,
    z.nazwa_skr AS platnik_nazwa, z.nip AS platnik_nip,
    IFNULL((SELECT u.miejsce_wdr FROM PrcUmowaUPR u WHERE u.pracownik_id = p.pracownik_id
      ORDER BY u.umowa_od DESC, u.umowa_id DESC LIMIT 1), '') AS WdrMiejsce
  FROM Pracownik p
    LEFT JOIN ZusPlatnik z ON z.platnik_id = (SELECT MIN(z2.platnik_id) FROM ZusPlatnik z2)
  WHERE p.pracownik_id = pracownik_id;
END$$

-- ERP-7: 1) the employee, the payer and the extra text; 2) the periods of employment: each
-- contract (not annex) from its start to its termination date, else its end; 3) per year and
-- month the pension contribution base (podeme) of his closed payroll lists.
CREATE PROCEDURE rPrcRP7(pracownik_id bigint, wdr_rp7_dodinfo varchar(500))
BEGIN
  SELECT p.pracownik_id, p.nazwisko, p.imie, p.imieo, p.urodzd, p.pesel, p.nip, z.nazwa_skr AS platnik_nazwa,
    z.nip AS platnik_nip, z.regon AS platnik_regon, IFNULL(wdr_rp7_dodinfo, '') AS dodinfo
  FROM Pracownik p
    LEFT JOIN ZusPlatnik z ON z.platnik_id = (SELECT MIN(z2.platnik_id) FROM ZusPlatnik z2)
  WHERE p.pracownik_id = pracownik_id;
  SELECT u.pracownik_id, u.umowa_od AS data_od, IFNULL(u.data_rozw, u.umowa_do) AS data_do,
    CONCAT(u.etatl, '/', u.etatm) AS etat, u.stanowisko
  FROM PrcUmowaUPR u
  WHERE u.pracownik_id = pracownik_id AND u.umowa_id_nad = 0
  ORDER BY u.umowa_od;
  SELECT lp.pracownik_id, o.rok, o.msc, SUM(lp.podeme) AS podstawa
  FROM PlcListaPoz lp JOIN PlcLista l ON l.lista_id = lp.lista_id JOIN Okres o ON o.okres_id = l.okres_id
  WHERE lp.pracownik_id = pracownik_id AND l.czy_zamknieta = 1
  GROUP BY lp.pracownik_id, o.rok, o.msc
  ORDER BY o.rok, o.msc;
END$$

-- The referral for a medical check: the employee with his latest medical check (name and the
-- date it is valid until), if he has one.
CREATE PROCEDURE rPrcBadanieSkier(pracownik_id bigint)
BEGIN
  SELECT p.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, p.urodzd, p.stanowisko,
    IFNULL(b.nazwa, '') AS badanie, b.data_do AS data_waznosci
  FROM Pracownik p
    LEFT JOIN PrcBadanie b ON b.badanie_id = (SELECT b2.badanie_id FROM PrcBadanie b2
      WHERE b2.pracownik_id = p.pracownik_id AND b2.czy_badanie = 1 ORDER BY b2.data_od DESC, b2.badanie_id DESC LIMIT 1)
  WHERE p.pracownik_id = pracownik_id;
END$$

-- Checks, trainings and qualifications of the chosen kinds whose validity ends between data_od
-- and data_do, by that end.
CREATE PROCEDURE rPrcBadanie(data_od datetime, data_do datetime, czy_badanie boolean, czy_szkolenie boolean,
  czy_uprawnienie boolean)
BEGIN
  SELECT b.badanie_id, b.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.nrewid,
    CASE WHEN b.czy_badanie THEN 'Badanie' WHEN b.czy_szkolenie THEN 'Szkolenie' ELSE 'Uprawnienie' END AS rodzaj,
    b.nazwa, b.data_od, b.data_do, b.opis
  FROM PrcBadanie b JOIN Pracownik p ON p.pracownik_id = b.pracownik_id
  WHERE b.data_do BETWEEN data_od AND data_do
    AND ((czy_badanie AND b.czy_badanie) OR (czy_szkolenie AND b.czy_szkolenie) OR (czy_uprawnienie AND b.czy_uprawnienie))
  ORDER BY b.data_do, p.nazwisko, p.imie;
END$$

-- The attendance list of period okres_id for the employees in dane: a header per employee, a row
-- for every day of the month (with the day's time record where there is one) and his totals.
CREATE PROCEDURE rPrcKartaPracyLista(okres_id bigint, usr_id bigint)
BEGIN
  DECLARE v_od, v_do datetime;
  CREATE TEMPORARY TABLE IF NOT EXISTS dane (dane_id bigint, opis varchar(250));
  SELECT o.okres_od, o.okres_do INTO v_od, v_do FROM Okres o WHERE o.okres_id = okres_id;
  SELECT r.pracownik_id, o.okres_id, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, r.nrewid, r.stanowisko,
    o.nazwa AS okres, '' AS kolumna_tekst
  FROM Pracownik r JOIN Okres o ON o.okres_id = okres_id
  WHERE r.pracownik_id IN (SELECT d.dane_id FROM dane d)
  ORDER BY r.nazwisko, r.imie;
  WITH RECURSIVE dni AS (SELECT v_od AS data UNION ALL SELECT x.data + INTERVAL 1 DAY FROM dni x WHERE x.data < v_do)
  SELECT r.pracownik_id, okres_id AS okres_id, t.data, IFNULL(n.kod, '') AS nomzm, c.nomgod, c.nomgdo,
    IFNULL(c.nomilgr, 0) AS nomilgr, IFNULL(c.nomilgn, 0) AS nomilgn, IFNULL(k.kod, '') AS prczm, c.prcgod, c.prcgdo,
    IFNULL(c.prcilgr, 0) AS prcilgr, IFNULL(c.prcilgn, 0) AS prcilgn, IFNULL(c.prcilgn50, 0) AS prcilgn50,
    IFNULL(c.prcilgn100, 0) AS prcilgn100, IFNULL(c.prcdyzp, 0) AS prcdyzp, IFNULL(c.prcdyzm, 0) AS prcdyzm,
    IFNULL(a.kod, '') AS abskod, IFNULL(c.absilg, 0) AS absilg, IFNULL(c.prcinf, '') AS prcinf
  FROM Pracownik r CROSS JOIN dni t
    LEFT JOIN PrcRCP c ON c.pracownik_id = r.pracownik_id AND c.data = t.data
    LEFT JOIN PrcRCPKod n ON n.kod_id = c.nomkod_id
    LEFT JOIN PrcRCPKod k ON k.kod_id = c.prckod_id
    LEFT JOIN PrcRCPAbs a ON a.abs_id = c.abs_id
  WHERE r.pracownik_id IN (SELECT d.dane_id FROM dane d)
  ORDER BY r.pracownik_id, t.data;
  SELECT r.pracownik_id, okres_id AS okres_id, IFNULL(SUM(c.nomilgr), 0) AS nomilgr, IFNULL(SUM(c.prcilgr), 0) AS prcilgr,
    IFNULL(SUM(c.prcilgn), 0) AS prcilgn, IFNULL(SUM(c.prcilgn50), 0) AS prcilgn50,
    IFNULL(SUM(c.prcilgn100), 0) AS prcilgn100, IFNULL(SUM(c.absilg), 0) AS absilg
  FROM Pracownik r LEFT JOIN PrcRCP c ON c.pracownik_id = r.pracownik_id AND c.data BETWEEN v_od AND v_do
  WHERE r.pracownik_id IN (SELECT d.dane_id FROM dane d)
  GROUP BY r.pracownik_id;
END$$

-- Leave balances in year rok of the employees in dPracownik (opis = organisational unit), one row
-- per leave type (czy_wypoczynkowy: annual leave types only). Entitlement: for annual leave the
-- year's balance (entitlement + carried over), else the type's days a year; used: the days of the
-- year (up to na_dzien when given) whose absence code counts as the type (for annual leave also the
-- on-demand leave, type 2, which is part of it); left = the difference.
CREATE PROCEDURE rPrcUrlopWypSaldoLista(rok int, czy_wypoczynkowy boolean, na_dzien datetime)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis varchar(250));
  SELECT s.pracownik_id, s.pracownik, s.nrewid, s.komorka, s.rok, s.urlop_typ, s.wymiar, s.wykorzystano,
    CAST(s.wymiar - s.wykorzystano AS SIGNED) AS pozostalo
  FROM (SELECT p.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.nrewid, IFNULL(d.opis, '') AS komorka,
          rok AS rok, t.nazwa AS urlop_typ,
          CAST(IF(t.czy_wypoczynkowy, IFNULL(u.rokild + u.zalild, 0), t.dni_w_roku) AS SIGNED) AS wymiar,
          (SELECT COUNT(*) FROM PrcRCP c JOIN PrcRCPAbsPrm a ON a.abs_id = c.abs_id
           WHERE c.pracownik_id = p.pracownik_id AND (a.urlop_typ_id = t.urlop_typ_id OR (t.czy_wypoczynkowy AND a.urlop_typ_id = 2)) AND YEAR(c.data) = rok
             AND (na_dzien IS NULL OR c.data <= na_dzien)) AS wykorzystano
        FROM dPracownik d JOIN Pracownik p ON p.pracownik_id = d.dane_id
          CROSS JOIN PrcUrlopTyp t
          LEFT JOIN PrcUrlop u ON u.pracownik_id = p.pracownik_id AND u.rok = rok
        WHERE NOT czy_wypoczynkowy OR t.czy_wypoczynkowy) s
  ORDER BY s.komorka, s.pracownik, s.urlop_typ;
END$$

-- The yearly absence card of the employees in dPracownik: their leave balances at the end of year
-- rok, and per month and absence code the days and hours of absence in their time records.
CREATE PROCEDURE rPrcKartaAbsencja(rok int)
BEGIN
  CALL rPrcUrlopWypSaldoLista(rok, 0, NULL);
  SELECT c.pracownik_id, MONTH(c.data) AS msc, a.kod AS abs_kod, a.nazwa AS abs_nazwa, COUNT(*) AS dni, SUM(c.absilg) AS godz
  FROM PrcRCP c JOIN PrcRCPAbs a ON a.abs_id = c.abs_id
  WHERE c.pracownik_id IN (SELECT d.dane_id FROM dPracownik d) AND YEAR(c.data) = rok
  GROUP BY c.pracownik_id, MONTH(c.data), a.kod, a.nazwa
  ORDER BY c.pracownik_id, msc, a.kod;
END$$

DELIMITER ;
