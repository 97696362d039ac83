-- e-ZLA sick-leave certificates downloaded from ZUS (the XML of each certificate is kept in plik).
-- Loaded after zasilek.sql (a certificate becomes a sickness benefit).

CREATE TABLE PrcAbsZla (
  zla_id bigint AUTO_INCREMENT PRIMARY KEY,
  seria varchar(10) NOT NULL,
  numer varchar(20) NOT NULL,
  data_wyst datetime NOT NULL,
  pesel varchar(11) NOT NULL DEFAULT '',
  nazwisko varchar(100) NOT NULL DEFAULT '',
  imie varchar(50) NOT NULL DEFAULT '',
  pracownik_id bigint NULL,
  data_od datetime NOT NULL,
  data_do datetime NOT NULL,
  n_data_od datetime NOT NULL,
  n_data_do datetime NOT NULL,
  kod varchar(10) NOT NULL DEFAULT '',
  czy_szpital boolean NOT NULL DEFAULT 0,
  plik text NOT NULL,
  zasilek_id bigint NOT NULL DEFAULT 0,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UNIQUE KEY (seria, numer)
);

DELIMITER $$

-- Import of one certificate (the XML text of <zla>: seria, numer, data_wyst, pesel, nazwisko, imie,
-- data_od, data_do, kod, szpital). The employee is found by PESEL; a certificate already held
-- (same seria and numer) is not imported again. Returns the certificate's row.
CREATE PROCEDURE pPrcAbsZlaImport(OUT zla_id bigint, IN plik text, IN usr_ins varchar(100))
BEGIN
  DECLARE v_seria varchar(10) DEFAULT ExtractValue(plik, '/zla/seria');
  DECLARE v_numer varchar(20) DEFAULT ExtractValue(plik, '/zla/numer');
  DECLARE v_pesel varchar(11) DEFAULT ExtractValue(plik, '/zla/pesel');
  SELECT z.zla_id INTO zla_id FROM PrcAbsZla z WHERE z.seria = v_seria AND z.numer = v_numer;
  IF zla_id IS NULL THEN
    INSERT INTO PrcAbsZla (seria, numer, data_wyst, pesel, nazwisko, imie, pracownik_id, data_od, data_do,
      n_data_od, n_data_do, kod, czy_szpital, plik, usr_ins)
    VALUES (v_seria, v_numer, ExtractValue(plik, '/zla/data_wyst'), v_pesel, ExtractValue(plik, '/zla/nazwisko'),
      ExtractValue(plik, '/zla/imie'), (SELECT MIN(p.pracownik_id) FROM Pracownik p WHERE p.pesel = v_pesel AND v_pesel <> ''),
      ExtractValue(plik, '/zla/data_od'), ExtractValue(plik, '/zla/data_do'),
      ExtractValue(plik, '/zla/data_od'), ExtractValue(plik, '/zla/data_do'),
      ExtractValue(plik, '/zla/kod'), ExtractValue(plik, '/zla/szpital') = '1', plik, IFNULL(usr_ins, ''));
    SET zla_id = LAST_INSERT_ID();
  END IF;
  SELECT z.zla_id, z.seria, z.numer, z.pracownik_id FROM PrcAbsZla z WHERE z.zla_id = zla_id;
END$$

-- New dates of the incapacity (n_data_od, n_data_do): within the certificate's period, in order.
CREATE PROCEDURE pPrcAbsZla(IN zla_id bigint, IN n_data_od datetime, IN n_data_do datetime, IN usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF n_data_od > n_data_do OR NOT EXISTS (SELECT 1 FROM PrcAbsZla z WHERE z.zla_id = zla_id
      AND n_data_od >= z.data_od AND n_data_do <= z.data_do) THEN
    SET blad = -100, info = 'Daty muszą mieścić się w okresie zwolnienia.'; LEAVE proc;
  END IF;
  UPDATE PrcAbsZla z SET z.n_data_od = n_data_od, z.n_data_do = n_data_do WHERE z.zla_id = zla_id;
END$$

-- Deletes a certificate; refused once a sickness benefit was made from it.
CREATE PROCEDURE pPrcAbsZla_del(IN zla_id bigint, IN usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcAbsZla z JOIN PrcAbsZasilek s ON s.zasilek_id = z.zasilek_id WHERE z.zla_id = zla_id) THEN
    SET blad = -100, info = 'Na podstawie zwolnienia utworzono zasiłek.'; LEAVE proc;
  END IF;
  DELETE FROM PrcAbsZla WHERE PrcAbsZla.zla_id = zla_id;
END$$

-- Certificates: one, or all (zla_id 0), newest first.
CREATE PROCEDURE pPrcAbsZla_lst(IN zla_id bigint, IN usr_id bigint)
BEGIN
  SELECT z.zla_id, z.seria, z.numer, z.data_wyst, z.pesel, CONCAT(z.nazwisko, ' ', z.imie) AS pracownik,
    IFNULL(z.pracownik_id, 0) AS pracownik_id, z.data_od, z.data_do, z.n_data_od, z.n_data_do, z.kod, z.czy_szpital,
    z.zasilek_id, z.usr_ins, z.data_ins
  FROM PrcAbsZla z
  WHERE zla_id = 0 OR z.zla_id = zla_id
  ORDER BY z.data_wyst DESC, z.zla_id DESC;
END$$

-- A sickness benefit from a certificate: over its dates (n_data_od, n_data_do), kind by the
-- certificate (kod B = during pregnancy, a hospital stay, else the sickness benefit; kod A = caused
-- by alcohol, czy_alkohol), saved with pPrcAbsZasilek (its rate from the basis).
CREATE PROCEDURE pPrcAbsZlaZasilek(IN tryb smallint, IN zla_id bigint, IN usr_ins varchar(100),
  OUT zasilek_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_prc bigint;
  DECLARE v_od datetime;
  DECLARE v_do datetime;
  DECLARE v_wyst datetime;
  DECLARE v_symbol varchar(50);
  DECLARE v_kod varchar(20);
  DECLARE v_rodzaj bigint;
  DECLARE v_ciaza, v_alkohol boolean;
  SET zasilek_id = 0, blad = 0, info = '';
  SELECT z.pracownik_id, z.n_data_od, z.n_data_do, z.data_wyst, CONCAT(z.seria, ' ', z.numer),
      CASE WHEN z.kod = 'B' THEN 'ZP' WHEN z.czy_szpital THEN 'ZS' ELSE 'ZC' END, z.kod = 'B', z.kod = 'A', z.zasilek_id
    INTO v_prc, v_od, v_do, v_wyst, v_symbol, v_kod, v_ciaza, v_alkohol, zasilek_id
    FROM PrcAbsZla z WHERE z.zla_id = zla_id;
  IF zasilek_id <> 0 THEN SET blad = -100, info = 'Zasiłek z tego zwolnienia już utworzono.'; LEAVE proc; END IF;
  IF v_prc IS NULL THEN SET blad = -100, info = 'Nie znaleziono pracownika o numerze PESEL ze zwolnienia.'; LEAVE proc; END IF;
  SELECT a.abs_id INTO v_rodzaj FROM PrcRCPAbs a WHERE a.kod = v_kod;
  CALL pPrcAbsZasilek(tryb, zasilek_id, v_prc, 1, v_symbol, v_wyst, v_wyst, v_rodzaj, v_ciaza, v_alkohol, v_od, v_do,
    v_od, v_do, 0, 0, 0, NULL, NULL, 0, '', NULL, '', 0, 0, '', usr_ins, blad, info);
  IF blad < 0 THEN SET zasilek_id = 0; LEAVE proc; END IF;
  UPDATE PrcAbsZasilek s SET s.zla_id = zla_id WHERE s.zasilek_id = zasilek_id;
  UPDATE PrcAbsZla z SET z.zasilek_id = zasilek_id WHERE z.zla_id = zla_id;
END$$

-- Printout of a certificate.
CREATE PROCEDURE rPrcAbsZla(IN zla_id bigint)
BEGIN
  SELECT z.zla_id, z.seria, z.numer, z.data_wyst, z.pesel, CONCAT(z.nazwisko, ' ', z.imie) AS pracownik,
    z.data_od, z.data_do, z.n_data_od, z.n_data_do, z.kod
  FROM PrcAbsZla z WHERE z.zla_id = zla_id;
END$$

DELIMITER ;
