-- ZUS settlement declarations: the DRA of a month and its per-person reports RCA (social and
-- health contributions), RSA (benefits and breaks), RZA (health insurance only) and RPA, the
-- sendings of a declaration and the payer's data for the printouts.

-- The payer: its NIP and address are the host company's (written at the module's start,
-- pZusPlatnik_firma); uskarbowy_id is its tax office (the PIT-4R and PIT-8AR go there).
CREATE TABLE ZusPlatnik (
  platnik_id bigint AUTO_INCREMENT PRIMARY KEY,
  nip varchar(13) NOT NULL DEFAULT '',
  regon varchar(14) NOT NULL DEFAULT '',
  nazwa_skr varchar(100) NOT NULL DEFAULT '',
  adres varchar(250) NOT NULL DEFAULT '',
  miejscowosc varchar(100) NOT NULL DEFAULT '',
  uskarbowy_id bigint NULL
);
INSERT INTO ZusPlatnik (nip, regon, nazwa_skr, uskarbowy_id)
  SELECT '5260250274', '000000000', 'Firma', (SELECT u.uskarbowy_id FROM USkarbowy u WHERE u.symbol = '1471' LIMIT 1);

CREATE TABLE ZusDokDRA (
  dra_id bigint AUTO_INCREMENT PRIMARY KEY,
  rok int NOT NULL,
  msc int NOT NULL,
  numer int NOT NULL,
  liczba_ubezp int NOT NULL DEFAULT 0,
  podemr decimal(12,2) NOT NULL DEFAULT 0, podcho decimal(12,2) NOT NULL DEFAULT 0, podwyp decimal(12,2) NOT NULL DEFAULT 0,
  skleme_u decimal(12,2) NOT NULL DEFAULT 0, sklren_u decimal(12,2) NOT NULL DEFAULT 0,
  sklcho_u decimal(12,2) NOT NULL DEFAULT 0, sklwyp_u decimal(12,2) NOT NULL DEFAULT 0,
  skleme_p decimal(12,2) NOT NULL DEFAULT 0, sklren_p decimal(12,2) NOT NULL DEFAULT 0,
  sklcho_p decimal(12,2) NOT NULL DEFAULT 0, sklwyp_p decimal(12,2) NOT NULL DEFAULT 0,
  sklspolsum decimal(12,2) NOT NULL DEFAULT 0,
  podzdr decimal(12,2) NOT NULL DEFAULT 0, sklzdrsum decimal(12,2) NOT NULL DEFAULT 0,
  kw_fp decimal(12,2) NOT NULL DEFAULT 0, kw_fgsp decimal(12,2) NOT NULL DEFAULT 0, kw_fep decimal(12,2) NOT NULL DEFAULT 0,
  swiadczenia decimal(12,2) NOT NULL DEFAULT 0,
  do_zaplaty decimal(12,2) NOT NULL DEFAULT 0,
  czy_zamknieta boolean NOT NULL DEFAULT 0,
  data_zam datetime NULL,
  usr_zam varchar(100) NOT NULL DEFAULT '',
  data_wys datetime NULL,
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

-- Person report columns: pod* = contribution bases, skl*_u paid by the insured, *_p by the
-- payer, *_b by the state budget, kw_* = the payer's labour funds.
CREATE TABLE ZusDokRCA (
  rca_id bigint AUTO_INCREMENT PRIMARY KEY,
  dra_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  nazwisko varchar(100) NOT NULL DEFAULT '', imie varchar(50) NOT NULL DEFAULT '',
  identyfikator_typ varchar(1) NOT NULL DEFAULT 'P', identyfikator varchar(20) NOT NULL DEFAULT '',
  tytub varchar(4) NOT NULL DEFAULT '0110', tytubp varchar(1) NOT NULL DEFAULT '0', tytubn varchar(1) NOT NULL DEFAULT '0',
  infoprzekrocz varchar(1) NOT NULL DEFAULT '', wymczpl varchar(3) NOT NULL DEFAULT '1', wymczpm varchar(3) NOT NULL DEFAULT '1',
  podemr decimal(12,2) NOT NULL DEFAULT 0, podcho decimal(12,2) NOT NULL DEFAULT 0,
  podwyp decimal(12,2) NOT NULL DEFAULT 0, podzdr decimal(12,2) NOT NULL DEFAULT 0,
  skleme_u decimal(12,2) NOT NULL DEFAULT 0, sklren_u decimal(12,2) NOT NULL DEFAULT 0,
  sklcho_u decimal(12,2) NOT NULL DEFAULT 0, sklwyp_u decimal(12,2) NOT NULL DEFAULT 0,
  skleme_p decimal(12,2) NOT NULL DEFAULT 0, sklren_p decimal(12,2) NOT NULL DEFAULT 0,
  sklcho_p decimal(12,2) NOT NULL DEFAULT 0, sklwyp_p decimal(12,2) NOT NULL DEFAULT 0,
  skleme_b decimal(12,2) NOT NULL DEFAULT 0, sklren_b decimal(12,2) NOT NULL DEFAULT 0,
  sklcho_b decimal(12,2) NOT NULL DEFAULT 0, sklwyp_b decimal(12,2) NOT NULL DEFAULT 0,
  sklppkzak decimal(12,2) NOT NULL DEFAULT 0, sklspolsum decimal(12,2) NOT NULL DEFAULT 0,
  sklzdr_u decimal(12,2) NOT NULL DEFAULT 0, sklzdr_p decimal(12,2) NOT NULL DEFAULT 0, sklzdr_b decimal(12,2) NOT NULL DEFAULT 0,
  kw_fp decimal(12,2) NOT NULL DEFAULT 0, kw_fgsp decimal(12,2) NOT NULL DEFAULT 0, kw_fep decimal(12,2) NOT NULL DEFAULT 0,
  czy_korekta boolean NOT NULL DEFAULT 0,
  usr_edit varchar(100) NOT NULL DEFAULT '', data_edit datetime NULL
);

-- One benefit or break of a person (kod = the RSA code of the benefit or break).
CREATE TABLE ZusDokRSA (
  rsa_id bigint AUTO_INCREMENT PRIMARY KEY,
  dra_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  nazwisko varchar(100) NOT NULL DEFAULT '', imie varchar(50) NOT NULL DEFAULT '',
  identyfikator_typ varchar(1) NOT NULL DEFAULT 'P', identyfikator varchar(20) NOT NULL DEFAULT '',
  kod varchar(10) NOT NULL DEFAULT '',
  data_od datetime NULL, data_do datetime NULL,
  liczba_dni int NOT NULL DEFAULT 0,
  kwota decimal(12,2) NOT NULL DEFAULT 0,
  czy_korekta boolean NOT NULL DEFAULT 0
);

CREATE TABLE ZusDokRZA (
  rza_id bigint AUTO_INCREMENT PRIMARY KEY,
  dra_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  nazwisko varchar(100) NOT NULL DEFAULT '', imie varchar(50) NOT NULL DEFAULT '',
  identyfikator_typ varchar(1) NOT NULL DEFAULT 'P', identyfikator varchar(20) NOT NULL DEFAULT '',
  tytub varchar(4) NOT NULL DEFAULT '0411', tytubp varchar(1) NOT NULL DEFAULT '0', tytubn varchar(1) NOT NULL DEFAULT '0',
  podzdr decimal(12,2) NOT NULL DEFAULT 0,
  sklzdr_u decimal(12,2) NOT NULL DEFAULT 0, sklzdr_p decimal(12,2) NOT NULL DEFAULT 0, sklzdr_b decimal(12,2) NOT NULL DEFAULT 0,
  czy_korekta boolean NOT NULL DEFAULT 0
);

-- Contributions financed by the budget for persons on parental leave or maternity benefit.
CREATE TABLE ZusDokRPA (
  rpa_id bigint AUTO_INCREMENT PRIMARY KEY,
  dra_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  nazwisko varchar(100) NOT NULL DEFAULT '', imie varchar(50) NOT NULL DEFAULT '',
  identyfikator_typ varchar(1) NOT NULL DEFAULT 'P', identyfikator varchar(20) NOT NULL DEFAULT '',
  tytub varchar(4) NOT NULL DEFAULT '', podemr decimal(12,2) NOT NULL DEFAULT 0,
  skleme_b decimal(12,2) NOT NULL DEFAULT 0, sklren_b decimal(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE ZusDokDRAWys (
  wys_id bigint AUTO_INCREMENT PRIMARY KEY,
  dra_id bigint NOT NULL,
  data_wys datetime NOT NULL,
  usr_wys varchar(100) NOT NULL DEFAULT ''
);

DELIMITER $$

-- The payer takes the host company's NIP and address.
CREATE PROCEDURE pZusPlatnik_firma(nip varchar(13), adres varchar(250), miejscowosc varchar(100))
BEGIN
  UPDATE ZusPlatnik p SET p.nip = IFNULL(nip, ''), p.adres = IFNULL(adres, ''), p.miejscowosc = IFNULL(miejscowosc, '')
  ORDER BY p.platnik_id LIMIT 1;
END$$

-- The employee's ZUS registration in force on day p_data: his latest registration with a title
-- (not a deregistration) whose insurance (social, else health) starts by that day.
CREATE FUNCTION fZusZgloszenie(p_pracownik_id bigint, p_data datetime) RETURNS bigint READS SQL DATA
  RETURN (SELECT z.zua_id FROM PracownikZUA z WHERE z.pracownik_id = p_pracownik_id AND NOT z.czy_zwua AND z.tytub <> ''
    AND IFNULL(COALESCE(z.ubsp_od, z.ubzd_od), p_data) <= p_data ORDER BY COALESCE(z.ubsp_od, z.ubzd_od) DESC, z.zua_id DESC LIMIT 1)$$

-- Sums the person reports of declaration dra_id into its header: the number of insured
-- (persons with an RCA or RZA report, and those with only an RPA one), every base and
-- contribution of the RCA rows, the RPA bases and contributions (paid by the budget, as the
-- RCA's *_b, into the *_u columns), the health contributions of RCA and RZA, the RSA benefits;
-- due = social (RCA sklspolsum) + health + labour funds.
CREATE PROCEDURE pZusDokDRA_sumuj(p_dra_id bigint)
BEGIN
  UPDATE ZusDokDRA d
    LEFT JOIN (SELECT COUNT(*) AS n, SUM(r.podemr) AS podemr, SUM(r.podcho) AS podcho, SUM(r.podwyp) AS podwyp,
        SUM(r.skleme_u + r.skleme_b) AS skleme_u, SUM(r.sklren_u + r.sklren_b) AS sklren_u,
        SUM(r.sklcho_u + r.sklcho_b) AS sklcho_u, SUM(r.sklwyp_u + r.sklwyp_b) AS sklwyp_u,
        SUM(r.skleme_p) AS skleme_p, SUM(r.sklren_p) AS sklren_p, SUM(r.sklcho_p) AS sklcho_p, SUM(r.sklwyp_p) AS sklwyp_p,
        SUM(r.sklspolsum) AS sklspolsum, SUM(r.podzdr) AS podzdr, SUM(r.sklzdr_u + r.sklzdr_p + r.sklzdr_b) AS sklzdr,
        SUM(r.kw_fp) AS kw_fp, SUM(r.kw_fgsp) AS kw_fgsp, SUM(r.kw_fep) AS kw_fep
      FROM ZusDokRCA r WHERE r.dra_id = p_dra_id) c ON 1 = 1
    LEFT JOIN (SELECT COUNT(*) AS n, SUM(z.podzdr) AS podzdr, SUM(z.sklzdr_u + z.sklzdr_p + z.sklzdr_b) AS sklzdr
      FROM ZusDokRZA z WHERE z.dra_id = p_dra_id) z ON 1 = 1
    LEFT JOIN (SELECT SUM(s.kwota) AS kwota FROM ZusDokRSA s WHERE s.dra_id = p_dra_id) s ON 1 = 1
    LEFT JOIN (SELECT SUM(p.podemr) AS podemr, SUM(p.skleme_b) AS skleme, SUM(p.sklren_b) AS sklren,
        SUM(NOT EXISTS (SELECT 1 FROM ZusDokRCA r WHERE r.dra_id = p_dra_id AND r.pracownik_id = p.pracownik_id)
          AND NOT EXISTS (SELECT 1 FROM ZusDokRZA z WHERE z.dra_id = p_dra_id AND z.pracownik_id = p.pracownik_id)) AS n
      FROM ZusDokRPA p WHERE p.dra_id = p_dra_id) a ON 1 = 1
  SET d.liczba_ubezp = c.n + z.n + IFNULL(a.n, 0),
    d.podemr = IFNULL(c.podemr, 0) + IFNULL(a.podemr, 0), d.podcho = IFNULL(c.podcho, 0), d.podwyp = IFNULL(c.podwyp, 0),
    d.skleme_u = IFNULL(c.skleme_u, 0) + IFNULL(a.skleme, 0), d.sklren_u = IFNULL(c.sklren_u, 0) + IFNULL(a.sklren, 0),
    d.sklcho_u = IFNULL(c.sklcho_u, 0), d.sklwyp_u = IFNULL(c.sklwyp_u, 0),
    d.skleme_p = IFNULL(c.skleme_p, 0), d.sklren_p = IFNULL(c.sklren_p, 0), d.sklcho_p = IFNULL(c.sklcho_p, 0), d.sklwyp_p = IFNULL(c.sklwyp_p, 0),
    d.sklspolsum = IFNULL(c.sklspolsum, 0),
    d.podzdr = IFNULL(c.podzdr, 0) + IFNULL(z.podzdr, 0), d.sklzdrsum = IFNULL(c.sklzdr, 0) + IFNULL(z.sklzdr, 0),
    d.kw_fp = IFNULL(c.kw_fp, 0), d.kw_fgsp = IFNULL(c.kw_fgsp, 0), d.kw_fep = IFNULL(c.kw_fep, 0),
    d.swiadczenia = IFNULL(s.kwota, 0),
    d.do_zaplaty = IFNULL(c.sklspolsum, 0) + IFNULL(c.sklzdr, 0) + IFNULL(z.sklzdr, 0)
      + IFNULL(c.kw_fp, 0) + IFNULL(c.kw_fgsp, 0) + IFNULL(c.kw_fep, 0)
  WHERE d.dra_id = p_dra_id;
END$$

-- Builds the person reports of declaration dra_id from the closed payroll lists (PlcLista
-- czy_zamknieta = 1) and the closed civil-contract bills (PrcUmowaUCPRoz czy_roboczy = 0) paid out
-- in the declaration's month (okres_id_wyp = rok * 100 + msc), one report per person
-- (pracownik_id 0 = every person, else only that one). A bill counts as a list entry: its gross is
-- the pension, disability and accident base when it has a pension contribution, the sickness base
-- with a sickness one, gross less social contributions the health base with a health one; the
-- insured's contributions are the bill's, the payer's pension 9.76 %, disability 6.5 % and accident
-- (PlcPrmZmi parameter 4 in force at the month's end) of that base.
-- RCA for persons with a social base (podeme, podcho or podwyp): bases podemr = podeme, podcho,
--   podwyp, podzdr; the insured's skleme/sklren/sklcho, the payer's skleme_zak/sklren_zak/
--   sklwyp_zak, PPK of the payer ppkszp + ppkszd, health sklzdrz, labour funds sklf*_zak;
-- RZA for persons with a health base only: podzdr and sklzdrz.
-- RCA and RZA take the insurance title (tytub, tytubp, tytubn) of the person's ZUS registration in
--   force at the month's end (fZusZgloszenie; none: 0110 0 0 in RCA, 0411 0 0 in RZA) and the RCA the
--   part time (wymczpl/wymczpm = etatl/etatm) of his employment contract in force at the month's end (none: 1/1).
-- RSA for the benefit and break settlements of the month in force (kod = their RSA code, days,
-- the benefit's amount).
-- RPA for persons on parental leave in the month (break settlements in force with RSA code 121),
--   title 1211: podemr = the break's base (poderwych) where one was entered, else 60 % of the average
--   wage (PlcPrmZmi parameter 2 in force at the month's end), times the leave's days over the month's
--   days (at most the whole base); the budget pays the pension skleme_b (9.76 % of the
--   insured + 9.76 % of the payer) and disability sklren_b (1.5 % + 6.5 %) of it, as RCA rates.
-- Then the header is summed (pZusDokDRA_sumuj).
CREATE PROCEDURE pZusDokDRA_buduj(p_dra_id bigint, p_pracownik_id bigint, p_korekta boolean)
BEGIN
  DECLARE v_okres bigint;
  DECLARE v_koniec datetime;
  DECLARE v_pod decimal(12,2);
  DECLARE v_wyp decimal(18,4);
  SELECT d.rok * 100 + d.msc, LAST_DAY(MAKEDATE(d.rok, 1) + INTERVAL d.msc - 1 MONTH) INTO v_okres, v_koniec
    FROM ZusDokDRA d WHERE d.dra_id = p_dra_id;
  SET v_pod = 0.6 * IFNULL((SELECT z.wartosc FROM PlcPrmZmi z WHERE z.numer = 2 AND z.data_od <= v_koniec ORDER BY z.data_od DESC LIMIT 1), 0);
  SET v_wyp = IFNULL((SELECT z.wartosc FROM PlcPrmZmi z WHERE z.numer = 4 AND z.data_od <= v_koniec ORDER BY z.data_od DESC LIMIT 1), 0);
  DROP TEMPORARY TABLE IF EXISTS tZusPlc;
  CREATE TEMPORARY TABLE tZusPlc AS
    SELECT p.pracownik_id, SUM(p.podeme) AS podemr, SUM(p.podcho) AS podcho, SUM(p.podwyp) AS podwyp, SUM(p.podzdr) AS podzdr,
      SUM(p.skleme) AS skleme, SUM(p.sklren) AS sklren, SUM(p.sklcho) AS sklcho,
      SUM(p.skleme_zak) AS skleme_zak, SUM(p.sklren_zak) AS sklren_zak, SUM(p.sklwyp_zak) AS sklwyp_zak,
      SUM(p.ppkszp + p.ppkszd) AS ppkzak, SUM(p.sklzdrz) AS sklzdr,
      SUM(p.sklfp_zak) AS kw_fp, SUM(p.sklfgsp_zak) AS kw_fgsp, SUM(p.sklfep_zak) AS kw_fep
    FROM (SELECT p.pracownik_id, p.podeme, p.podcho, p.podwyp, p.podzdr, p.skleme, p.sklren, p.sklcho, p.skleme_zak, p.sklren_zak,
            p.sklwyp_zak, p.ppkszp, p.ppkszd, p.sklzdrz, p.sklfp_zak, p.sklfgsp_zak, p.sklfep_zak
          FROM PlcListaPoz p JOIN PlcLista l ON l.lista_id = p.lista_id WHERE l.czy_zamknieta = 1 AND l.okres_id_wyp = v_okres
          UNION ALL
          SELECT u.pracownik_id, IF(r.podeme <> 0, r.brutto, 0), IF(r.podcho <> 0, r.brutto, 0), IF(r.podeme <> 0, r.brutto, 0),
            IF(r.podzdr <> 0, r.brutto - r.podeme - r.podren - r.podcho, 0), r.podeme, r.podren, r.podcho,
            IF(r.podeme <> 0, ROUND(r.brutto * 0.0976, 2), 0), IF(r.podren <> 0, ROUND(r.brutto * 0.065, 2), 0),
            IF(r.podeme <> 0, ROUND(r.brutto * v_wyp / 100, 2), 0), 0, 0, r.podzdr, 0, 0, 0
          FROM PrcUmowaUCPRoz r JOIN PrcUmowaUCP u ON u.umowa_id = r.umowa_id WHERE NOT r.czy_roboczy AND r.okres_id_wyp = v_okres) p
    WHERE p_pracownik_id = 0 OR p.pracownik_id = p_pracownik_id
    GROUP BY p.pracownik_id;
  INSERT INTO ZusDokRCA (dra_id, pracownik_id, nazwisko, imie, identyfikator_typ, identyfikator, tytub, tytubp, tytubn, wymczpl, wymczpm,
      podemr, podcho, podwyp, podzdr, skleme_u, sklren_u, sklcho_u, skleme_p, sklren_p, sklwyp_p,
      sklppkzak, sklspolsum, sklzdr_u, kw_fp, kw_fgsp, kw_fep, czy_korekta)
    SELECT p_dra_id, t.pracownik_id, w.nazwisko, w.imie, IF(w.pesel = '', 'N', 'P'), IF(w.pesel = '', w.nip, w.pesel),
      IFNULL(LEFT(a.tytub, 4), '0110'), IFNULL(LEFT(NULLIF(a.tytubp, ''), 1), '0'), IFNULL(LEFT(NULLIF(a.tytubn, ''), 1), '0'),
      IFNULL(u.etatl, 1), IFNULL(u.etatm, 1),
      t.podemr, t.podcho, t.podwyp, t.podzdr, t.skleme, t.sklren, t.sklcho, t.skleme_zak, t.sklren_zak, t.sklwyp_zak,
      t.ppkzak, t.skleme + t.sklren + t.sklcho + t.skleme_zak + t.sklren_zak + t.sklwyp_zak, t.sklzdr,
      t.kw_fp, t.kw_fgsp, t.kw_fep, p_korekta
    FROM tZusPlc t JOIN Pracownik w ON w.pracownik_id = t.pracownik_id
      LEFT JOIN PracownikZUA a ON a.zua_id = fZusZgloszenie(t.pracownik_id, v_koniec)
      LEFT JOIN PrcUmowaUPR u ON u.umowa_id = (SELECT x.umowa_id FROM PrcUmowaUPR x WHERE x.pracownik_id = t.pracownik_id
        AND x.data_od <= v_koniec AND (x.data_do IS NULL OR x.data_do >= v_koniec) ORDER BY x.data_od DESC LIMIT 1)
    WHERE t.podemr <> 0 OR t.podcho <> 0 OR t.podwyp <> 0;
  INSERT INTO ZusDokRZA (dra_id, pracownik_id, nazwisko, imie, identyfikator_typ, identyfikator, tytub, tytubp, tytubn, podzdr, sklzdr_u, czy_korekta)
    SELECT p_dra_id, t.pracownik_id, w.nazwisko, w.imie, IF(w.pesel = '', 'N', 'P'), IF(w.pesel = '', w.nip, w.pesel),
      IFNULL(LEFT(a.tytub, 4), '0411'), IFNULL(LEFT(NULLIF(a.tytubp, ''), 1), '0'), IFNULL(LEFT(NULLIF(a.tytubn, ''), 1), '0'),
      t.podzdr, t.sklzdr, p_korekta
    FROM tZusPlc t JOIN Pracownik w ON w.pracownik_id = t.pracownik_id
      LEFT JOIN PracownikZUA a ON a.zua_id = fZusZgloszenie(t.pracownik_id, v_koniec)
    WHERE t.podemr = 0 AND t.podcho = 0 AND t.podwyp = 0 AND t.podzdr <> 0;
  -- RSA: the benefit and break settlements of the month that are in force (not cancelled, not replaced).
  INSERT INTO ZusDokRSA (dra_id, pracownik_id, nazwisko, imie, identyfikator_typ, identyfikator, kod, data_od, data_do, liczba_dni, kwota, czy_korekta)
    SELECT p_dra_id, z.pracownik_id, w.nazwisko, w.imie, IF(w.pesel = '', 'N', 'P'), IF(w.pesel = '', w.nip, w.pesel),
      r.kodrsa, r.zasilek_od, r.zasilek_do, r.zasilek_dni, r.kwota, p_korekta
    FROM PrcAbsZasilekRoz r JOIN PrcAbsZasilek z ON z.zasilek_id = r.zasilek_id JOIN Pracownik w ON w.pracownik_id = z.pracownik_id
    WHERE r.okres_id = v_okres AND NOT r.czy_anuluj AND NOT r.czy_skoryg AND (p_pracownik_id = 0 OR z.pracownik_id = p_pracownik_id)
    UNION ALL
    SELECT p_dra_id, b.pracownik_id, w.nazwisko, w.imie, IF(w.pesel = '', 'N', 'P'), IF(w.pesel = '', w.nip, w.pesel),
      r.kodrsa, r.przerwa_od, r.przerwa_do, r.przerwa_dni, 0, p_korekta
    FROM PrcAbsPrzerwaRoz r JOIN PrcAbsPrzerwa b ON b.przerwa_id = r.przerwa_id JOIN Pracownik w ON w.pracownik_id = b.pracownik_id
    WHERE r.okres_id = v_okres AND NOT r.czy_anuluj AND NOT r.czy_skoryg AND (p_pracownik_id = 0 OR b.pracownik_id = p_pracownik_id);
  INSERT INTO ZusDokRPA (dra_id, pracownik_id, nazwisko, imie, identyfikator_typ, identyfikator, tytub, podemr, skleme_b, sklren_b)
    SELECT p_dra_id, t.pracownik_id, w.nazwisko, w.imie, IF(w.pesel = '', 'N', 'P'), IF(w.pesel = '', w.nip, w.pesel), '1211',
      t.podemr, ROUND(t.podemr * (0.0976 + 0.0976), 2), ROUND(t.podemr * (0.015 + 0.065), 2)
    FROM (SELECT b.pracownik_id, ROUND(SUM(IF(b.poderwych > 0, b.poderwych, v_pod) * r.przerwa_dni) / GREATEST(SUM(r.przerwa_dni), DAY(v_koniec)), 2) AS podemr
          FROM PrcAbsPrzerwaRoz r JOIN PrcAbsPrzerwa b ON b.przerwa_id = r.przerwa_id
          WHERE r.okres_id = v_okres AND r.kodrsa = '121' AND NOT r.czy_anuluj AND NOT r.czy_skoryg
            AND (p_pracownik_id = 0 OR b.pracownik_id = p_pracownik_id)
          GROUP BY b.pracownik_id) t JOIN Pracownik w ON w.pracownik_id = t.pracownik_id;
  DROP TEMPORARY TABLE tZusPlc;
  CALL pZusDokDRA_sumuj(p_dra_id);
END$$

-- Creates the declaration numer for the month rok/msc and builds its reports from the payroll
-- (pZusDokDRA_buduj); returns its id. Refused when that number of the month already exists.
CREATE PROCEDURE pZusDokDRA(INOUT dra_id bigint, rok int, msc int, numer int, usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF msc NOT BETWEEN 1 AND 12 OR numer < 1 THEN
    SET blad = -1, info = 'Podaj miesiąc i numer deklaracji.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM ZusDokDRA d WHERE d.rok = rok AND d.msc = msc AND d.numer = numer) THEN
    SET blad = -2, info = CONCAT('Deklaracja nr ', numer, ' za ', LPAD(msc, 2, '0'), '.', rok, ' już istnieje.');
    LEAVE proc;
  END IF;
  INSERT INTO ZusDokDRA (rok, msc, numer, usr_ins) VALUES (rok, msc, numer, IFNULL(usr_ins, ''));
  SET dra_id = LAST_INSERT_ID();
  CALL pZusDokDRA_buduj(dra_id, 0, 0);
END$$

-- Changes the number and month of an open declaration: tryb 1 keeps its reports, tryb 2 builds
-- them again from the payroll of the (new) month. Refused on a closed declaration or when the
-- number of the month is taken.
CREATE PROCEDURE pZusDokDRA_edit(tryb smallint, dra_id bigint, rok int, msc int, numer int, usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM ZusDokDRA d WHERE d.dra_id = dra_id AND d.czy_zamknieta) THEN
    SET blad = -1, info = 'Deklaracja jest zamknięta.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM ZusDokDRA d WHERE d.rok = rok AND d.msc = msc AND d.numer = numer AND d.dra_id <> dra_id) THEN
    SET blad = -2, info = CONCAT('Deklaracja nr ', numer, ' za ', LPAD(msc, 2, '0'), '.', rok, ' już istnieje.');
    LEAVE proc;
  END IF;
  UPDATE ZusDokDRA d SET d.rok = rok, d.msc = msc, d.numer = numer WHERE d.dra_id = dra_id;
  IF tryb = 2 THEN
    DELETE FROM ZusDokRCA WHERE ZusDokRCA.dra_id = dra_id;
    DELETE FROM ZusDokRSA WHERE ZusDokRSA.dra_id = dra_id;
    DELETE FROM ZusDokRZA WHERE ZusDokRZA.dra_id = dra_id;
    DELETE FROM ZusDokRPA WHERE ZusDokRPA.dra_id = dra_id;
    CALL pZusDokDRA_buduj(dra_id, 0, 0);
  END IF;
END$$

-- Removes an open declaration with its reports and sendings.
CREATE PROCEDURE pZusDokDRA_del(dra_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM ZusDokDRA d WHERE d.dra_id = dra_id AND d.czy_zamknieta) THEN
    SET blad = -1, info = 'Nie można usunąć zamkniętej deklaracji.';
    LEAVE proc;
  END IF;
  DELETE FROM ZusDokRCA WHERE ZusDokRCA.dra_id = dra_id;
  DELETE FROM ZusDokRSA WHERE ZusDokRSA.dra_id = dra_id;
  DELETE FROM ZusDokRZA WHERE ZusDokRZA.dra_id = dra_id;
  DELETE FROM ZusDokRPA WHERE ZusDokRPA.dra_id = dra_id;
  DELETE FROM ZusDokDRAWys WHERE ZusDokDRAWys.dra_id = dra_id;
  DELETE FROM ZusDokDRA WHERE ZusDokDRA.dra_id = dra_id;
END$$

-- dra_id 0 lists every declaration, newest month first.
CREATE PROCEDURE pZusDokDRA_lst(dra_id bigint)
BEGIN
  SELECT d.dra_id, d.rok, d.msc, d.numer, CAST(CONCAT(LPAD(d.msc, 2, '0'), '.', d.rok) AS char(7)) AS okres,
    d.liczba_ubezp, d.podemr, d.podcho, d.podwyp, d.skleme_u, d.sklren_u, d.sklcho_u, d.sklwyp_u,
    d.skleme_p, d.sklren_p, d.sklcho_p, d.sklwyp_p, d.sklspolsum, d.podzdr, d.sklzdrsum,
    d.kw_fp, d.kw_fgsp, d.kw_fep, d.swiadczenia, d.do_zaplaty,
    d.czy_zamknieta, d.data_zam, d.usr_zam, d.data_wys, d.data_ins, d.usr_ins
  FROM ZusDokDRA d
  WHERE dra_id = 0 OR d.dra_id = dra_id
  ORDER BY d.rok DESC, d.msc DESC, d.numer DESC;
END$$

-- Closes the declaration dra_id (tryb 1) or every open declaration of rok/msc (tryb 2).
CREATE PROCEDURE pZusDokDRA_close(tryb smallint, dra_id bigint, numer int, rok int, msc int, usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF tryb = 1 AND EXISTS (SELECT 1 FROM ZusDokDRA d WHERE d.dra_id = dra_id AND d.czy_zamknieta) THEN
    SET blad = -1, info = 'Deklaracja jest już zamknięta.';
    LEAVE proc;
  END IF;
  UPDATE ZusDokDRA d SET d.czy_zamknieta = 1, d.data_zam = NOW(), d.usr_zam = IFNULL(usr_ins, '')
  WHERE NOT d.czy_zamknieta AND ((tryb = 1 AND d.dra_id = dra_id) OR (tryb = 2 AND d.rok = rok AND d.msc = msc));
END$$

-- Reopens the declaration dra_id (tryb 1) or every closed declaration of rok/msc (tryb 2);
-- refused for a declaration already sent.
CREATE PROCEDURE pZusDokDRA_close_undo(tryb smallint, dra_id bigint, numer int, rok int, msc int, usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM ZusDokDRA d WHERE d.data_wys IS NOT NULL
      AND ((tryb = 1 AND d.dra_id = dra_id) OR (tryb = 2 AND d.rok = rok AND d.msc = msc))) THEN
    SET blad = -1, info = 'Deklaracja została już wysłana do ZUS.';
    LEAVE proc;
  END IF;
  UPDATE ZusDokDRA d SET d.czy_zamknieta = 0, d.data_zam = NULL, d.usr_zam = ''
  WHERE (tryb = 1 AND d.dra_id = dra_id) OR (tryb = 2 AND d.rok = rok AND d.msc = msc);
END$$

-- Records a sending of a closed declaration (its date is the declaration's data_wys).
CREATE PROCEDURE pZusDokDRA_send(dra_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM ZusDokDRA d WHERE d.dra_id = dra_id AND d.czy_zamknieta) THEN
    SET blad = -1, info = 'Przed wysłaniem deklarację trzeba zamknąć.';
    LEAVE proc;
  END IF;
  INSERT INTO ZusDokDRAWys (dra_id, data_wys, usr_wys) VALUES (dra_id, NOW(), IFNULL(usr_ins, ''));
  UPDATE ZusDokDRA d SET d.data_wys = NOW() WHERE d.dra_id = dra_id;
END$$

-- The sendings of declaration dra_id (0 = of every declaration), newest first; the second set
-- lists the person reports of those declarations of kind rodzaj (1 RCA, 2 RSA, 3 RZA, 4 RPA,
-- 0 all); rsa_okres 1 keeps only the benefits and breaks that start in the declaration's month.
CREATE PROCEDURE pZusDokDRA_send_lst(dra_id bigint, rodzaj smallint, rsa_okres smallint)
BEGIN
  SELECT w.wys_id, w.dra_id, d.rok, d.msc, d.numer, w.data_wys, w.usr_wys
  FROM ZusDokDRAWys w JOIN ZusDokDRA d ON d.dra_id = w.dra_id
  WHERE dra_id = 0 OR w.dra_id = dra_id
  ORDER BY w.data_wys DESC, w.wys_id DESC;
  SELECT r.dra_id, CAST('RCA' AS char(3)) AS rodzaj, r.rca_id AS poz_id, r.nazwisko, r.imie, r.identyfikator
    FROM ZusDokRCA r WHERE rodzaj IN (0, 1) AND (dra_id = 0 OR r.dra_id = dra_id)
      AND r.dra_id IN (SELECT w.dra_id FROM ZusDokDRAWys w)
  UNION ALL
  SELECT s.dra_id, 'RSA', s.rsa_id, s.nazwisko, s.imie, s.identyfikator
    FROM ZusDokRSA s JOIN ZusDokDRA d ON d.dra_id = s.dra_id WHERE rodzaj IN (0, 2) AND (dra_id = 0 OR s.dra_id = dra_id)
      AND s.dra_id IN (SELECT w.dra_id FROM ZusDokDRAWys w)
      AND (rsa_okres = 0 OR (YEAR(s.data_od) = d.rok AND MONTH(s.data_od) = d.msc))
  UNION ALL
  SELECT z.dra_id, 'RZA', z.rza_id, z.nazwisko, z.imie, z.identyfikator
    FROM ZusDokRZA z WHERE rodzaj IN (0, 3) AND (dra_id = 0 OR z.dra_id = dra_id)
      AND z.dra_id IN (SELECT w.dra_id FROM ZusDokDRAWys w)
  UNION ALL
  SELECT p.dra_id, 'RPA', p.rpa_id, p.nazwisko, p.imie, p.identyfikator
    FROM ZusDokRPA p WHERE rodzaj IN (0, 4) AND (dra_id = 0 OR p.dra_id = dra_id)
      AND p.dra_id IN (SELECT w.dra_id FROM ZusDokDRAWys w);
END$$

-- Corrects one person's report of an open declaration: the report (rca_id, rsa_id or rza_id,
-- the one above 0) is built again from the closed payroll lists of the declaration's month as
-- they stand now (e.g. after a correction list), marked czy_korekta, and the header re-summed.
CREATE PROCEDURE pZusDokPozKorekta(dra_id bigint, rca_id bigint, rsa_id bigint, rza_id bigint,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_prc bigint DEFAULT NULL;
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM ZusDokDRA d WHERE d.dra_id = dra_id AND d.czy_zamknieta) THEN
    SET blad = -1, info = 'Deklaracja jest zamknięta.';
    LEAVE proc;
  END IF;
  SELECT COALESCE((SELECT r.pracownik_id FROM ZusDokRCA r WHERE r.rca_id = rca_id AND r.dra_id = dra_id),
      (SELECT s.pracownik_id FROM ZusDokRSA s WHERE s.rsa_id = rsa_id AND s.dra_id = dra_id),
      (SELECT z.pracownik_id FROM ZusDokRZA z WHERE z.rza_id = rza_id AND z.dra_id = dra_id)) INTO v_prc;
  IF v_prc IS NULL THEN
    SET blad = -2, info = 'Nie znaleziono raportu do korekty.';
    LEAVE proc;
  END IF;
  DELETE FROM ZusDokRCA WHERE ZusDokRCA.dra_id = dra_id AND ZusDokRCA.pracownik_id = v_prc;
  DELETE FROM ZusDokRSA WHERE ZusDokRSA.dra_id = dra_id AND ZusDokRSA.pracownik_id = v_prc;
  DELETE FROM ZusDokRZA WHERE ZusDokRZA.dra_id = dra_id AND ZusDokRZA.pracownik_id = v_prc;
  DELETE FROM ZusDokRPA WHERE ZusDokRPA.dra_id = dra_id AND ZusDokRPA.pracownik_id = v_prc;
  CALL pZusDokDRA_buduj(dra_id, v_prc, 1);
END$$

-- rca_id above 0 gives that report, else the reports of dra_id (0 = of every declaration).
CREATE PROCEDURE pZusDokRCA_lst(rca_id bigint, dra_id bigint)
BEGIN
  SELECT r.*, CAST(CONCAT(r.nazwisko, ' ', r.imie) AS char(151)) AS pracownik
  FROM ZusDokRCA r
  WHERE (rca_id > 0 AND r.rca_id = rca_id) OR (rca_id <= 0 AND (dra_id = 0 OR r.dra_id = dra_id))
  ORDER BY r.nazwisko, r.imie;
END$$

-- Overwrites one RCA report of an open declaration with the values given and re-sums the header.
CREATE PROCEDURE pZusDokRCA_edit(rca_id bigint, usr_edit varchar(100), nazwisko varchar(100), imie varchar(50),
  identyfikator_typ varchar(1), identyfikator varchar(20), tytub varchar(4), tytubp varchar(1), tytubn varchar(1),
  infoprzekrocz varchar(1), wymczpl varchar(3), wymczpm varchar(3),
  podemr decimal(12,2), podcho decimal(12,2), podwyp decimal(12,2), podzdr decimal(12,2),
  skleme_u decimal(12,2), sklren_u decimal(12,2), sklcho_u decimal(12,2), sklwyp_u decimal(12,2),
  skleme_p decimal(12,2), sklren_p decimal(12,2), sklcho_p decimal(12,2), sklwyp_p decimal(12,2),
  skleme_b decimal(12,2), sklren_b decimal(12,2), sklcho_b decimal(12,2), sklwyp_b decimal(12,2),
  sklppkzak decimal(12,2), sklspolsum decimal(12,2), sklzdr_u decimal(12,2), sklzdr_p decimal(12,2), sklzdr_b decimal(12,2),
  kw_fp decimal(12,2), kw_fgsp decimal(12,2), kw_fep decimal(12,2),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_dra bigint DEFAULT NULL;
  SET blad = 0, info = '';
  SELECT r.dra_id INTO v_dra FROM ZusDokRCA r WHERE r.rca_id = rca_id;
  IF v_dra IS NULL THEN
    SET blad = -1, info = 'Nie znaleziono raportu RCA.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM ZusDokDRA d WHERE d.dra_id = v_dra AND d.czy_zamknieta) THEN
    SET blad = -2, info = 'Deklaracja jest zamknięta.';
    LEAVE proc;
  END IF;
  UPDATE ZusDokRCA r SET r.usr_edit = IFNULL(usr_edit, ''), r.data_edit = NOW(), r.nazwisko = nazwisko, r.imie = imie,
    r.identyfikator_typ = identyfikator_typ, r.identyfikator = identyfikator, r.tytub = tytub, r.tytubp = tytubp,
    r.tytubn = tytubn, r.infoprzekrocz = infoprzekrocz, r.wymczpl = wymczpl, r.wymczpm = wymczpm,
    r.podemr = podemr, r.podcho = podcho, r.podwyp = podwyp, r.podzdr = podzdr,
    r.skleme_u = skleme_u, r.sklren_u = sklren_u, r.sklcho_u = sklcho_u, r.sklwyp_u = sklwyp_u,
    r.skleme_p = skleme_p, r.sklren_p = sklren_p, r.sklcho_p = sklcho_p, r.sklwyp_p = sklwyp_p,
    r.skleme_b = skleme_b, r.sklren_b = sklren_b, r.sklcho_b = sklcho_b, r.sklwyp_b = sklwyp_b,
    r.sklppkzak = sklppkzak, r.sklspolsum = sklspolsum, r.sklzdr_u = sklzdr_u, r.sklzdr_p = sklzdr_p, r.sklzdr_b = sklzdr_b,
    r.kw_fp = kw_fp, r.kw_fgsp = kw_fgsp, r.kw_fep = kw_fep
  WHERE r.rca_id = rca_id;
  CALL pZusDokDRA_sumuj(v_dra);
END$$

CREATE PROCEDURE pZusDokRSA_lst(rsa_id bigint, dra_id bigint)
BEGIN
  SELECT s.*, CAST(CONCAT(s.nazwisko, ' ', s.imie) AS char(151)) AS pracownik
  FROM ZusDokRSA s
  WHERE (rsa_id > 0 AND s.rsa_id = rsa_id) OR (rsa_id <= 0 AND (dra_id = 0 OR s.dra_id = dra_id))
  ORDER BY s.nazwisko, s.imie, s.data_od;
END$$

-- Totals of the RSA reports of the declaration: persons, rows, days and amounts.
CREATE PROCEDURE pZusDokRSA_lst_sum(dra_id bigint)
BEGIN
  SELECT CAST(COUNT(DISTINCT s.pracownik_id) AS int) AS liczba_osob, CAST(COUNT(*) AS int) AS liczba_poz,
    CAST(IFNULL(SUM(s.liczba_dni), 0) AS int) AS liczba_dni, CAST(IFNULL(SUM(s.kwota), 0) AS decimal(12,2)) AS kwota
  FROM ZusDokRSA s WHERE s.dra_id = dra_id;
END$$

CREATE PROCEDURE pZusDokRZA_lst(rza_id bigint, dra_id bigint)
BEGIN
  SELECT z.*, CAST(CONCAT(z.nazwisko, ' ', z.imie) AS char(151)) AS pracownik
  FROM ZusDokRZA z
  WHERE (rza_id > 0 AND z.rza_id = rza_id) OR (rza_id <= 0 AND (dra_id = 0 OR z.dra_id = dra_id))
  ORDER BY z.nazwisko, z.imie;
END$$

-- Totals of the RZA reports of the declaration: persons, health base and contributions.
CREATE PROCEDURE pZusDokRZA_lst_sum(dra_id bigint)
BEGIN
  SELECT CAST(COUNT(*) AS int) AS liczba_osob, CAST(IFNULL(SUM(z.podzdr), 0) AS decimal(12,2)) AS podzdr,
    CAST(IFNULL(SUM(z.sklzdr_u + z.sklzdr_p + z.sklzdr_b), 0) AS decimal(12,2)) AS sklzdr
  FROM ZusDokRZA z WHERE z.dra_id = dra_id;
END$$

CREATE PROCEDURE pZusDokRPA_lst(rpa_id bigint, dra_id bigint)
BEGIN
  SELECT p.*, CAST(CONCAT(p.nazwisko, ' ', p.imie) AS char(151)) AS pracownik
  FROM ZusDokRPA p
  WHERE (rpa_id > 0 AND p.rpa_id = rpa_id) OR (rpa_id <= 0 AND (dra_id = 0 OR p.dra_id = dra_id))
  ORDER BY p.nazwisko, p.imie;
END$$

-- The DRA printout: the payer, then the declaration's header.
CREATE PROCEDURE rZusDokDRA(dra_id bigint)
BEGIN
  SELECT p.nip, p.regon, p.nazwa_skr, p.adres, p.miejscowosc FROM ZusPlatnik p ORDER BY p.platnik_id LIMIT 1;
  SELECT d.dra_id, d.rok, d.msc, d.numer, d.liczba_ubezp, d.podemr, d.podcho, d.podwyp,
    d.skleme_u, d.sklren_u, d.sklcho_u, d.sklwyp_u, d.skleme_p, d.sklren_p, d.sklcho_p, d.sklwyp_p,
    d.sklspolsum, d.podzdr, d.sklzdrsum, d.kw_fp, d.kw_fgsp, d.kw_fep, d.swiadczenia, d.do_zaplaty
  FROM ZusDokDRA d WHERE d.dra_id = dra_id;
END$$

-- The information for the insured (RMUA) of the declarations in dZusDra: the payer, then the
-- RCA reports and the RSA reports of those declarations, per person. lista_osob_id is a set of
-- chosen persons; the sets are another area's table, so 0 (everyone) is the only set here.
CREATE PROCEDURE rZusDokRMUA(lista_osob_id bigint, usr_id bigint, OUT blad smallint, OUT info varchar(250))
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS dZusDra (dane_id bigint, opis varchar(250));
  SET blad = 0, info = '';
  SELECT p.nip, p.regon, p.nazwa_skr, p.adres, p.miejscowosc FROM ZusPlatnik p ORDER BY p.platnik_id LIMIT 1;
  SELECT d.rok, d.msc, d.numer, r.* FROM ZusDokRCA r JOIN ZusDokDRA d ON d.dra_id = r.dra_id
  WHERE r.dra_id IN (SELECT t.dane_id FROM dZusDra t)
  ORDER BY r.nazwisko, r.imie, d.rok, d.msc;
  SELECT d.rok, d.msc, d.numer, s.* FROM ZusDokRSA s JOIN ZusDokDRA d ON d.dra_id = s.dra_id
  WHERE s.dra_id IN (SELECT t.dane_id FROM dZusDra t)
  ORDER BY s.nazwisko, s.imie, s.data_od;
  DROP TEMPORARY TABLE dZusDra;
END$$

DELIMITER ;
