-- Packages of yearly tax forms (PlcPit, db/pit.sql) sent to the e-declaration gateway: signing,
-- the send (reference number and status) and the official receipt (UPO) of each form.
-- A form's status follows the steps: 3 Podpisana, 4 Wysłana, 5 Przyjęta (UPO), 6 Odrzucona
-- (the gateway's status number 400 or more).

CREATE TABLE PlcPitPaczka (
  paczka_id bigint AUTO_INCREMENT PRIMARY KEY,
  rok int NOT NULL,
  czy_zbiorczy boolean NOT NULL DEFAULT 0,
  nazwa varchar(250) NOT NULL,
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

DELIMITER $$

-- Saves a package: paczka_id 0 adds it, otherwise renames it. Either way the package takes the
-- year's forms that are in no package: the employer's returns (PIT-4R, PIT-8AR, pracownik 0) for a
-- collective package (czy_zbiorczy), the employees' forms otherwise. A new package with no form
-- to take is refused. Returns the package's id.
CREATE PROCEDURE pPlcPitPaczka(INOUT paczka_id bigint, IN rok bigint, IN czy_zbiorczy boolean, IN nazwa varchar(250),
  IN usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DECLARE v_rok int;
  DECLARE v_zbiorczy boolean;
  IF paczka_id = 0 THEN
    INSERT INTO PlcPitPaczka (rok, czy_zbiorczy, nazwa, usr_ins) VALUES (rok, czy_zbiorczy, nazwa, usr_ins);
    SET paczka_id = LAST_INSERT_ID();
  ELSE
    UPDATE PlcPitPaczka p SET p.nazwa = nazwa WHERE p.paczka_id = paczka_id;
  END IF;
  SELECT p.rok, p.czy_zbiorczy INTO v_rok, v_zbiorczy FROM PlcPitPaczka p WHERE p.paczka_id = paczka_id;
  UPDATE PlcPit t SET t.paczka_id = paczka_id
  WHERE t.paczka_id = 0 AND t.rok = v_rok AND (t.pracownik_id = 0) = v_zbiorczy;
  IF NOT EXISTS (SELECT 1 FROM PlcPit t WHERE t.paczka_id = paczka_id) THEN
    SET blad = -100, info = CONCAT('Brak deklaracji za rok ', v_rok, ' do dołączenia do paczki.');
  ELSE
    SET blad = 0, info = '';
  END IF;
END$$

-- Deletes a package (tryb 1) and frees its forms; refused when one of them was sent.
CREATE PROCEDURE pPlcPitPaczka_del(IN tryb smallint, IN paczka_id bigint, IN usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  IF EXISTS (SELECT 1 FROM PlcPit t WHERE t.paczka_id = paczka_id AND t.refnr IS NOT NULL) THEN
    SET blad = -100, info = 'Paczka zawiera wysłane deklaracje - nie można jej usunąć.';
  ELSE
    UPDATE PlcPit t SET t.paczka_id = 0 WHERE t.paczka_id = paczka_id;
    DELETE p FROM PlcPitPaczka p WHERE p.paczka_id = paczka_id;
    SET blad = 0, info = '';
  END IF;
END$$

-- Packages of the year (rok 0 = all; paczka_id 0 = all) with the number of their forms, of those
-- sent and of those with a receipt, and the least advanced status of their forms (its colour);
-- the other filters (0 = none) keep packages holding such a form.
CREATE PROCEDURE pPlcPitPaczka_lst(IN paczka_id bigint, IN rok bigint, IN uskarbowy_id bigint, IN pracownik_id bigint,
  IN status_id bigint, IN usr_id bigint)
BEGIN
  SELECT p.paczka_id, p.rok, p.czy_zbiorczy, p.nazwa, CAST(COUNT(t.pit_id) AS int) AS pit_ile,
    CAST(COUNT(t.refnr) AS int) AS wyslane, CAST(COUNT(t.danexml_upo) AS int) AS upo_ile,
    s.status_id, s.nazwa AS status, s.kolor, p.usr_ins, p.data_ins
  FROM PlcPitPaczka p
  LEFT JOIN PlcPit t ON t.paczka_id = p.paczka_id
  LEFT JOIN PlcPitStatus s ON s.status_id = (SELECT MIN(t2.status_id) FROM PlcPit t2 WHERE t2.paczka_id = p.paczka_id)
  WHERE (paczka_id = 0 OR p.paczka_id = paczka_id) AND (rok = 0 OR p.rok = rok)
    AND (uskarbowy_id = 0 AND pracownik_id = 0 AND status_id = 0
         OR EXISTS (SELECT 1 FROM PlcPit t3 WHERE t3.paczka_id = p.paczka_id
                    AND (uskarbowy_id = 0 OR t3.uskarbowy_id = uskarbowy_id) AND (pracownik_id = 0 OR t3.pracownik_id = pracownik_id)
                    AND (status_id = 0 OR t3.status_id = status_id)))
  GROUP BY p.paczka_id
  ORDER BY p.paczka_id;
END$$

-- Forms of packages (each filter 0 = none; pit_id first, the printouts read it from the first
-- cell) with their signing, send and receipt state and the XML to send.
CREATE PROCEDURE pPlcPitPaczka_lst_pit(IN pit_id bigint, IN rok bigint, IN paczka_id bigint, IN uskarbowy_id bigint,
  IN pracownik_id bigint, IN status_id bigint, IN usr_id bigint)
BEGIN
  SELECT t.pit_id, t.paczka_id, t.symbol, t.rok, t.czy_korekta, IFNULL(CONCAT(p.nazwisko, ' ', p.imie), '') AS pracownik,
    t.przychod, t.zaliczka, t.status_id, s.nazwa AS status, s.kolor, t.usr_wrt,
    t.refnr, t.status_nr, t.status_opis, t.data_out, t.data_upo, t.danexml, t.danexml_podpis
  FROM PlcPit t
  JOIN PlcPitStatus s ON s.status_id = t.status_id
  LEFT JOIN Pracownik p ON p.pracownik_id = t.pracownik_id
  WHERE (pit_id = 0 OR t.pit_id = pit_id) AND (rok = 0 OR t.rok = rok) AND (paczka_id = 0 OR t.paczka_id = paczka_id)
    AND (uskarbowy_id = 0 OR t.uskarbowy_id = uskarbowy_id) AND (pracownik_id = 0 OR t.pracownik_id = pracownik_id)
    AND (status_id = 0 OR t.status_id = status_id)
  ORDER BY t.pracownik_id = 0, p.nazwisko, p.imie, t.pit_id;
END$$

-- Stores the signed XML and the signature of a form of the package (status 3); a sent form, or
-- one of another package, is refused.
CREATE PROCEDURE pPlcPitPaczkaPodpis(IN paczka_id bigint, IN pit_id bigint, IN danexml_podpis longtext, IN usr_wrt varchar(100),
  IN podpis text, OUT blad smallint, OUT info varchar(250))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcPit t WHERE t.pit_id = pit_id AND t.paczka_id = paczka_id) THEN
    SET blad = -100, info = 'Deklaracja nie należy do paczki.';
  ELSEIF EXISTS (SELECT 1 FROM PlcPit t WHERE t.pit_id = pit_id AND t.refnr IS NOT NULL) THEN
    SET blad = -100, info = 'Deklaracja została już wysłana.';
  ELSE
    UPDATE PlcPit t SET t.danexml_podpis = danexml_podpis, t.podpis = podpis, t.usr_wrt = usr_wrt, t.data_wrt = NOW(), t.status_id = 3
    WHERE t.pit_id = pit_id;
    SET blad = 0, info = '';
  END IF;
END$$

-- Records the send of a form of the package: the reference number (empty when the gateway refused
-- the document), the gateway's status number and text; status 6 (Odrzucona) for a status number
-- of 400 or more, else 4 (Wysłana). A form already taken by the gateway is refused.
CREATE PROCEDURE pPlcPitPaczkaWyslij(IN paczka_id bigint, IN pit_id bigint, IN refnr varchar(100), IN status_nr smallint,
  IN status_opis varchar(250), IN usr_out varchar(100), IN czy_tryb_real boolean, OUT blad smallint, OUT info varchar(250))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcPit t WHERE t.pit_id = pit_id AND t.paczka_id = paczka_id) THEN
    SET blad = -100, info = 'Deklaracja nie należy do paczki.';
  ELSEIF EXISTS (SELECT 1 FROM PlcPit t WHERE t.pit_id = pit_id AND t.refnr IS NOT NULL) THEN
    SET blad = -100, info = 'Deklaracja została już wysłana.';
  ELSE
    UPDATE PlcPit t SET t.refnr = NULLIF(refnr, ''), t.status_nr = status_nr, t.status_opis = status_opis, t.usr_out = usr_out,
      t.data_out = NOW(), t.czy_tryb_real = czy_tryb_real, t.status_id = IF(status_nr >= 400, 6, 4)
    WHERE t.pit_id = pit_id;
    SET blad = 0, info = '';
  END IF;
END$$

-- Records the gateway's answer for the form sent under refnr: status number and text, and the
-- receipt (UPO) with its date when there is one; status 5 (Przyjęta) with a receipt, 6 for a
-- status number of 400 or more, else it stays 4.
CREATE PROCEDURE pPlcPitPaczkaGetUPO(IN refnr varchar(100), IN status_nr smallint, IN opis varchar(250), IN danexml_upo longtext,
  IN data_upo datetime, IN usr_upo varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM PlcPit t WHERE t.refnr = refnr) THEN
    SET blad = -100, info = CONCAT('Nie znaleziono deklaracji o numerze referencyjnym ', IFNULL(refnr, ''), '.');
  ELSE
    UPDATE PlcPit t SET t.status_nr = status_nr, t.status_opis = opis, t.danexml_upo = NULLIF(danexml_upo, ''),
      t.data_upo = data_upo, t.usr_upo = usr_upo,
      t.status_id = IF(IFNULL(danexml_upo, '') <> '', 5, IF(status_nr >= 400, 6, 4))
    WHERE t.refnr = refnr;
    SET blad = 0, info = '';
  END IF;
END$$

-- The list of the package's forms (WdrPlcPitLista): form, employee, amounts, status, reference
-- number and receipt date.
CREATE PROCEDURE rPlcPitLista(IN paczka_id bigint, IN usr_id bigint)
BEGIN
  SELECT p.nazwa AS paczka, t.symbol, t.czy_korekta, IFNULL(CONCAT(r.nazwisko, ' ', r.imie), '') AS pracownik,
    IFNULL(r.pesel, '') AS pesel, t.przychod, t.zaliczka, s.nazwa AS status, IFNULL(t.refnr, '') AS refnr, t.data_upo
  FROM PlcPit t
  JOIN PlcPitPaczka p ON p.paczka_id = t.paczka_id
  JOIN PlcPitStatus s ON s.status_id = t.status_id
  LEFT JOIN Pracownik r ON r.pracownik_id = t.pracownik_id
  WHERE t.paczka_id = paczka_id
  ORDER BY t.pracownik_id = 0, r.nazwisko, r.imie, t.pit_id;
END$$

DELIMITER ;
