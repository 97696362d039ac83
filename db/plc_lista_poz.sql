-- Payroll lists: editing a position's amounts and its component lines. A saved or deleted line
-- recomputes its position from its lines (pPlcListaPozOblicz); a line saved here is the user's
-- (czy_edit_usr) and is kept when the list is computed again. Refused (-100) on an approved list; a line of a
-- system component is the computation's own (pPlcLista_przelicz) and is refused too.

DELIMITER $$

-- Writes the amounts of a position as given.
CREATE PROCEDURE pPlcListaPozEdit(lista_id bigint, lista_poz_id bigint, pracownik_id bigint, podeme decimal(12,2), podren decimal(12,2),
  podcho decimal(12,2), podwyp decimal(12,2), skleme decimal(12,2), sklren decimal(12,2), sklcho decimal(12,2), ppkspp decimal(12,2),
  ppkspd decimal(12,2), ppkszp decimal(12,2), ppkszd decimal(12,2), podzdr decimal(12,2), sklzzn decimal(12,2), sklzun decimal(12,2),
  koszty decimal(12,2), kwolfsc decimal(12,2), kwolzap decimal(12,2), ppkppod decimal(12,2), podpod decimal(12,2), przych_zwl decimal(12,2),
  sklspl_zwl decimal(12,2), sklzdr_zwl decimal(12,2), zalhisroz decimal(12,2), podhis decimal(12,2), ulgap decimal(12,2), ulgakls decimal(12,2),
  ulgazwl decimal(12,2), ulgazwlm decimal(12,2), podnal decimal(12,2), sklzdrz decimal(12,2), sklzdru decimal(12,2), sklzdrz_zwr decimal(12,2),
  sklzdru_zwr decimal(12,2), podatek decimal(12,2), netto decimal(12,2), potrin decimal(12,2), wyplata decimal(12,2), wyplatag decimal(12,2),
  wyplatap decimal(12,2), skleme_zak decimal(12,2), sklren_zak decimal(12,2), sklwyp_zak decimal(12,2), sklfp_zak decimal(12,2),
  sklfgsp_zak decimal(12,2), sklfep_zak decimal(12,2), usr_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  UPDATE PlcListaPoz z SET z.podeme = podeme, z.podren = podren, z.podcho = podcho, z.podwyp = podwyp, z.skleme = skleme,
    z.sklren = sklren, z.sklcho = sklcho, z.ppkspp = ppkspp, z.ppkspd = ppkspd, z.ppkszp = ppkszp, z.ppkszd = ppkszd, z.podzdr = podzdr,
    z.sklzzn = sklzzn, z.sklzun = sklzun, z.koszty = koszty, z.kwolfsc = kwolfsc, z.kwolzap = kwolzap, z.ppkppod = ppkppod, z.podpod = podpod,
    z.przych_zwl = przych_zwl, z.sklspl_zwl = sklspl_zwl, z.sklzdr_zwl = sklzdr_zwl, z.zalhisroz = zalhisroz, z.podhis = podhis,
    z.ulgap = ulgap, z.ulgakls = ulgakls, z.ulgazwl = ulgazwl, z.ulgazwlm = ulgazwlm, z.podnal = podnal, z.sklzdrz = sklzdrz,
    z.sklzdru = sklzdru, z.sklzdrz_zwr = sklzdrz_zwr, z.sklzdru_zwr = sklzdru_zwr, z.podatek = podatek, z.netto = netto, z.potrin = potrin,
    z.wyplata = wyplata, z.wyplatag = wyplatag, z.wyplatap = wyplatap, z.skleme_zak = skleme_zak, z.sklren_zak = sklren_zak,
    z.sklwyp_zak = sklwyp_zak, z.sklfp_zak = sklfp_zak, z.sklfgsp_zak = sklfgsp_zak, z.sklfep_zak = sklfep_zak
  WHERE z.lista_poz_id = lista_poz_id AND z.lista_id = lista_id;
  SET blad = 0, info = '';
END$$

-- Saves a component line (lista_skl_id 0 adds it); a component is on a position once.
CREATE PROCEDURE pPlcListaPozSkl(lista_id bigint, lista_poz_id bigint, pracownik_id bigint, INOUT lista_skl_id bigint, skladnik_id bigint,
  iloscd decimal(12,2), iloscg decimal(12,2), iloscp decimal(12,2), ilosc decimal(12,2), wartosc_nom decimal(12,2), wartosc decimal(12,2),
  usr_id bigint, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM PlcListaSkl s WHERE s.skladnik_id = skladnik_id) THEN
    SET blad = -100, info = 'Wybierz składnik listy wypłat !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcListaSkl s WHERE s.czy_system AND (s.skladnik_id = skladnik_id
      OR s.skladnik_id = (SELECT k.skladnik_id FROM PlcListaPozSkl k WHERE k.lista_skl_id = lista_skl_id))) THEN
    SET blad = -100, info = 'Linię składnika systemowego tworzy przeliczenie listy płac !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcListaPozSkl k WHERE k.lista_poz_id = lista_poz_id AND k.skladnik_id = skladnik_id AND k.lista_skl_id <> IFNULL(lista_skl_id, 0)) THEN
    SET blad = -100, info = 'Składnik jest już na pozycji listy płac !'; LEAVE proc;
  END IF;
  IF IFNULL(lista_skl_id, 0) = 0 THEN
    INSERT INTO PlcListaPozSkl (lista_id, lista_poz_id, pracownik_id, skladnik_id) VALUES (lista_id, lista_poz_id, pracownik_id, skladnik_id);
    SET lista_skl_id = LAST_INSERT_ID();
  END IF;
  UPDATE PlcListaPozSkl k SET k.skladnik_id = skladnik_id, k.iloscd = iloscd, k.iloscg = iloscg, k.iloscp = iloscp, k.ilosc = ilosc,
    k.wartosc_nom = wartosc_nom, k.wartosc = wartosc, k.czy_edit_usr = 1, k.usr_ins = IFNULL(usr_ins, '')
  WHERE k.lista_skl_id = lista_skl_id;
  CALL pPlcListaPozOblicz(lista_id, lista_poz_id);
  SET blad = 0, info = '';
END$$

CREATE PROCEDURE pPlcListaPozSkl_del(lista_skl_id bigint, lista_id bigint, lista_poz_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id AND l.czy_zamknieta) THEN
    SET blad = -100, info = 'Lista płac jest zatwierdzona !'; LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PlcListaPozSkl k JOIN PlcListaSkl s ON s.skladnik_id = k.skladnik_id AND s.czy_system WHERE k.lista_skl_id = lista_skl_id) THEN
    SET blad = -100, info = 'Linię składnika systemowego tworzy przeliczenie listy płac !'; LEAVE proc;
  END IF;
  DELETE FROM PlcListaPozSkl WHERE PlcListaPozSkl.lista_skl_id = lista_skl_id AND PlcListaPozSkl.lista_poz_id = lista_poz_id;
  CALL pPlcListaPozOblicz(lista_id, lista_poz_id);
  SET blad = 0, info = '';
END$$

-- The active components (not system ones) a line of the position can take (not on it yet, or the line lista_skl_id's own) of panel
-- grupa (1 = pay, 3 = deductions, else all).
CREATE PROCEDURE pPlcListaPozSklAdd_lst(lista_id bigint, lista_poz_id bigint, pracownik_id bigint, lista_skl_id bigint, grupa smallint)
BEGIN
  SELECT s.skladnik_id, s.nazwa, s.czy_potracenie FROM PlcListaSkl s
  WHERE s.aktywny AND NOT s.czy_system AND (IFNULL(grupa, 0) NOT IN (1, 3) OR grupa = IF(s.czy_potracenie, 3, 1))
    AND NOT EXISTS (SELECT 1 FROM PlcListaPozSkl k WHERE k.lista_poz_id = lista_poz_id AND k.skladnik_id = s.skladnik_id
      AND k.lista_skl_id <> IFNULL(lista_skl_id, 0))
  ORDER BY s.nazwa;
END$$

DELIMITER ;
