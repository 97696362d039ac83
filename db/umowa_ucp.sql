-- Civil contracts (umowy cywilno-prawne, UCP): contracts, their settlements (rachunki) with the
-- amounts computed on save, closing a period's settlements, posting splits and the printouts.

CREATE TABLE PrcUmowaUCP (
  umowa_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_typ_id bigint NOT NULL DEFAULT 0,
  pracownik_id bigint NOT NULL,
  umowa_typ_id bigint NOT NULL,
  symbol varchar(50) NOT NULL,
  data datetime NOT NULL,
  umowa_od datetime NOT NULL,
  umowa_do datetime NULL,
  data_od datetime NOT NULL,
  data_zak datetime NULL,
  data_wdr datetime NULL,
  podpisal varchar(100) NOT NULL DEFAULT '',
  typroz_id bigint NOT NULL DEFAULT 0,
  czy_ubspol boolean NOT NULL DEFAULT 0,
  ubspol_nie varchar(250) NOT NULL DEFAULT '',
  platnosc_dni smallint NOT NULL DEFAULT 0,
  stawka_typ_id bigint NOT NULL DEFAULT 0,
  stawka decimal(18,2) NOT NULL DEFAULT 0,
  liczba decimal(18,2) NOT NULL DEFAULT 0,
  kwota decimal(18,2) NOT NULL DEFAULT 0,
  kwota_roz decimal(18,2) NOT NULL DEFAULT 0,
  wyplata_id bigint NULL,
  komorka_id bigint NULL,
  opis varchar(250) NOT NULL DEFAULT '',
  uwagi text NULL,
  info_dod text NULL,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE PrcUmowaUCPRoz (
  umowa_roz_id bigint AUTO_INCREMENT PRIMARY KEY,
  umowa_id bigint NOT NULL,
  czy_roboczy boolean NOT NULL DEFAULT 1,
  rachunek varchar(50) NOT NULL DEFAULT '',
  maska varchar(50) NOT NULL DEFAULT '',
  numer int NOT NULL DEFAULT 0,
  okres_id bigint NOT NULL,
  okres_id_wyp bigint NOT NULL,
  kwota decimal(18,2) NOT NULL DEFAULT 0,
  kosztyp decimal(9,2) NOT NULL DEFAULT 0,
  ilgodzin decimal(9,2) NOT NULL DEFAULT 0,
  egzekucje decimal(18,2) NOT NULL DEFAULT 0,
  brutto decimal(18,2) NOT NULL DEFAULT 0,
  podeme decimal(18,2) NOT NULL DEFAULT 0,
  podren decimal(18,2) NOT NULL DEFAULT 0,
  podcho decimal(18,2) NOT NULL DEFAULT 0,
  podzdr decimal(18,2) NOT NULL DEFAULT 0,
  koszty decimal(18,2) NOT NULL DEFAULT 0,
  podstawa decimal(18,2) NOT NULL DEFAULT 0,
  podatek decimal(18,2) NOT NULL DEFAULT 0,
  netto decimal(18,2) NOT NULL DEFAULT 0,
  wyplata decimal(18,2) NOT NULL DEFAULT 0,
  wyplata_id bigint NULL,
  komorka_id bigint NULL,
  opis varchar(250) NOT NULL DEFAULT '',
  data_wdr datetime NULL,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE PrcUmowaUCPRozDek (
  umowa_roz_dek_id bigint AUTO_INCREMENT PRIMARY KEY,
  umowa_roz_id bigint NOT NULL,
  umowa_id bigint NOT NULL,
  grupa_id bigint NOT NULL,
  czy_rozksieg boolean NOT NULL DEFAULT 0,
  nazwa varchar(100) NOT NULL DEFAULT '',
  plan_id bigint NOT NULL DEFAULT 0,
  findoktyp_id bigint NOT NULL DEFAULT 0,
  folder_id bigint NOT NULL DEFAULT 0,
  zmienna varchar(50) NOT NULL DEFAULT '',
  ilosc int NOT NULL DEFAULT 0,
  konto_wn varchar(50) NOT NULL DEFAULT '',
  konto_ma varchar(50) NOT NULL DEFAULT '',
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

-- Kinds of civil contracts: 201 a mandate contract, 202 a contract for a specific work.
CREATE TABLE PrcUmowaUCPTyp (
  umowa_typ_id bigint NOT NULL PRIMARY KEY,
  nazwa varchar(50) NOT NULL
);
INSERT INTO PrcUmowaUCPTyp VALUES (201, 'Umowa zlecenie'), (202, 'Umowa o dzieło');

-- The entries the tax forms and ledger count (db/pit.sql): the positions of the closed payroll lists
-- and the closed bills (czy_roboczy 0) of civil contracts, each by its payout period (okres_id_wyp),
-- with its income (brutto; of a position less its tax-free parts: przych_zwl and the social-fund free amount kwolfsc), costs,
-- social (sklspol) and health (sklzdrz) contributions and tax.
CREATE VIEW vPlcPitPoz AS
  SELECT z.lista_poz_id, l.lista_id, l.symbol, l.nazwa, l.okres_id_wyp, z.pracownik_id, z.brutto - z.przych_zwl - z.kwolfsc AS brutto, z.koszty,
    z.skleme + z.sklren + z.sklcho AS sklspol, z.sklzdrz, z.podatek
  FROM PlcListaPoz z JOIN PlcLista l ON l.lista_id = z.lista_id WHERE l.czy_zamknieta
  UNION ALL
  SELECT r.umowa_roz_id, 0, r.rachunek, CONCAT('Rachunek do umowy ', u.symbol), r.okres_id_wyp, u.pracownik_id, r.brutto, r.koszty,
    r.podeme + r.podren + r.podcho, r.podzdr, r.podatek
  FROM PrcUmowaUCPRoz r JOIN PrcUmowaUCP u ON u.umowa_id = r.umowa_id WHERE NOT r.czy_roboczy;

-- Combos of the UCP forms.
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_umowa_ucp_lista', 'cmb_okres', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_umowa_ucp_edit', 'cmb_pracownik', 'SELECT p.pracownik_id, CONCAT(p.nazwisko, '' '', p.imie) AS pracownik FROM Pracownik p ORDER BY p.nazwisko, p.imie'),
  ('frm_umowa_ucp_edit', 'cmb_umowa_typ', 'SELECT t.umowa_typ_id, t.nazwa FROM PrcUmowaUCPTyp t ORDER BY t.umowa_typ_id'),
  ('frm_umowa_ucp_roz_edit', 'cmb_okres', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_umowa_ucp_roz_edit', 'cmb_okres_wyp', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id'),
  ('frm_umowa_ucp_roz_dek_edit', 'cmb_zmienna', 'SELECT ''brutto'' AS zmienna, ''Kwota brutto'' AS nazwa UNION ALL SELECT ''koszty'', ''Koszty uzyskania''
    UNION ALL SELECT ''skladki'', ''Składki społeczne'' UNION ALL SELECT ''podzdr'', ''Składka zdrowotna'' UNION ALL SELECT ''podatek'', ''Zaliczka na podatek''
    UNION ALL SELECT ''egzekucje'', ''Egzekucje'' UNION ALL SELECT ''wyplata'', ''Do wypłaty''');

DELIMITER $$

-- The name of a contract kind.
CREATE FUNCTION fPrcUmowaUCPTyp(umowa_typ_id bigint) RETURNS varchar(50) READS SQL DATA
  RETURN (SELECT t.nazwa FROM PrcUmowaUCPTyp t WHERE t.umowa_typ_id = umowa_typ_id)$$

-- Checks shared by add and edit: an employee, a start date not after the end date.
CREATE PROCEDURE pPrcUmowaUCPSprawdz(pracownik_id bigint, umowa_od datetime, umowa_do datetime,
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM Pracownik p WHERE p.pracownik_id = pracownik_id) THEN
    SET blad = -100, info = 'Nie wybrano osoby, z którą zawarto umowę.';
  ELSEIF umowa_do IS NOT NULL AND umowa_do < umowa_od THEN
    SET blad = -100, info = 'Data zakończenia umowy jest wcześniejsza niż data jej rozpoczęcia.';
  END IF;
END$$

-- Adds a contract; an empty symbol is made from the parameters' mask of civil contracts (fPrcMaska;
-- UCP/{numer}/{rok} when it is empty) with the highest number of the contracts in its year + 1.
CREATE PROCEDURE pPrcUmowaUCP_add(tryb smallint, INOUT umowa_id bigint, pracownik_typ_id bigint, pracownik_id bigint,
  umowa_typ_id bigint, symbol varchar(50), data datetime, umowa_od datetime, umowa_do datetime, data_od datetime,
  data_zak datetime, data_wdr datetime, podpisal varchar(100), typroz_id bigint, czy_ubspol boolean, ubspol_nie varchar(250),
  platnosc_dni smallint, stawka_typ_id bigint, stawka decimal(18,2), liczba decimal(18,2), kwota decimal(18,2),
  kwota_roz decimal(18,2), wyplata_id bigint, komorka_id bigint, opis varchar(250), uwagi text, info_dod text,
  usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  CALL pPrcUmowaUCPSprawdz(pracownik_id, umowa_od, umowa_do, blad, info);
  IF blad = 0 THEN
    IF IFNULL(symbol, '') = '' THEN
      SELECT fPrcMaska(m.maska, (SELECT IFNULL(MAX(fPrcMaskaNumer(m.maska, u.symbol, u.data, '', 0, '')), 0) + 1
        FROM PrcUmowaUCP u WHERE YEAR(u.data) = YEAR(data)), data, '', 0, '')
      INTO symbol FROM (SELECT IFNULL(NULLIF((SELECT r.umowa_ucp_symbol FROM PrcParametry r LIMIT 1), ''), 'UCP/{numer}/{rok}') AS maska) m;
    END IF;
    INSERT INTO PrcUmowaUCP (pracownik_typ_id, pracownik_id, umowa_typ_id, symbol, data, umowa_od, umowa_do, data_od, data_zak,
      data_wdr, podpisal, typroz_id, czy_ubspol, ubspol_nie, platnosc_dni, stawka_typ_id, stawka, liczba, kwota, kwota_roz,
      wyplata_id, komorka_id, opis, uwagi, info_dod, usr_ins)
    VALUES (IFNULL(pracownik_typ_id, 0), pracownik_id, umowa_typ_id, symbol, data, umowa_od, umowa_do, data_od, data_zak,
      data_wdr, IFNULL(podpisal, ''), IFNULL(typroz_id, 0), czy_ubspol, IFNULL(ubspol_nie, ''), IFNULL(platnosc_dni, 0),
      IFNULL(stawka_typ_id, 0), stawka, liczba, kwota, kwota_roz, NULLIF(wyplata_id, 0), NULLIF(komorka_id, 0),
      IFNULL(opis, ''), uwagi, info_dod, IFNULL(usr_ins, ''));
    SET umowa_id = LAST_INSERT_ID();
  END IF;
END$$

CREATE PROCEDURE pPrcUmowaUCP_edit(tryb smallint, umowa_id bigint, pracownik_typ_id bigint, pracownik_id bigint,
  umowa_typ_id bigint, symbol varchar(50), data datetime, umowa_od datetime, umowa_do datetime, data_od datetime,
  data_zak datetime, data_wdr datetime, podpisal varchar(100), typroz_id bigint, czy_ubspol boolean, ubspol_nie varchar(250),
  platnosc_dni smallint, stawka_typ_id bigint, stawka decimal(18,2), liczba decimal(18,2), kwota decimal(18,2),
  kwota_roz decimal(18,2), wyplata_id bigint, komorka_id bigint, opis varchar(250), uwagi text, info_dod text,
  usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  CALL pPrcUmowaUCPSprawdz(pracownik_id, umowa_od, umowa_do, blad, info);
  IF blad = 0 THEN
    UPDATE PrcUmowaUCP u SET u.pracownik_typ_id = IFNULL(pracownik_typ_id, 0), u.pracownik_id = pracownik_id,
      u.umowa_typ_id = umowa_typ_id, u.symbol = IF(IFNULL(symbol, '') = '', u.symbol, symbol), u.data = data,
      u.umowa_od = umowa_od, u.umowa_do = umowa_do, u.data_od = data_od, u.data_zak = data_zak, u.data_wdr = data_wdr,
      u.podpisal = IFNULL(podpisal, ''), u.typroz_id = IFNULL(typroz_id, 0), u.czy_ubspol = czy_ubspol,
      u.ubspol_nie = IFNULL(ubspol_nie, ''), u.platnosc_dni = IFNULL(platnosc_dni, 0), u.stawka_typ_id = IFNULL(stawka_typ_id, 0),
      u.stawka = stawka, u.liczba = liczba, u.kwota = kwota, u.kwota_roz = kwota_roz, u.wyplata_id = NULLIF(wyplata_id, 0),
      u.komorka_id = NULLIF(komorka_id, 0), u.opis = IFNULL(opis, ''), u.uwagi = uwagi, u.info_dod = info_dod
    WHERE u.umowa_id = umowa_id;
  END IF;
END$$

-- A contract with settlements is not deleted.
CREATE PROCEDURE pPrcUmowaUCP_del(tryb smallint, pracownik_id bigint, umowa_id bigint, symbol varchar(50), usr_id bigint,
  usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcUmowaUCPRoz r WHERE r.umowa_id = umowa_id) THEN
    SET blad = -100, info = CONCAT('Umowa ', symbol, ' posiada rozliczenia - usuń je najpierw.');
  ELSE
    DELETE FROM PrcUmowaUCP WHERE PrcUmowaUCP.umowa_id = umowa_id;
  END IF;
END$$

-- umowa_id 0 lists the contracts of pracownik_id (0 = of everybody); okres_id other than 0 keeps
-- the contracts in force in that month.
CREATE PROCEDURE pPrcUmowaUCP_lst(umowa_id bigint, pracownik_id bigint, okres_id bigint, usr_id bigint)
BEGIN
  SELECT u.umowa_id, u.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, u.symbol, u.umowa_typ_id,
    fPrcUmowaUCPTyp(u.umowa_typ_id) AS umowa, u.data, u.umowa_od, u.umowa_do, u.data_od, u.data_zak, u.data_wdr, u.podpisal,
    u.czy_ubspol, u.platnosc_dni, u.stawka_typ_id, u.stawka, u.liczba, u.kwota, u.kwota_roz, u.wyplata_id, u.komorka_id,
    u.opis, u.uwagi, u.info_dod, CONCAT(DATE_FORMAT(u.umowa_od, '%Y-%m-%d'), ' - ', IFNULL(DATE_FORMAT(u.umowa_do, '%Y-%m-%d'), '')) AS umowa_okres,
    u.usr_ins, u.data_ins
  FROM PrcUmowaUCP u JOIN Pracownik p ON p.pracownik_id = u.pracownik_id
  WHERE (umowa_id = 0 OR u.umowa_id = umowa_id)
    AND (umowa_id <> 0 OR pracownik_id = 0 OR u.pracownik_id = pracownik_id)
    AND (umowa_id <> 0 OR okres_id = 0 OR EXISTS (SELECT 1 FROM Okres o WHERE o.okres_id = okres_id
      AND u.umowa_od <= o.okres_do AND (u.umowa_do IS NULL OR u.umowa_do >= o.okres_od)))
  ORDER BY p.nazwisko, p.imie, u.umowa_od, u.umowa_id;
END$$

-- The settlement rule. Gross (brutto) = kwota, or when kwota is 0 the contract's rate (stawka) x
-- hours (ilgodzin). The person pays pension 9.76%, disability 1.5% and sickness 2.45% of gross, and
-- health 9% of gross less those: each one his ZUS registration for the contract (PracownikZUA
-- umowa_id_ucp, the latest; czy_ubeme, czy_ubren, czy_ubcho, czy_ubzdr) has, or without such a
-- registration all of them with the contract's social insurance (czy_ubspol), none without it;
-- none on a contract for a specific work (umowa_typ_id 202).
-- Costs (koszty) = kosztyp% of gross less social contributions; the tax base is gross less social
-- contributions and costs rounded to whole zloty, the tax 12% of it less the monthly relief,
-- rounded to whole zloty, not below 0. The relief, as on the payroll (the first bracket's amount of
-- PlcPrmPod for the latest year up to the payout period's year, okres_id_wyp, over his ulga), only
-- with his relief (PracownikPlc czy_ulgap) and not "Bez ulgi na umowach cywilnych"
-- (czy_ulga_ucp_nie); no tax with "no tax on civil contracts" (czy_podatek_ucp_nie).
-- Net (netto) = gross - social - health - tax; the payout (wyplata) = net - enforcement (egzekucje).
-- Every amount is rounded to grosze.
CREATE PROCEDURE pPrcUmowaUCPRozOblicz(umowa_id bigint, kwota decimal(18,2), kosztyp decimal(9,2), ilgodzin decimal(9,2),
  egzekucje decimal(18,2), okres_id_wyp bigint, OUT brutto decimal(18,2), OUT podeme decimal(18,2), OUT podren decimal(18,2),
  OUT podcho decimal(18,2), OUT podzdr decimal(18,2), OUT koszty decimal(18,2), OUT podstawa decimal(18,2),
  OUT podatek decimal(18,2), OUT netto decimal(18,2), OUT wyplata decimal(18,2))
BEGIN
  DECLARE v_ubspol, v_eme, v_ren, v_cho, v_zdr, v_podatek_nie boolean DEFAULT 0;
  DECLARE v_stawka, v_ulga decimal(18,2) DEFAULT 0;
  DECLARE v_typ, v_prc, v_czesc bigint DEFAULT 0;
  SELECT u.czy_ubspol, u.stawka, u.umowa_typ_id, u.pracownik_id INTO v_ubspol, v_stawka, v_typ, v_prc FROM PrcUmowaUCP u WHERE u.umowa_id = umowa_id;
  SET v_eme = v_ubspol, v_ren = v_ubspol, v_cho = v_ubspol, v_zdr = v_ubspol;
  SELECT z.czy_ubeme, z.czy_ubren, z.czy_ubcho, z.czy_ubzdr INTO v_eme, v_ren, v_cho, v_zdr
    FROM PracownikZUA z WHERE z.umowa_id_ucp = umowa_id AND NOT z.czy_zwua ORDER BY z.zua_id DESC LIMIT 1;
  IF v_typ = 202 THEN
    SET v_eme = 0, v_ren = 0, v_cho = 0, v_zdr = 0;
  END IF;
  SELECT p.czy_podatek_ucp_nie, IF(p.czy_ulgap AND NOT p.czy_ulga_ucp_nie, p.ulga, 0) INTO v_podatek_nie, v_czesc
    FROM PracownikPlc p WHERE p.pracownik_id = v_prc;
  IF v_czesc > 0 THEN
    SET v_ulga = ROUND(IFNULL((SELECT t.podatek FROM PlcPrmPod t WHERE t.rok = (SELECT MAX(x.rok) FROM PlcPrmPod x
      WHERE x.rok <= IFNULL((SELECT o.rok FROM Okres o WHERE o.okres_id = okres_id_wyp), YEAR(CURDATE()))) ORDER BY t.dochod_od LIMIT 1), 0) / v_czesc, 2);
  END IF;
  SET brutto = IF(IFNULL(kwota, 0) <> 0, kwota, ROUND(v_stawka * IFNULL(ilgodzin, 0), 2));
  SET podeme = IF(v_eme, ROUND(brutto * 0.0976, 2), 0);
  SET podren = IF(v_ren, ROUND(brutto * 0.015, 2), 0);
  SET podcho = IF(v_cho, ROUND(brutto * 0.0245, 2), 0);
  SET podzdr = IF(v_zdr, ROUND((brutto - podeme - podren - podcho) * 0.09, 2), 0);
  SET koszty = ROUND((brutto - podeme - podren - podcho) * IFNULL(kosztyp, 0) / 100, 2);
  SET podstawa = GREATEST(ROUND(brutto - podeme - podren - podcho - koszty, 0), 0);
  SET podatek = IF(v_podatek_nie, 0, GREATEST(ROUND(podstawa * 0.12 - v_ulga, 0), 0));
  SET netto = brutto - podeme - podren - podcho - podzdr - podatek;
  SET wyplata = netto - IFNULL(egzekucje, 0);
END$$

-- Saves a settlement and computes its amounts (pPrcUmowaUCPRozOblicz); a closed settlement
-- (czy_roboczy 0) is not changed.
CREATE PROCEDURE pPrcUmowaUCPRoz(tryb smallint, INOUT umowa_roz_id bigint, umowa_id bigint, czy_roboczy boolean,
  rachunek varchar(50), maska varchar(50), numer int, okres_id bigint, okres_id_wyp bigint, kwota decimal(18,2),
  kosztyp decimal(9,2), ilgodzin decimal(9,2), egzekucje decimal(18,2), wyplata_id bigint, komorka_id bigint,
  opis varchar(250), data_wdr datetime, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  DECLARE v_brutto, v_podeme, v_podren, v_podcho, v_podzdr, v_koszty, v_podstawa, v_podatek, v_netto, v_wyplata decimal(18,2);
  SET blad = 0, info = '';
  IF umowa_roz_id > 0 AND EXISTS (SELECT 1 FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id AND NOT r.czy_roboczy) THEN
    SET blad = -100, info = 'Rozliczenie jest zamknięte i nie może być zmienione.';
  ELSEIF IFNULL(okres_id, 0) = 0 OR IFNULL(okres_id_wyp, 0) = 0 THEN
    SET blad = -100, info = 'Proszę wybrać okres rozliczenia i okres wypłaty.';
  ELSE
    CALL pPrcUmowaUCPRozOblicz(umowa_id, kwota, kosztyp, ilgodzin, egzekucje, okres_id_wyp, v_brutto, v_podeme, v_podren, v_podcho,
      v_podzdr, v_koszty, v_podstawa, v_podatek, v_netto, v_wyplata);
    IF IFNULL(umowa_roz_id, 0) <= 0 THEN
      INSERT INTO PrcUmowaUCPRoz (umowa_id, okres_id, okres_id_wyp, usr_ins) VALUES (umowa_id, okres_id, okres_id_wyp, IFNULL(usr_ins, ''));
      SET umowa_roz_id = LAST_INSERT_ID();
    END IF;
    UPDATE PrcUmowaUCPRoz r SET r.czy_roboczy = 1, r.rachunek = IFNULL(rachunek, ''), r.maska = IFNULL(maska, ''),
      r.numer = IFNULL(numer, 0), r.okres_id = okres_id, r.okres_id_wyp = okres_id_wyp, r.kwota = IFNULL(kwota, 0),
      r.kosztyp = IFNULL(kosztyp, 0), r.ilgodzin = IFNULL(ilgodzin, 0), r.egzekucje = IFNULL(egzekucje, 0),
      r.brutto = v_brutto, r.podeme = v_podeme, r.podren = v_podren, r.podcho = v_podcho, r.podzdr = v_podzdr,
      r.koszty = v_koszty, r.podstawa = v_podstawa, r.podatek = v_podatek, r.netto = v_netto, r.wyplata = v_wyplata,
      r.wyplata_id = NULLIF(wyplata_id, 0), r.komorka_id = NULLIF(komorka_id, 0), r.opis = IFNULL(opis, ''), r.data_wdr = data_wdr
    WHERE r.umowa_roz_id = umowa_roz_id;
  END IF;
END$$

-- A closed settlement is not deleted; its posting goes with it.
CREATE PROCEDURE pPrcUmowaUCPRoz_del(tryb smallint, umowa_roz_id bigint, symbol varchar(50), usr_id bigint,
  usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id AND NOT r.czy_roboczy) THEN
    SET blad = -100, info = CONCAT('Rozliczenie ', symbol, ' jest zamknięte i nie może być usunięte.');
  ELSE
    DELETE FROM PrcUmowaUCPRozDek WHERE PrcUmowaUCPRozDek.umowa_roz_id = umowa_roz_id;
    DELETE FROM PrcUmowaUCPRoz WHERE PrcUmowaUCPRoz.umowa_roz_id = umowa_roz_id;
  END IF;
END$$

-- umowa_roz_id 0 lists every settlement of the contract umowa_id; its posting uses the plan of
-- accounts of its payout year (plan_id = that year).
CREATE PROCEDURE pPrcUmowaUCPRoz_lst(umowa_roz_id bigint, umowa_id bigint)
BEGIN
  SELECT r.umowa_roz_id, r.umowa_id, CAST(w.rok AS signed) AS plan_id, r.czy_roboczy AS czy_edit, r.czy_roboczy, r.rachunek,
    r.maska, r.numer, r.okres_id, o.nazwa AS okres, r.okres_id_wyp, w.nazwa AS okres_wyp, r.kwota, r.kosztyp, r.ilgodzin,
    r.egzekucje, r.brutto, r.podeme, r.podren, r.podcho, r.podzdr, r.koszty, r.podstawa, r.podatek, r.netto, r.wyplata,
    r.wyplata_id, r.komorka_id, r.opis, r.data_wdr
  FROM PrcUmowaUCPRoz r
    JOIN Okres o ON o.okres_id = r.okres_id
    JOIN Okres w ON w.okres_id = r.okres_id_wyp
  WHERE (umowa_roz_id = 0 OR r.umowa_roz_id = umowa_roz_id) AND (umowa_roz_id <> 0 OR r.umowa_id = umowa_id)
  ORDER BY r.okres_id, r.umowa_roz_id;
END$$

-- The bill of one settlement: its stored amounts as rows (pozycja, kwota) and as text.
CREATE PROCEDURE pPrcUmowaUCPRozRach(pracownik_id bigint, umowa_id bigint, umowa_roz_id bigint, OUT rozliczenie varchar(8000))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tUCPRach;
  CREATE TEMPORARY TABLE tUCPRach (lp int, pozycja varchar(100), kwota decimal(18,2));
  INSERT INTO tUCPRach
  SELECT 1, 'Kwota brutto', r.brutto FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id
  UNION ALL SELECT 2, 'Składka emerytalna', r.podeme FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id
  UNION ALL SELECT 3, 'Składka rentowa', r.podren FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id
  UNION ALL SELECT 4, 'Składka chorobowa', r.podcho FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id
  UNION ALL SELECT 5, 'Koszty uzyskania przychodu', r.koszty FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id
  UNION ALL SELECT 6, 'Podstawa opodatkowania', r.podstawa FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id
  UNION ALL SELECT 7, 'Składka zdrowotna', r.podzdr FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id
  UNION ALL SELECT 8, 'Zaliczka na podatek', r.podatek FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id
  UNION ALL SELECT 9, 'Kwota netto', r.netto FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id
  UNION ALL SELECT 10, 'Egzekucje', r.egzekucje FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id
  UNION ALL SELECT 11, 'Do wypłaty', r.wyplata FROM PrcUmowaUCPRoz r WHERE r.umowa_roz_id = umowa_roz_id;
  SELECT IFNULL(GROUP_CONCAT(CONCAT(RPAD(t.pozycja, 30, ' '), LPAD(FORMAT(t.kwota, 2), 14, ' ')) ORDER BY t.lp SEPARATOR '\r\n'), '')
    INTO rozliczenie FROM tUCPRach t;
  SELECT t.lp, t.pozycja, t.kwota FROM tUCPRach t ORDER BY t.lp;
  DROP TEMPORARY TABLE tUCPRach;
END$$

-- Enforcement deduction from a civil contract: the net amount of kwota computed by the settlement
-- rule (pPrcUmowaUCPRozOblicz, no deduction), of which half (50%) may be taken; one row.
CREATE PROCEDURE pPrcUmowaUCPRozEgzekucje(umowa_id bigint, kwota decimal(18,2), kosztyp decimal(9,2), okres_id_wyp bigint,
  OUT blad smallint, OUT info varchar(250))
BEGIN
  DECLARE v_brutto, v_podeme, v_podren, v_podcho, v_podzdr, v_koszty, v_podstawa, v_podatek, v_netto, v_wyplata decimal(18,2);
  SET blad = 0, info = '';
  CALL pPrcUmowaUCPRozOblicz(umowa_id, kwota, kosztyp, 0, 0, okres_id_wyp, v_brutto, v_podeme, v_podren, v_podcho,
    v_podzdr, v_koszty, v_podstawa, v_podatek, v_netto, v_wyplata);
  SELECT v_brutto AS brutto, v_netto AS netto, CAST(50 AS decimal(9,2)) AS procent, ROUND(v_netto * 0.5, 2) AS egzekucje;
END$$

-- Closes the draft settlements of period okres_id (and payout period okres_id_wyp, if not 0) of
-- the contracts in dUmowa (all contracts when it is not sent): each gets the next bill number of
-- its payout year (numer), keeps the parameters' bill mask (maska) and its bill symbol made from it
-- (fPrcMaska with the payout period and the contract's symbol; {numer}/{rok} when no mask is set),
-- and stops being a draft.
CREATE PROCEDURE pPrcUmowaUCPRozClose(okres_id bigint, okres_id_wyp bigint, usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  DECLARE v_wszystkie boolean DEFAULT 0;
  DECLARE v_id bigint;
  DECLARE v_rok int;
  DECLARE v_numer int;
  DECLARE v_koniec boolean DEFAULT 0;
  DECLARE v_ile int DEFAULT 0;
  DECLARE c CURSOR FOR SELECT r.umowa_roz_id, w.rok FROM PrcUmowaUCPRoz r JOIN Okres w ON w.okres_id = r.okres_id_wyp
    WHERE r.czy_roboczy AND r.okres_id = okres_id AND (IFNULL(okres_id_wyp, 0) = 0 OR r.okres_id_wyp = okres_id_wyp)
      AND (v_wszystkie OR r.umowa_id IN (SELECT d.dane_id FROM dUmowa d))
    ORDER BY r.umowa_roz_id;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_koniec = 1;
  BEGIN
    DECLARE CONTINUE HANDLER FOR 1146 SET v_wszystkie = 1;
    DO (SELECT COUNT(*) FROM dUmowa);
  END;
  IF v_wszystkie THEN
    CREATE TEMPORARY TABLE dUmowa (dane_id bigint, opis varchar(250));
  END IF;
  SET blad = 0, info = '';
  OPEN c;
  petla: LOOP
    FETCH c INTO v_id, v_rok;
    IF v_koniec THEN LEAVE petla; END IF;
    SELECT IFNULL(MAX(x.numer), 0) + 1 INTO v_numer FROM PrcUmowaUCPRoz x JOIN Okres o ON o.okres_id = x.okres_id_wyp WHERE o.rok = v_rok;
    UPDATE PrcUmowaUCPRoz r SET r.maska = COALESCE(NULLIF(r.maska, ''), (SELECT p.umowa_ucp_rachunek FROM PrcParametry p LIMIT 1), '')
    WHERE r.umowa_roz_id = v_id;
    UPDATE PrcUmowaUCPRoz r JOIN Okres w ON w.okres_id = r.okres_id_wyp JOIN PrcUmowaUCP u ON u.umowa_id = r.umowa_id
    SET r.czy_roboczy = 0, r.numer = v_numer, r.rachunek = fPrcMaska(IFNULL(NULLIF(r.maska, ''), '{numer}/{rok}'), v_numer, w.okres_od, u.symbol, 0, '')
    WHERE r.umowa_roz_id = v_id;
    SET v_ile = v_ile + 1;
  END LOOP;
  CLOSE c;
  DROP TEMPORARY TABLE dUmowa;
  IF v_ile = 0 THEN
    SET blad = -100, info = 'Brak roboczych rozliczeń do zamknięcia w wybranym okresie.';
  ELSE
    SET info = CONCAT('Zamknięto rozliczeń: ', v_ile, '.');
  END IF;
END$$

-- Saves one posting line; grupa_id 0 starts a new group of the settlement.
CREATE PROCEDURE pPrcUmowaUCPRozDek(INOUT umowa_roz_dek_id bigint, umowa_roz_id bigint, umowa_id bigint, grupa_id bigint,
  czy_rozksieg boolean, nazwa varchar(100), plan_id bigint, findoktyp_id bigint, folder_id bigint, zmienna varchar(50),
  ilosc int, konto_wn varchar(50), konto_ma varchar(50), usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF IFNULL(grupa_id, 0) = 0 THEN
    SELECT IFNULL(MAX(d.grupa_id), 0) + 1 INTO grupa_id FROM PrcUmowaUCPRozDek d WHERE d.umowa_roz_id = umowa_roz_id;
  END IF;
  IF IFNULL(umowa_roz_dek_id, 0) <= 0 THEN
    INSERT INTO PrcUmowaUCPRozDek (umowa_roz_id, umowa_id, grupa_id) VALUES (umowa_roz_id, umowa_id, grupa_id);
    SET umowa_roz_dek_id = LAST_INSERT_ID();
  END IF;
  UPDATE PrcUmowaUCPRozDek d SET d.grupa_id = grupa_id, d.czy_rozksieg = czy_rozksieg, d.nazwa = IFNULL(nazwa, ''),
    d.plan_id = IFNULL(plan_id, 0), d.findoktyp_id = IFNULL(findoktyp_id, 0), d.folder_id = IFNULL(folder_id, 0),
    d.zmienna = IFNULL(zmienna, ''), d.ilosc = IFNULL(ilosc, 0), d.konto_wn = IFNULL(konto_wn, ''),
    d.konto_ma = IFNULL(konto_ma, ''), d.usr_ins = IFNULL(usr_ins, '')
  WHERE d.umowa_roz_dek_id = umowa_roz_dek_id;
END$$

-- Deletes one posting line, else one group (grupa_id), else the settlement's whole posting.
CREATE PROCEDURE pPrcUmowaUCPRozDek_del(umowa_roz_dek_id bigint, umowa_roz_id bigint, grupa_id bigint, usr_id bigint,
  usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  DELETE FROM PrcUmowaUCPRozDek
  WHERE (umowa_roz_dek_id > 0 AND PrcUmowaUCPRozDek.umowa_roz_dek_id = umowa_roz_dek_id)
     OR (umowa_roz_dek_id = 0 AND PrcUmowaUCPRozDek.umowa_roz_id = umowa_roz_id
         AND (grupa_id = 0 OR PrcUmowaUCPRozDek.grupa_id = grupa_id));
END$$

-- The posting of a settlement: the settlement id, its groups, its lines.
CREATE PROCEDURE pPrcUmowaUCPRozDek_lst(umowa_roz_dek_id bigint, umowa_roz_id bigint)
BEGIN
  SELECT umowa_roz_id AS umowa_roz_id;
  SELECT d.umowa_roz_id, d.grupa_id, MIN(d.nazwa) AS nazwa, CAST(COUNT(*) AS signed) AS ilosc
  FROM PrcUmowaUCPRozDek d WHERE d.umowa_roz_id = umowa_roz_id GROUP BY d.umowa_roz_id, d.grupa_id ORDER BY d.grupa_id;
  SELECT d.umowa_roz_dek_id, d.umowa_roz_id, d.grupa_id, CONCAT(d.konto_wn, ' / ', d.konto_ma) AS pozycja, d.nazwa,
    d.plan_id, d.zmienna, d.konto_wn, d.konto_ma
  FROM PrcUmowaUCPRozDek d
  WHERE d.umowa_roz_id = umowa_roz_id AND (umowa_roz_dek_id = 0 OR d.umowa_roz_dek_id = umowa_roz_dek_id)
  ORDER BY d.grupa_id, d.umowa_roz_dek_id;
END$$

-- Replaces the posting of settlement umowa_roz_id_put by a copy of that of umowa_roz_id_get.
CREATE PROCEDURE pPrcUmowaUCPRozDekCopy(umowa_roz_id_get bigint, umowa_roz_id_put bigint, usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM PrcUmowaUCPRozDek d WHERE d.umowa_roz_id = umowa_roz_id_get) THEN
    SET blad = -100, info = 'Zapamiętane rozliczenie nie posiada dekretacji.';
  ELSE
    DELETE FROM PrcUmowaUCPRozDek WHERE umowa_roz_id = umowa_roz_id_put;
    INSERT INTO PrcUmowaUCPRozDek (umowa_roz_id, umowa_id, grupa_id, czy_rozksieg, nazwa, plan_id, findoktyp_id, folder_id,
      zmienna, ilosc, konto_wn, konto_ma, usr_ins)
    SELECT umowa_roz_id_put, r.umowa_id, d.grupa_id, d.czy_rozksieg, d.nazwa, d.plan_id, d.findoktyp_id, d.folder_id,
      d.zmienna, d.ilosc, d.konto_wn, d.konto_ma, IFNULL(usr_ins, '')
    FROM PrcUmowaUCPRozDek d JOIN PrcUmowaUCPRoz r ON r.umowa_roz_id = umowa_roz_id_put
    WHERE d.umowa_roz_id = umowa_roz_id_get
    ORDER BY d.umowa_roz_dek_id;
  END IF;
END$$

-- The host's document-number dialog (frm_dokNR): for a UCP settlement (obiekt 2) sets its number
-- and the bill symbol from its mask (as pPrcUmowaUCPRozClose); other kinds of objects are not numbered here.
CREATE PROCEDURE pDokNR(obiekt int, dok_id bigint, numer int, usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  IF obiekt <> 2 THEN
    SET blad = -1, info = 'Numeracja tego rodzaju dokumentu nie jest obsługiwana.';
  ELSE
    UPDATE PrcUmowaUCPRoz r JOIN Okres w ON w.okres_id = r.okres_id_wyp JOIN PrcUmowaUCP u ON u.umowa_id = r.umowa_id
    SET r.numer = numer, r.rachunek = fPrcMaska(IFNULL(NULLIF(r.maska, ''), '{numer}/{rok}'), numer, w.okres_od, u.symbol, 0, '')
    WHERE r.umowa_roz_id = dok_id;
  END IF;
END$$

-- Contract printouts: the header (person and contract), the contract data, and its settlements
-- (those in dUmowaRoz when sent, else all).
CREATE PROCEDURE rPrcUmowaUCP(pracownik_id bigint, umowa_id bigint)
BEGIN
  DECLARE v_wszystkie boolean DEFAULT 0;
  BEGIN
    DECLARE CONTINUE HANDLER FOR 1146 SET v_wszystkie = 1;
    DO (SELECT COUNT(*) FROM dUmowaRoz);
  END;
  IF v_wszystkie THEN
    CREATE TEMPORARY TABLE dUmowaRoz (dane_id bigint, opis varchar(250));
  END IF;
  SELECT u.umowa_id, u.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, p.nip, p.dowod,
    u.symbol, fPrcUmowaUCPTyp(u.umowa_typ_id) AS umowa, u.data
  FROM PrcUmowaUCP u JOIN Pracownik p ON p.pracownik_id = u.pracownik_id
  WHERE u.umowa_id = umowa_id AND u.pracownik_id = pracownik_id;
  SELECT u.umowa_id, u.symbol, u.umowa_typ_id, fPrcUmowaUCPTyp(u.umowa_typ_id) AS umowa, u.data, u.umowa_od, u.umowa_do,
    u.podpisal, u.czy_ubspol, u.platnosc_dni, u.stawka, u.liczba, u.kwota, u.opis, u.uwagi
  FROM PrcUmowaUCP u WHERE u.umowa_id = umowa_id AND u.pracownik_id = pracownik_id;
  SELECT r.umowa_roz_id, r.rachunek, o.nazwa AS okres, w.nazwa AS okres_wyp, r.ilgodzin, r.brutto, r.podeme, r.podren,
    r.podcho, r.podzdr, r.koszty, r.podstawa, r.podatek, r.netto, r.egzekucje, r.wyplata
  FROM PrcUmowaUCPRoz r JOIN Okres o ON o.okres_id = r.okres_id JOIN Okres w ON w.okres_id = r.okres_id_wyp
  WHERE r.umowa_id = umowa_id AND (v_wszystkie OR r.umowa_roz_id IN (SELECT d.dane_id FROM dUmowaRoz d))
  ORDER BY r.okres_id, r.umowa_roz_id;
  DROP TEMPORARY TABLE dUmowaRoz;
END$$

-- The bill of one settlement: the header and one bill row; data is the stamped print date.
CREATE PROCEDURE rPrcUmowaUCPRach(pracownik_id bigint, umowa_id bigint, umowa_roz_id bigint)
BEGIN
  SELECT u.umowa_id, u.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.pesel, p.nip, p.dowod,
    u.symbol, fPrcUmowaUCPTyp(u.umowa_typ_id) AS umowa, u.data
  FROM PrcUmowaUCP u JOIN Pracownik p ON p.pracownik_id = u.pracownik_id
  WHERE u.umowa_id = umowa_id AND u.pracownik_id = pracownik_id;
  SELECT r.umowa_roz_id, r.rachunek, w.nazwa AS okres_wyp, r.data_wdr AS data, r.brutto AS rbrutto, r.koszty AS rkoszty,
    r.podeme + r.podren + r.podcho AS rskladki, r.podzdr AS rzdrowotna, r.podatek AS rpodatek, r.egzekucje AS regzekucje,
    r.wyplata AS rwyplata
  FROM PrcUmowaUCPRoz r JOIN Okres w ON w.okres_id = r.okres_id_wyp
  WHERE r.umowa_roz_id = umowa_roz_id AND r.umowa_id = umowa_id;
END$$

DELIMITER ;

DELIMITER $$

-- The bank transfers of a document: for a UCP bill (przelew_typ 0) one transfer of its payout
-- (wyplata) to the account of the contract's person, titled with the bill and the contract.
CREATE PROCEDURE pPlcListaPrzelew_lst(przelew_typ smallint, dok_id bigint)
BEGIN
  SELECT CONCAT(p.nazwisko, ' ', p.imie) AS odbiorca, p.nr_konta, p.bank, r.wyplata AS kwota,
    CONCAT('Rachunek ', IF(r.rachunek = '', CONCAT('za ', w.nazwa), r.rachunek), ' do umowy ', u.symbol) AS tytul
  FROM PrcUmowaUCPRoz r
    JOIN PrcUmowaUCP u ON u.umowa_id = r.umowa_id
    JOIN Pracownik p ON p.pracownik_id = u.pracownik_id
    JOIN Okres w ON w.okres_id = r.okres_id
  WHERE przelew_typ = 0 AND r.umowa_roz_id = dok_id;
END$$

DELIMITER ;
