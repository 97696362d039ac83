-- Payroll lists: the position panels of the list form. Overtime hours (each with its flag, b = set by hand)
-- and costs typed on a position are kept; a save recomputes the position (pPlcListaPozOblicz, which keeps
-- costs set here: czy_edit_koszty). Refused (-100) on an approved list.

ALTER TABLE PlcListaPoz ADD COLUMN godz_n050 decimal(12,2) NOT NULL DEFAULT 0, ADD COLUMN godz_n050b boolean NOT NULL DEFAULT 0,
  ADD COLUMN godz_n100 decimal(12,2) NOT NULL DEFAULT 0, ADD COLUMN godz_n100b boolean NOT NULL DEFAULT 0,
  ADD COLUMN godz_noc decimal(12,2) NOT NULL DEFAULT 0, ADD COLUMN godz_nocb boolean NOT NULL DEFAULT 0,
  ADD COLUMN czy_edit_koszty boolean NOT NULL DEFAULT 0;

DELIMITER $$

CREATE PROCEDURE pPlcListaPozGodzNadl(lista_id bigint, lista_poz_id bigint, pracownik_id bigint, godz_n050 decimal(12,2), godz_n050b boolean,
  godz_n100 decimal(12,2), godz_n100b boolean, godz_noc decimal(12,2), godz_nocb boolean, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  UPDATE PlcListaPoz z SET z.godz_n050 = IFNULL(godz_n050, 0), z.godz_n050b = IFNULL(godz_n050b, 0), z.godz_n100 = IFNULL(godz_n100, 0),
    z.godz_n100b = IFNULL(godz_n100b, 0), z.godz_noc = IFNULL(godz_noc, 0), z.godz_nocb = IFNULL(godz_nocb, 0)
  WHERE z.lista_poz_id = lista_poz_id AND z.lista_id = lista_id;
  CALL pPlcListaPozOblicz(lista_id, lista_poz_id);
  SET blad = 0, info = '';
END$$

-- The tax-deductible costs of a position, kept when the list is computed again.
CREATE PROCEDURE pPlcListaPozKoszty(lista_id bigint, lista_poz_id bigint, pracownik_id bigint, koszty decimal(12,2),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  UPDATE PlcListaPoz z SET z.koszty = koszty, z.czy_edit_koszty = 1 WHERE z.lista_poz_id = lista_poz_id AND z.lista_id = lista_id;
  CALL pPlcListaPozOblicz(lista_id, lista_poz_id);
  SET blad = 0, info = '';
END$$

-- The messages of a list (lista_poz_id 0 = of all its positions): a position without component lines,
-- a position with negative netto, a position whose deductions exceed netto.
CREATE PROCEDURE pPlcListaInfo_lst(lista_id bigint, lista_poz_id bigint)
BEGIN
  SELECT CONCAT(p.nazwisko, ' ', p.imie, ': ', m.tekst) AS info
  FROM PlcListaPoz z JOIN Pracownik p ON p.pracownik_id = z.pracownik_id
    JOIN (SELECT 1 AS n, 'brak składników płacowych' AS tekst UNION ALL SELECT 2, 'ujemne netto' UNION ALL SELECT 3, 'potrącenia przekraczają netto') m
      ON (m.n = 1 AND NOT EXISTS (SELECT 1 FROM PlcListaPozSkl k WHERE k.lista_poz_id = z.lista_poz_id))
      OR (m.n = 2 AND z.netto < 0) OR (m.n = 3 AND z.netto >= 0 AND z.wyplata < 0)
  WHERE z.lista_id = lista_id AND (IFNULL(lista_poz_id, 0) = 0 OR z.lista_poz_id = lista_poz_id)
  ORDER BY p.nazwisko, p.imie, m.n;
END$$

-- The PPK amounts of a position (the lines of the PPK panel).
CREATE PROCEDURE pPlcListaPoz_lst_ppk(lista_id bigint, lista_poz_id bigint, pracownik_id bigint)
BEGIN
  CALL pPlcListaPozSkl_lst(lista_poz_id, 0, 7);
END$$

-- The reliefs of the employee (PrcPodZwl) in force in the list's period, as lines of the reliefs panel.
CREATE PROCEDURE pPlcListaPoz_lst_zwl(lista_id bigint, lista_poz_id bigint, pracownik_id bigint)
BEGIN
  SELECT fPrcLong(0) AS lista_skl_id, lista_poz_id AS lista_poz_id, CONCAT(IFNULL(ELT(z.podzwl_id, 'Ulga dla młodych', 'Ulga na powrót',
      'Ulga dla rodzin 4+', 'Ulga dla pracujących seniorów'), ''), ' ', DATE_FORMAT(z.data_od, '%Y-%m-%d'), ' - ', DATE_FORMAT(z.data_do, '%Y-%m-%d')) AS nazwa,
    z.wartosc, fPrcBool(0) AS czy_edit, fPrcBool(0) AS czy_edit_usr
  FROM PrcPodZwl z JOIN PlcLista l ON l.lista_id = lista_id JOIN Okres o ON o.okres_id = l.okres_id
  WHERE z.pracownik_id = pracownik_id AND z.data_od <= o.okres_do AND z.data_do >= o.okres_od
  ORDER BY z.data_od;
END$$

DELIMITER ;
