-- Person sets ("Zbiory osób wybranych"): named sets of employees that a user keeps for himself
-- and may share with other users. Lists and reports that take lista_osob_id keep only the
-- employees of that set: lista_osob_id = 0 OR pracownik_id IN (SELECT pracownik_id FROM
-- PrcUsrListaPoz WHERE lista_id = lista_osob_id).

-- The users a set can be shared with (the host keeps its users elsewhere; this is their plain list).
CREATE TABLE PrcUsr (
  usr_id bigint PRIMARY KEY,
  nazwa varchar(100) NOT NULL
);
INSERT INTO PrcUsr (usr_id, nazwa) VALUES (1, 'admin');

CREATE TABLE PrcUsrLista (
  lista_id bigint AUTO_INCREMENT PRIMARY KEY,
  nazwa varchar(100) NOT NULL,
  warunek varchar(1000) NOT NULL DEFAULT '',
  usr_id bigint NOT NULL,
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- The users (other than the author) the set is shared with.
CREATE TABLE PrcUsrListaUsr (
  lista_usr_id bigint AUTO_INCREMENT PRIMARY KEY,
  lista_id bigint NOT NULL,
  usr_id bigint NOT NULL,
  UNIQUE KEY (lista_id, usr_id)
);

-- The employees of a set.
CREATE TABLE PrcUsrListaPoz (
  lista_poz_id bigint AUTO_INCREMENT PRIMARY KEY,
  lista_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  UNIQUE KEY (lista_id, pracownik_id)
);

DELIMITER $$

-- Whether set lista_id is shared with user usr_id.
CREATE FUNCTION f_prc_usr_lista_usr(lista_id bigint, usr_id bigint) RETURNS boolean READS SQL DATA
  RETURN EXISTS (SELECT 1 FROM PrcUsrListaUsr lu WHERE lu.lista_id = lista_id AND lu.usr_id = usr_id)$$

-- Saves a set: lista_id 0 adds it with usr_id as its author, any other id renames it. The users
-- in dUsr (dane_id = usr_id) become the users the set is shared with; an omitted dUsr shares it
-- with nobody. Refused when the name is empty or the author already has a set of that name.
CREATE PROCEDURE pPrcUsrLista(INOUT lista_id bigint, nazwa varchar(100), warunek varchar(1000), usr_id bigint,
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  CREATE TEMPORARY TABLE IF NOT EXISTS dUsr (dane_id bigint, opis varchar(250));
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Podaj nazwę zbioru osób.';
  ELSEIF EXISTS (SELECT 1 FROM PrcUsrLista l WHERE l.nazwa = nazwa AND l.lista_id <> lista_id
      AND l.usr_id = IF(lista_id = 0, usr_id, (SELECT a.usr_id FROM PrcUsrLista a WHERE a.lista_id = lista_id))) THEN
    SET blad = -101, info = CONCAT('Zbiór osób ''', nazwa, ''' już istnieje.');
  ELSE
    IF lista_id = 0 THEN
      INSERT INTO PrcUsrLista (nazwa, warunek, usr_id) VALUES (nazwa, IFNULL(warunek, ''), usr_id);
      SET lista_id = LAST_INSERT_ID();
    ELSE
      UPDATE PrcUsrLista l SET l.nazwa = nazwa, l.warunek = IFNULL(warunek, '') WHERE l.lista_id = lista_id;
    END IF;
    DELETE FROM PrcUsrListaUsr WHERE PrcUsrListaUsr.lista_id = lista_id;
    INSERT INTO PrcUsrListaUsr (lista_id, usr_id)
    SELECT DISTINCT lista_id, d.dane_id FROM dUsr d
    WHERE d.dane_id <> (SELECT l.usr_id FROM PrcUsrLista l WHERE l.lista_id = lista_id);
  END IF;
  DROP TEMPORARY TABLE dUsr;
END$$

-- Removes a set with its employees and shares; only its author may remove it.
CREATE PROCEDURE pPrcUsrLista_del(lista_id bigint, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcUsrLista l WHERE l.lista_id = lista_id AND l.usr_id <> usr_id) THEN
    SET blad = -100, info = 'Zbiór osób może usunąć tylko jego autor.';
    LEAVE proc;
  END IF;
  DELETE FROM PrcUsrListaPoz WHERE PrcUsrListaPoz.lista_id = lista_id;
  DELETE FROM PrcUsrListaUsr WHERE PrcUsrListaUsr.lista_id = lista_id;
  DELETE FROM PrcUsrLista WHERE PrcUsrLista.lista_id = lista_id;
END$$

-- rodzaj 1 adds the employees in dPracownik (dane_id = pracownik_id) to the set (those already in
-- it stay once), rodzaj 2 removes them from it.
CREATE PROCEDURE pPrcUsrListaPoz(lista_id bigint, usr_id bigint, rodzaj smallint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis varchar(250));
  IF NOT EXISTS (SELECT 1 FROM PrcUsrLista l WHERE l.lista_id = lista_id) THEN
    SET blad = -100, info = 'Nie ma takiego zbioru osób.';
  ELSEIF rodzaj = 1 THEN
    INSERT IGNORE INTO PrcUsrListaPoz (lista_id, pracownik_id)
    SELECT lista_id, d.dane_id FROM dPracownik d JOIN Pracownik p ON p.pracownik_id = d.dane_id;
  ELSEIF rodzaj = 2 THEN
    DELETE FROM PrcUsrListaPoz WHERE PrcUsrListaPoz.lista_id = lista_id
      AND PrcUsrListaPoz.pracownik_id IN (SELECT d.dane_id FROM dPracownik d);
  END IF;
  DROP TEMPORARY TABLE dPracownik;
END$$

-- The sets user usr_id sees: his own and those shared with him (usr_id 0: every set);
-- lista_id 0 lists them all, any other id that one set. ile = how many employees it holds.
CREATE PROCEDURE pPrcUsrLista_lst(usr_id bigint, lista_id bigint)
BEGIN
  SELECT l.lista_id, l.nazwa, l.warunek, l.usr_id, IFNULL(u.nazwa, '') AS usr,
    (SELECT COUNT(*) FROM PrcUsrListaPoz p WHERE p.lista_id = l.lista_id) AS ile, l.data_ins
  FROM PrcUsrLista l LEFT JOIN PrcUsr u ON u.usr_id = l.usr_id
  WHERE (lista_id = 0 OR l.lista_id = lista_id)
    AND (usr_id = 0 OR l.usr_id = usr_id
      OR EXISTS (SELECT 1 FROM PrcUsrListaUsr lu WHERE lu.lista_id = l.lista_id AND lu.usr_id = usr_id))
  ORDER BY l.nazwa;
END$$

-- The employees of set lista_id (lista_poz_id 0: all of them, any other id that one entry), for a
-- set user usr_id sees (usr_id 0: any set).
CREATE PROCEDURE pPrcUsrLista_lst_poz(usr_id bigint, lista_poz_id bigint, lista_id bigint)
BEGIN
  SELECT lp.lista_poz_id, lp.lista_id, lp.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik,
    p.nrewid, p.pesel, p.stanowisko
  FROM PrcUsrListaPoz lp
    JOIN PrcUsrLista l ON l.lista_id = lp.lista_id
    JOIN Pracownik p ON p.pracownik_id = lp.pracownik_id
  WHERE lp.lista_id = lista_id
    AND (lista_poz_id = 0 OR lp.lista_poz_id = lista_poz_id)
    AND (usr_id = 0 OR l.usr_id = usr_id
      OR EXISTS (SELECT 1 FROM PrcUsrListaUsr lu WHERE lu.lista_id = l.lista_id AND lu.usr_id = usr_id))
  ORDER BY p.nazwisko, p.imie;
END$$

-- Every user other than the author of set lista_id, marked czy_wybrany when the set is shared
-- with him (lista_usr_id = that share, 0 when not shared); lista_usr_id other than 0 gives that
-- share only.
CREATE PROCEDURE pPrcUsrLista_lst_usr(lista_usr_id bigint, lista_id bigint)
BEGIN
  SELECT IFNULL(lu.lista_usr_id, 0) AS lista_usr_id, lista_id AS lista_id, u.usr_id, u.nazwa AS usr,
    f_prc_usr_lista_usr(lista_id, u.usr_id) AS czy_wybrany
  FROM PrcUsr u
    LEFT JOIN PrcUsrListaUsr lu ON lu.usr_id = u.usr_id AND lu.lista_id = lista_id
  WHERE NOT EXISTS (SELECT 1 FROM PrcUsrLista l WHERE l.lista_id = lista_id AND l.usr_id = u.usr_id)
    AND (lista_usr_id = 0 OR lu.lista_usr_id = lista_usr_id)
  ORDER BY u.nazwa;
END$$

DELIMITER ;
