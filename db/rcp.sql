-- Time records (RCP): work codes, absence codes and the function keys that apply them.

CREATE TABLE PrcRCPKod (
  kod_id bigint AUTO_INCREMENT PRIMARY KEY,
  kod varchar(20) NOT NULL,
  nazwa varchar(100) NOT NULL,
  godz_od datetime NULL,
  godz_do datetime NULL,
  zmiana smallint NOT NULL DEFAULT 0,
  czy_przerwa boolean NOT NULL DEFAULT 0,
  godz_od2 datetime NULL,
  godz_do2 datetime NULL,
  ilgr decimal(9,2) NOT NULL DEFAULT 0,
  ilgn decimal(9,2) NOT NULL DEFAULT 0,
  aktywny boolean NOT NULL DEFAULT 1,
  sort smallint NOT NULL DEFAULT 0
);

CREATE TABLE PrcRCPAbs (
  abs_id bigint AUTO_INCREMENT PRIMARY KEY,
  kod varchar(20) NOT NULL,
  nazwa varchar(100) NOT NULL,
  u decimal(9,2) NOT NULL DEFAULT 0,
  c decimal(9,2) NOT NULL DEFAULT 0,
  o decimal(9,2) NOT NULL DEFAULT 0,
  b decimal(9,2) NOT NULL DEFAULT 0,
  i decimal(9,2) NOT NULL DEFAULT 0
);

-- One absence code for each leave type (PrcUrlopTyp 1-10, in this order): it counts as leave of its type (czy_urlop),
-- as paid where the employer pays the days (annual, on demand, childcare, force majeure) and as a break in the
-- contributions (czy_przerwa) for unpaid and childcare leave. The sickness codes come with the benefits, the unjustified
-- absence code with the breaks (zasilek.sql).
INSERT INTO PrcRCPAbs (kod, nazwa) VALUES
  ('UW', 'Urlop wypoczynkowy'), ('UŻ', 'Urlop na żądanie'), ('OD', 'Opieka nad dzieckiem'), ('UO', 'Urlop opiekuńczy'),
  ('SW', 'Zwolnienie z powodu siły wyższej'), ('UB', 'Urlop bezpłatny'), ('UM', 'Urlop macierzyński'),
  ('UOJ', 'Urlop ojcowski'), ('UR', 'Urlop rodzicielski'), ('UWY', 'Urlop wychowawczy');
INSERT INTO PrcRCPAbsPrm (abs_id, czy_platne, czy_urlop, czy_przerwa, urlop_typ_id)
  SELECT a.abs_id, t.urlop_typ_id IN (1, 2, 3, 5), 1, t.urlop_typ_id IN (6, 10), t.urlop_typ_id
  FROM PrcRCPAbs a JOIN PrcUrlopTyp t ON t.urlop_typ_id = FIELD(a.kod, 'UW', 'UŻ', 'OD', 'UO', 'SW', 'UB', 'UM', 'UOJ', 'UR', 'UWY');

CREATE TABLE PrcRCPKlawFun (
  klawfun_id bigint AUTO_INCREMENT PRIMARY KEY,
  kl_fun boolean NOT NULL,
  kl_shift boolean NOT NULL,
  kl_ctrl boolean NOT NULL,
  znak varchar(20) NOT NULL,
  numer int NOT NULL,
  nazwa varchar(100) NOT NULL,
  czy_nominal boolean NOT NULL,
  nomkod_id bigint NOT NULL,
  nomgod datetime NULL, nomgdo datetime NULL, nomgod2 datetime NULL, nomgdo2 datetime NULL,
  nomilgr decimal(9,2) NOT NULL, nomilgn decimal(9,2) NOT NULL,
  czy_praca boolean NOT NULL,
  prckod_id bigint NOT NULL,
  prcgod datetime NULL, prcgdo datetime NULL, prcgod2 datetime NULL, prcgdo2 datetime NULL,
  prcilgr decimal(9,2) NOT NULL, prcilgn decimal(9,2) NOT NULL,
  prcilgn50 decimal(9,2) NOT NULL, prcilgn100 decimal(9,2) NOT NULL,
  prcinf varchar(250) NULL,
  czy_absencja boolean NOT NULL,
  abs_id bigint NOT NULL,
  absilg decimal(9,2) NOT NULL,
  absinf varchar(250) NULL
);

DELIMITER $$

-- Saves a function key: klawfun_id 0 adds it, any other id updates that row. Refused when the
-- name is empty or another definition already uses the same key (numer), since a key can
-- apply only one definition.
CREATE PROCEDURE pPrcRCPKlawFun(INOUT klawfun_id bigint, kl_fun boolean, kl_shift boolean, kl_ctrl boolean,
  znak varchar(20), numer int, nazwa varchar(100), czy_nominal boolean, nomkod_id bigint,
  nomgod time, nomgdo time, nomgod2 time, nomgdo2 time, nomilgr decimal(9,2), nomilgn decimal(9,2),
  czy_praca boolean, prckod_id bigint, prcgod time, prcgdo time, prcgod2 time, prcgdo2 time,
  prcilgr decimal(9,2), prcilgn decimal(9,2), prcilgn50 decimal(9,2), prcilgn100 decimal(9,2), prcinf varchar(250),
  czy_absencja boolean, abs_id bigint, absilg decimal(9,2), absinf varchar(250),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -1, info = 'Podaj nazwę klawisza funkcyjnego.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcRCPKlawFun k WHERE k.numer = numer AND k.klawfun_id <> klawfun_id) THEN
    SET blad = -2, info = CONCAT('Klawisz ', IFNULL(znak, ''), ' jest już zdefiniowany.');
    LEAVE proc;
  END IF;
  IF klawfun_id = 0 THEN
    INSERT INTO PrcRCPKlawFun (kl_fun, kl_shift, kl_ctrl, znak, numer, nazwa, czy_nominal, nomkod_id,
      nomgod, nomgdo, nomgod2, nomgdo2, nomilgr, nomilgn, czy_praca, prckod_id, prcgod, prcgdo, prcgod2, prcgdo2,
      prcilgr, prcilgn, prcilgn50, prcilgn100, prcinf, czy_absencja, abs_id, absilg, absinf)
    VALUES (kl_fun, kl_shift, kl_ctrl, znak, numer, nazwa, czy_nominal, nomkod_id,
      TIMESTAMP('1900-01-01', nomgod), TIMESTAMP('1900-01-01', nomgdo), TIMESTAMP('1900-01-01', nomgod2), TIMESTAMP('1900-01-01', nomgdo2),
      nomilgr, nomilgn, czy_praca, prckod_id,
      TIMESTAMP('1900-01-01', prcgod), TIMESTAMP('1900-01-01', prcgdo), TIMESTAMP('1900-01-01', prcgod2), TIMESTAMP('1900-01-01', prcgdo2),
      prcilgr, prcilgn, prcilgn50, prcilgn100, prcinf, czy_absencja, abs_id, absilg, absinf);
    SET klawfun_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcRCPKlawFun k SET k.kl_fun = kl_fun, k.kl_shift = kl_shift, k.kl_ctrl = kl_ctrl, k.znak = znak,
      k.numer = numer, k.nazwa = nazwa, k.czy_nominal = czy_nominal, k.nomkod_id = nomkod_id,
      k.nomgod = TIMESTAMP('1900-01-01', nomgod), k.nomgdo = TIMESTAMP('1900-01-01', nomgdo),
      k.nomgod2 = TIMESTAMP('1900-01-01', nomgod2), k.nomgdo2 = TIMESTAMP('1900-01-01', nomgdo2),
      k.nomilgr = nomilgr, k.nomilgn = nomilgn, k.czy_praca = czy_praca, k.prckod_id = prckod_id,
      k.prcgod = TIMESTAMP('1900-01-01', prcgod), k.prcgdo = TIMESTAMP('1900-01-01', prcgdo),
      k.prcgod2 = TIMESTAMP('1900-01-01', prcgod2), k.prcgdo2 = TIMESTAMP('1900-01-01', prcgdo2),
      k.prcilgr = prcilgr, k.prcilgn = prcilgn, k.prcilgn50 = prcilgn50, k.prcilgn100 = prcilgn100, k.prcinf = prcinf,
      k.czy_absencja = czy_absencja, k.abs_id = abs_id, k.absilg = absilg, k.absinf = absinf
    WHERE k.klawfun_id = klawfun_id;
  END IF;
END$$

CREATE PROCEDURE pPrcRCPKlawFun_del(klawfun_id bigint, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  DELETE FROM PrcRCPKlawFun WHERE PrcRCPKlawFun.klawfun_id = klawfun_id;
  IF ROW_COUNT() = 0 THEN
    SET blad = -1, info = 'Nie znaleziono klawisza funkcyjnego.';
  END IF;
END$$

-- klawfun_id 0 lists every key; names and shifts come from the work and absence codes.
CREATE PROCEDURE pPrcRCPKlawFun_lst(klawfun_id bigint)
BEGIN
  SELECT k.klawfun_id, k.kl_fun, k.kl_shift, k.kl_ctrl, k.znak, k.numer, k.nazwa,
    k.czy_nominal, k.nomkod_id, n.nazwa AS nomnazwa, n.zmiana AS nomzm, k.nomgod, k.nomgdo, k.nomilgr, k.nomilgn,
    k.czy_praca, k.prckod_id, p.nazwa AS prcnazwa, p.zmiana AS prczm, k.prcgod, k.prcgdo,
    k.prcilgr, k.prcilgn, k.prcilgn50, k.prcilgn100, k.prcinf,
    k.czy_absencja, k.abs_id, a.kod AS abskod, a.nazwa AS absnazwa,
    a.u AS abs_u, a.c AS abs_c, a.o AS abs_o, a.b AS abs_b, a.i AS abs_i, k.absilg, k.absinf
  FROM PrcRCPKlawFun k
    LEFT JOIN PrcRCPKod n ON n.kod_id = k.nomkod_id
    LEFT JOIN PrcRCPKod p ON p.kod_id = k.prckod_id
    LEFT JOIN PrcRCPAbs a ON a.abs_id = k.abs_id
  WHERE klawfun_id = 0 OR k.klawfun_id = klawfun_id
  ORDER BY k.numer;
END$$

DELIMITER ;
