-- Stand-in for the ERP host's files, notes and accounting entries of a document (obiekt = its type,
-- id = the document), which the host windows frm_obiekt_pliki, frm_obiekt_notatki and frm_dekret_lista read.

CREATE TABLE SysPlik (plik_id bigint AUTO_INCREMENT PRIMARY KEY, obiekt int NOT NULL, id bigint NOT NULL,
  nazwa varchar(250) NOT NULL, dane longblob NULL, usr_ins varchar(100) NOT NULL DEFAULT '', data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE SysNota (nota_id bigint AUTO_INCREMENT PRIMARY KEY, obiekt int NOT NULL, id bigint NOT NULL,
  tresc text NOT NULL, usr_ins varchar(100) NOT NULL DEFAULT '', data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP);
-- Entries are made by the host's accounting and by the module's booking of a payroll list (pPlcLista_ksi).
CREATE TABLE FinDekret (dekret_id bigint AUTO_INCREMENT PRIMARY KEY, obiekt int NOT NULL, dok_id bigint NOT NULL,
  poz_id bigint NOT NULL DEFAULT 0, konto_wn varchar(50) NOT NULL DEFAULT '', konto_ma varchar(50) NOT NULL DEFAULT '',
  kwota decimal(12,2) NOT NULL DEFAULT 0, opis varchar(250) NOT NULL DEFAULT '');

DELIMITER $$

CREATE PROCEDURE pSysPlik_lst(obiekt int, id bigint)
BEGIN
  SELECT p.plik_id, p.nazwa, p.usr_ins, p.data_ins FROM SysPlik p WHERE p.obiekt = obiekt AND p.id = id ORDER BY p.plik_id;
END$$

CREATE PROCEDURE pSysPlik(INOUT plik_id bigint, obiekt int, id bigint, nazwa varchar(250), dane longblob, usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  INSERT INTO SysPlik (obiekt, id, nazwa, dane, usr_ins) VALUES (obiekt, id, nazwa, dane, IFNULL(usr_ins, ''));
  SET plik_id = LAST_INSERT_ID(), blad = 0, info = '';
END$$

CREATE PROCEDURE pSysPlik_get(plik_id bigint)
BEGIN
  SELECT p.plik_id, p.nazwa, p.dane FROM SysPlik p WHERE p.plik_id = plik_id;
END$$

CREATE PROCEDURE pSysPlik_del(plik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM SysPlik WHERE SysPlik.plik_id = plik_id;
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pSysNota_lst(obiekt int, id bigint)
BEGIN
  SELECT n.nota_id, n.tresc, n.usr_ins, n.data_ins FROM SysNota n WHERE n.obiekt = obiekt AND n.id = id ORDER BY n.nota_id;
END$$

CREATE PROCEDURE pSysNota(INOUT nota_id bigint, obiekt int, id bigint, tresc text, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  INSERT INTO SysNota (obiekt, id, tresc, usr_ins) VALUES (obiekt, id, tresc, IFNULL(usr_ins, ''));
  SET nota_id = LAST_INSERT_ID(), blad = 0, info = '';
END$$

CREATE PROCEDURE pSysNota_del(nota_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DELETE FROM SysNota WHERE SysNota.nota_id = nota_id;
  SET blad = 0, info = '';
END$$

-- The entries of a document, of one of its positions when poz_id is not 0.
CREATE PROCEDURE pFinDekret_lst(obiekt int, dok_id bigint, poz_id bigint, dekret_id bigint)
BEGIN
  SELECT d.dekret_id, d.konto_wn, d.konto_ma, d.kwota, d.opis FROM FinDekret d
  WHERE d.obiekt = obiekt AND d.dok_id = dok_id AND (IFNULL(poz_id, 0) = 0 OR d.poz_id = poz_id)
    AND (IFNULL(dekret_id, 0) = 0 OR d.dekret_id = dekret_id)
  ORDER BY d.dekret_id;
END$$

DELIMITER ;
