-- Employee fund (KZP: membership, loans, operations) and company loans with their repayments.
-- Balances are computed from the stored rows: a loan's saldo = wartosc - its repayments (KZP: the
-- operations marked rata); a member's wklad = the opening wkład + his wkład and składka operations.
-- The saldo a save sends is not kept. A refusal is blad -100 with the message in info.

CREATE TABLE PrcKZPPrc (
  pracownik_id bigint NOT NULL PRIMARY KEY,
  czy_kzp boolean NOT NULL DEFAULT 0,
  symbol varchar(20) NOT NULL DEFAULT '',
  wklad decimal(12,2) NOT NULL DEFAULT 0,
  wrt_skladka decimal(12,2) NOT NULL DEFAULT 0,
  wrt_fundusz decimal(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE PrcKZP (
  kzp_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  symbol varchar(50) NOT NULL DEFAULT '',
  data_od datetime NOT NULL,
  data_do datetime NOT NULL,
  ilosc_rat smallint NOT NULL DEFAULT 0,
  wartosc decimal(12,2) NOT NULL DEFAULT 0,
  rata decimal(12,2) NOT NULL DEFAULT 0,
  czy_rata_stop boolean NOT NULL DEFAULT 0
);

-- One operation: a loan installment (rata), a deposit (wklad), a contribution (skladka) or a relief
-- fund fee (fundusz); lista_id is the payroll list that made it.
CREATE TABLE PrcKZPOpe (
  kzp_ope_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  kzp_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  czy_rata boolean NOT NULL DEFAULT 0,
  czy_wklad boolean NOT NULL DEFAULT 0,
  czy_skladka boolean NOT NULL DEFAULT 0,
  czy_fundusz boolean NOT NULL DEFAULT 0,
  kwota decimal(12,2) NOT NULL,
  data datetime NOT NULL,
  czy_lista_plac boolean NOT NULL DEFAULT 0,
  okres_id bigint NOT NULL DEFAULT 0,
  lista_id bigint NULL,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE PrcPozyczka (
  pozyczka_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  symbol varchar(50) NOT NULL DEFAULT '',
  data_od datetime NOT NULL,
  data_do datetime NOT NULL,
  ilosc_rat smallint NOT NULL DEFAULT 0,
  wartosc decimal(12,2) NOT NULL DEFAULT 0,
  rata decimal(12,2) NOT NULL DEFAULT 0,
  rata1 decimal(12,2) NOT NULL DEFAULT 0,
  odsetki decimal(12,2) NOT NULL DEFAULT 0,
  okres1 datetime NULL,
  okreso datetime NULL,
  czy_rata_stop boolean NOT NULL DEFAULT 0
);

CREATE TABLE PrcPozyczkaOpe (
  pozyczka_ope_id bigint NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pozyczka_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  kwota decimal(12,2) NOT NULL,
  data datetime NOT NULL,
  czy_lista_plac boolean NOT NULL DEFAULT 0,
  okres_id bigint NOT NULL DEFAULT 0,
  lista_id bigint NULL,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER $$

-- A membership number belongs to one member.
CREATE PROCEDURE pPrcKZPPrc(pracownik_id bigint, czy_kzp boolean, symbol varchar(20), wklad decimal(12,2),
  wrt_skladka decimal(12,2), wrt_fundusz decimal(12,2), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF IFNULL(symbol, '') <> '' AND EXISTS (SELECT 1 FROM PrcKZPPrc k WHERE k.symbol = symbol AND k.pracownik_id <> pracownik_id) THEN
    SET blad = -100, info = CONCAT('Numer członkowski ', symbol, ' ma już inny członek KZP !'); LEAVE proc;
  END IF;
  DELETE FROM PrcKZPPrc WHERE PrcKZPPrc.pracownik_id = pracownik_id;
  INSERT INTO PrcKZPPrc (pracownik_id, czy_kzp, symbol, wklad, wrt_skladka, wrt_fundusz)
  VALUES (pracownik_id, czy_kzp, IFNULL(symbol, ''), wklad, wrt_skladka, wrt_fundusz);
  SET blad = 0, info = '';
END$$

-- wklad = the opening wkład (wklad_bo) + the member's wkład and składka operations.
CREATE PROCEDURE pPrcKZPPrc_lst(pracownik_id bigint)
BEGIN
  SELECT k.pracownik_id, k.czy_kzp, k.symbol, k.wklad AS wklad_bo,
    k.wklad + IFNULL((SELECT SUM(o.kwota) FROM PrcKZPOpe o WHERE o.pracownik_id = k.pracownik_id AND (o.czy_wklad OR o.czy_skladka)), 0) AS wklad,
    k.wrt_skladka, k.wrt_fundusz
  FROM PrcKZPPrc k WHERE k.pracownik_id = pracownik_id;
END$$

CREATE PROCEDURE pPrcKZP(INOUT kzp_id bigint, pracownik_id bigint, symbol varchar(50), data_od datetime, data_do datetime,
  ilosc_rat smallint, wartosc decimal(12,2), rata decimal(12,2), saldo decimal(12,2), czy_rata_stop boolean,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF data_do < data_od THEN
    SET blad = -100, info = 'Data spłaty jest wcześniejsza niż data udzielenia pożyczki !'; LEAVE proc;
  END IF;
  IF kzp_id <= 0 THEN
    INSERT INTO PrcKZP (pracownik_id, symbol, data_od, data_do, ilosc_rat, wartosc, rata, czy_rata_stop)
    VALUES (pracownik_id, IFNULL(symbol, ''), data_od, data_do, ilosc_rat, wartosc, rata, czy_rata_stop);
    SET kzp_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcKZP k SET k.symbol = IFNULL(symbol, ''), k.data_od = data_od, k.data_do = data_do, k.ilosc_rat = ilosc_rat,
      k.wartosc = wartosc, k.rata = rata, k.czy_rata_stop = czy_rata_stop
    WHERE k.kzp_id = kzp_id;
  END IF;
  SET blad = 0, info = '';
END$$

-- A loan goes with its operations.
CREATE PROCEDURE pPrcKZP_del(kzp_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PrcKZPOpe WHERE PrcKZPOpe.kzp_id = kzp_id AND PrcKZPOpe.pracownik_id = pracownik_id;
  DELETE FROM PrcKZP WHERE PrcKZP.kzp_id = kzp_id AND PrcKZP.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- kzp_id 0 = all of the employee's loans.
CREATE PROCEDURE pPrcKZP_lst(pracownik_id bigint, kzp_id bigint)
BEGIN
  SELECT k.kzp_id, k.pracownik_id, k.symbol, k.data_od, k.data_do, k.ilosc_rat, k.wartosc, k.rata,
    k.wartosc - IFNULL((SELECT SUM(o.kwota) FROM PrcKZPOpe o WHERE o.kzp_id = k.kzp_id AND o.czy_rata), 0) AS saldo, k.czy_rata_stop
  FROM PrcKZP k
  WHERE k.pracownik_id = pracownik_id AND (kzp_id = 0 OR k.kzp_id = kzp_id)
  ORDER BY k.data_od, k.kzp_id;
END$$

-- The loan's installments in order, each with the saldo left after it.
CREATE PROCEDURE pPrcKZP_lst_poz(pracownik_id bigint, kzp_id bigint)
BEGIN
  SELECT o.kzp_ope_id, o.data, o.kwota,
    k.wartosc - SUM(o.kwota) OVER (PARTITION BY k.kzp_id ORDER BY o.data, o.kzp_ope_id) AS saldo
  FROM PrcKZP k JOIN PrcKZPOpe o ON o.kzp_id = k.kzp_id AND o.czy_rata
  WHERE k.pracownik_id = pracownik_id AND k.kzp_id = kzp_id
  ORDER BY o.data, o.kzp_ope_id;
END$$

-- An installment cannot exceed what is left of the loan. tryb (the confirmation of a warning) is not
-- needed: no save raises a warning.
CREATE PROCEDURE pPrcKZPOpe(tryb smallint, INOUT kzp_ope_id bigint, kzp_id bigint, pracownik_id bigint, czy_rata boolean,
  czy_wklad boolean, czy_skladka boolean, czy_fundusz boolean, kwota decimal(12,2), data datetime, czy_lista_plac boolean,
  okres_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF czy_rata AND kwota > (SELECT k.wartosc - IFNULL((SELECT SUM(o.kwota) FROM PrcKZPOpe o
      WHERE o.kzp_id = k.kzp_id AND o.czy_rata AND o.kzp_ope_id <> kzp_ope_id), 0) FROM PrcKZP k WHERE k.kzp_id = kzp_id) THEN
    SET blad = -100, info = 'Kwota raty przekracza saldo pożyczki !'; LEAVE proc;
  END IF;
  IF kzp_ope_id <= 0 THEN
    INSERT INTO PrcKZPOpe (kzp_id, pracownik_id, czy_rata, czy_wklad, czy_skladka, czy_fundusz, kwota, data, czy_lista_plac, okres_id, usr_ins)
    VALUES (kzp_id, pracownik_id, czy_rata, czy_wklad, czy_skladka, czy_fundusz, kwota, data, czy_lista_plac, okres_id, IFNULL(usr_ins, ''));
    SET kzp_ope_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcKZPOpe o SET o.czy_rata = czy_rata, o.czy_wklad = czy_wklad, o.czy_skladka = czy_skladka, o.czy_fundusz = czy_fundusz,
      o.kwota = kwota, o.data = data, o.czy_lista_plac = czy_lista_plac, o.okres_id = okres_id
    WHERE o.kzp_ope_id = kzp_ope_id;
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPrcKZPOpe_del(kzp_ope_id bigint, kzp_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PrcKZPOpe WHERE PrcKZPOpe.kzp_ope_id = kzp_ope_id AND PrcKZPOpe.kzp_id = kzp_id AND PrcKZPOpe.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- kzp_ope_id 0 = all operations of the loan.
CREATE PROCEDURE pPrcKZPOpe_lst(kzp_ope_id bigint, kzp_id bigint)
BEGIN
  SELECT o.kzp_ope_id, o.kzp_id, o.pracownik_id, o.czy_rata, o.czy_wklad, o.czy_skladka, o.czy_fundusz,
    CASE WHEN o.czy_rata THEN 'Rata' WHEN o.czy_wklad THEN 'Wkład' WHEN o.czy_skladka THEN 'Składka' ELSE 'Fundusz' END AS rodzaj,
    o.data, o.kwota, o.czy_lista_plac, o.okres_id, IFNULL(r.nazwa, '') AS okres, IFNULL(l.symbol, '') AS lista, o.usr_ins, o.data_ins
  FROM PrcKZPOpe o LEFT JOIN Okres r ON r.okres_id = o.okres_id LEFT JOIN PlcLista l ON l.lista_id = o.lista_id
  WHERE (kzp_ope_id = 0 OR o.kzp_ope_id = kzp_ope_id) AND (kzp_id = 0 OR o.kzp_id = kzp_id)
  ORDER BY o.data, o.kzp_ope_id;
END$$

CREATE PROCEDURE pPrcPozyczka(INOUT pozyczka_id bigint, pracownik_id bigint, symbol varchar(50), data_od datetime, data_do datetime,
  ilosc_rat smallint, wartosc decimal(12,2), rata decimal(12,2), saldo decimal(12,2), rata1 decimal(12,2), odsetki decimal(12,2),
  okres1 datetime, okreso datetime, czy_rata_stop boolean, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF data_do < data_od THEN
    SET blad = -100, info = 'Data spłaty jest wcześniejsza niż data udzielenia pożyczki !'; LEAVE proc;
  END IF;
  IF pozyczka_id <= 0 THEN
    INSERT INTO PrcPozyczka (pracownik_id, symbol, data_od, data_do, ilosc_rat, wartosc, rata, rata1, odsetki, okres1, okreso, czy_rata_stop)
    VALUES (pracownik_id, IFNULL(symbol, ''), data_od, data_do, ilosc_rat, wartosc, rata, rata1, odsetki, okres1, okreso, czy_rata_stop);
    SET pozyczka_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcPozyczka p SET p.symbol = IFNULL(symbol, ''), p.data_od = data_od, p.data_do = data_do, p.ilosc_rat = ilosc_rat,
      p.wartosc = wartosc, p.rata = rata, p.rata1 = rata1, p.odsetki = odsetki, p.okres1 = okres1, p.okreso = okreso,
      p.czy_rata_stop = czy_rata_stop
    WHERE p.pozyczka_id = pozyczka_id;
  END IF;
  SET blad = 0, info = '';
END$$

-- A loan goes with its repayments.
CREATE PROCEDURE pPrcPozyczka_del(pozyczka_id bigint, pracownik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PrcPozyczkaOpe WHERE PrcPozyczkaOpe.pozyczka_id = pozyczka_id AND PrcPozyczkaOpe.pracownik_id = pracownik_id;
  DELETE FROM PrcPozyczka WHERE PrcPozyczka.pozyczka_id = pozyczka_id AND PrcPozyczka.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- pozyczka_id 0 = all of the employee's loans.
CREATE PROCEDURE pPrcPozyczka_lst(pracownik_id bigint, pozyczka_id bigint)
BEGIN
  SELECT p.pozyczka_id, p.pracownik_id, p.symbol, p.data_od, p.data_do, p.ilosc_rat, p.wartosc, p.rata, p.rata1, p.odsetki,
    p.okres1, p.okreso, p.wartosc - IFNULL((SELECT SUM(o.kwota) FROM PrcPozyczkaOpe o WHERE o.pozyczka_id = p.pozyczka_id), 0) AS saldo,
    p.czy_rata_stop
  FROM PrcPozyczka p
  WHERE p.pracownik_id = pracownik_id AND (pozyczka_id = 0 OR p.pozyczka_id = pozyczka_id)
  ORDER BY p.data_od, p.pozyczka_id;
END$$

-- The loan's repayments in order, each with the saldo left after it.
CREATE PROCEDURE pPrcPozyczka_lst_poz(pracownik_id bigint, pozyczka_id bigint)
BEGIN
  SELECT o.pozyczka_ope_id, o.data, o.kwota,
    p.wartosc - SUM(o.kwota) OVER (PARTITION BY p.pozyczka_id ORDER BY o.data, o.pozyczka_ope_id) AS saldo
  FROM PrcPozyczka p JOIN PrcPozyczkaOpe o ON o.pozyczka_id = p.pozyczka_id
  WHERE p.pracownik_id = pracownik_id AND p.pozyczka_id = pozyczka_id
  ORDER BY o.data, o.pozyczka_ope_id;
END$$

-- A repayment cannot exceed what is left of the loan; tryb is not needed (no warning).
CREATE PROCEDURE pPrcPozyczkaOpe(tryb smallint, INOUT pozyczka_ope_id bigint, pozyczka_id bigint, pracownik_id bigint,
  kwota decimal(12,2), data datetime, czy_lista_plac boolean, okres_id bigint, usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF kwota > (SELECT p.wartosc - IFNULL((SELECT SUM(o.kwota) FROM PrcPozyczkaOpe o
      WHERE o.pozyczka_id = p.pozyczka_id AND o.pozyczka_ope_id <> pozyczka_ope_id), 0) FROM PrcPozyczka p WHERE p.pozyczka_id = pozyczka_id) THEN
    SET blad = -100, info = 'Kwota spłaty przekracza saldo pożyczki !'; LEAVE proc;
  END IF;
  IF pozyczka_ope_id <= 0 THEN
    INSERT INTO PrcPozyczkaOpe (pozyczka_id, pracownik_id, kwota, data, czy_lista_plac, okres_id, usr_ins)
    VALUES (pozyczka_id, pracownik_id, kwota, data, czy_lista_plac, okres_id, IFNULL(usr_ins, ''));
    SET pozyczka_ope_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcPozyczkaOpe o SET o.kwota = kwota, o.data = data, o.czy_lista_plac = czy_lista_plac, o.okres_id = okres_id
    WHERE o.pozyczka_ope_id = pozyczka_ope_id;
  END IF;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPrcPozyczkaOpe_del(pozyczka_ope_id bigint, pozyczka_id bigint, pracownik_id bigint, usr_del varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM PrcPozyczkaOpe WHERE PrcPozyczkaOpe.pozyczka_ope_id = pozyczka_ope_id AND PrcPozyczkaOpe.pozyczka_id = pozyczka_id
    AND PrcPozyczkaOpe.pracownik_id = pracownik_id;
  SET blad = 0, info = '';
END$$

-- pozyczka_ope_id 0 = all repayments of the loan.
CREATE PROCEDURE pPrcPozyczkaOpe_lst(pozyczka_ope_id bigint, pozyczka_id bigint)
BEGIN
  SELECT o.pozyczka_ope_id, o.pozyczka_id, o.pracownik_id, IF(o.czy_lista_plac, 'Spłata z listy płac', 'Spłata') AS rodzaj,
    o.data, o.kwota, o.czy_lista_plac, o.okres_id, IFNULL(r.nazwa, '') AS okres, IFNULL(l.symbol, '') AS lista, o.usr_ins, o.data_ins
  FROM PrcPozyczkaOpe o LEFT JOIN Okres r ON r.okres_id = o.okres_id LEFT JOIN PlcLista l ON l.lista_id = o.lista_id
  WHERE (pozyczka_ope_id = 0 OR o.pozyczka_ope_id = pozyczka_ope_id) AND (pozyczka_id = 0 OR o.pozyczka_id = pozyczka_id)
  ORDER BY o.data, o.pozyczka_ope_id;
END$$

-- Loan balances of the employees in dPracownik (not sent = all): czy_kzp = KZP loans (repaid by
-- their rata operations), otherwise company loans; without czy_splacone only loans with saldo > 0.
-- rodzaj 3 = one row per repayment with the saldo after it (a loan without repayments: one row),
-- otherwise one row per loan.
CREATE PROCEDURE rPrcPozyczki(rodzaj int, czy_splacone boolean, czy_kzp boolean)
BEGIN
  DECLARE v_wszyscy boolean;
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis varchar(250));
  SET v_wszyscy = NOT EXISTS (SELECT 1 FROM dPracownik);
  DROP TEMPORARY TABLE IF EXISTS tPozyczki;
  CREATE TEMPORARY TABLE tPozyczki AS
    SELECT p.pozyczka_id AS id, p.pracownik_id, p.symbol, p.data_od, p.data_do, p.wartosc, p.rata,
      IFNULL((SELECT SUM(o.kwota) FROM PrcPozyczkaOpe o WHERE o.pozyczka_id = p.pozyczka_id), 0) AS splacono
    FROM PrcPozyczka p WHERE NOT czy_kzp
    UNION ALL
    SELECT k.kzp_id, k.pracownik_id, k.symbol, k.data_od, k.data_do, k.wartosc, k.rata,
      IFNULL((SELECT SUM(o.kwota) FROM PrcKZPOpe o WHERE o.kzp_id = k.kzp_id AND o.czy_rata), 0)
    FROM PrcKZP k WHERE czy_kzp;
  DELETE FROM tPozyczki WHERE NOT (v_wszyscy OR pracownik_id IN (SELECT d.dane_id FROM dPracownik d))
    OR NOT (czy_splacone OR wartosc > splacono);
  DROP TEMPORARY TABLE IF EXISTS dPracownik;
  IF rodzaj = 3 THEN
    SELECT t.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, t.symbol, t.data_od, t.data_do, t.wartosc,
      t.rata, t.splacono, t.wartosc - IFNULL(SUM(o.kwota) OVER (PARTITION BY t.id ORDER BY o.data, o.ope_id), 0) AS saldo, o.data, o.kwota
    FROM tPozyczki t JOIN Pracownik p ON p.pracownik_id = t.pracownik_id
    LEFT JOIN (SELECT pozyczka_id AS id, pozyczka_ope_id AS ope_id, data, kwota FROM PrcPozyczkaOpe WHERE NOT czy_kzp
      UNION ALL SELECT kzp_id, kzp_ope_id, data, kwota FROM PrcKZPOpe WHERE czy_kzp AND czy_rata) o ON o.id = t.id
    ORDER BY p.nazwisko, p.imie, t.data_od, t.id, o.data, o.ope_id;
  ELSE
    SELECT t.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, t.symbol, t.data_od, t.data_do, t.wartosc,
      t.rata, t.splacono, t.wartosc - t.splacono AS saldo
    FROM tPozyczki t JOIN Pracownik p ON p.pracownik_id = t.pracownik_id
    ORDER BY p.nazwisko, p.imie, t.data_od, t.id;
  END IF;
  DROP TEMPORARY TABLE IF EXISTS tPozyczki;
END$$

DELIMITER ;

INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_prc_kzp_ope_edit', 'cmb_okres', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_prc_pozyczka_ope_edit', 'cmb_okres', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id');
