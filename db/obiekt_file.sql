-- Questionnaires: the module's store of files (forms, templates) kept in the database.

CREATE TABLE ObiektFile (
  dane_id bigint AUTO_INCREMENT PRIMARY KEY,
  obiekt_id bigint NOT NULL DEFAULT 0,
  nazwa varchar(250) NOT NULL,
  plik varchar(250) NOT NULL,
  dane longblob NULL,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER $$

-- Saves a file: dane_id 0 adds it, any other id replaces that row's name, file name and content
-- (a NULL content keeps the stored one). Refused when the name is empty.
CREATE PROCEDURE pObiektFile(INOUT dane_id bigint, obiekt_id bigint, nazwa varchar(250), plik varchar(250),
  dane longblob, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Podaj nazwę kwestionariusza.';
    LEAVE proc;
  END IF;
  IF dane_id = 0 THEN
    INSERT INTO ObiektFile (obiekt_id, nazwa, plik, dane, usr_ins)
    VALUES (IFNULL(obiekt_id, 0), nazwa, IFNULL(plik, ''), dane, IFNULL(usr_ins, ''));
    SET dane_id = LAST_INSERT_ID();
  ELSE
    UPDATE ObiektFile o SET o.nazwa = nazwa, o.plik = IFNULL(plik, o.plik), o.dane = IFNULL(dane, o.dane),
      o.usr_ins = IFNULL(usr_ins, o.usr_ins), o.data_ins = NOW()
    WHERE o.dane_id = dane_id;
  END IF;
END$$

-- Removes the file dane_id.
CREATE PROCEDURE pObiektFile_del(dane_id bigint, nazwa varchar(250), usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE FROM ObiektFile WHERE ObiektFile.dane_id = dane_id;
END$$

-- dane_id 0 lists every file, any other id that one file; the content (dane) comes with it.
CREATE PROCEDURE pObiektFile_lst(dane_id bigint)
BEGIN
  SELECT o.dane_id, o.obiekt_id, o.nazwa, o.plik, o.dane, o.usr_ins, o.data_ins
  FROM ObiektFile o
  WHERE dane_id = 0 OR o.dane_id = dane_id
  ORDER BY o.nazwa;
END$$

DELIMITER ;
