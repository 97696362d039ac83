-- Leave documents ("karty urlopowe") with their settlements, the employees' yearly leave
-- balances, and the time-record day rows (PrcRCP) that a settlement writes its days into.
-- A refusal is blad -100 with the message in info (the forms roll back at -100 and below).
-- tryb, the answer to a warning the forms send back, is not used: none of these procedures warns.

-- Time records: one row per employee and day. The time-records area reads and writes the other
-- columns; a leave settlement sets abs_id/absilg/absinf and urlop_roz_id on its working days.
CREATE TABLE PrcRCP (
  rcp_id bigint AUTO_INCREMENT PRIMARY KEY,
  okres_id bigint NOT NULL,
  data datetime NOT NULL,
  pracownik_id bigint NOT NULL,
  nomkod_id bigint NOT NULL DEFAULT 0,
  nomgod datetime NULL, nomgdo datetime NULL, nomgod2 datetime NULL, nomgdo2 datetime NULL,
  nomilgr decimal(9,2) NOT NULL DEFAULT 0, nomilgn decimal(9,2) NOT NULL DEFAULT 0,
  nomabs_id bigint NOT NULL DEFAULT 0,
  prckod_id bigint NOT NULL DEFAULT 0,
  prcgod datetime NULL, prcgdo datetime NULL, prcgod2 datetime NULL, prcgdo2 datetime NULL,
  prcilgr decimal(9,2) NOT NULL DEFAULT 0, prcilgp decimal(9,2) NOT NULL DEFAULT 0,
  prcilgn decimal(9,2) NOT NULL DEFAULT 0, prcilgn50 decimal(9,2) NOT NULL DEFAULT 0, prcilgn100 decimal(9,2) NOT NULL DEFAULT 0,
  prcrozlp decimal(9,2) NOT NULL DEFAULT 0, prcrozlm decimal(9,2) NOT NULL DEFAULT 0, prcrozlmp boolean NOT NULL DEFAULT 0,
  prcdyzp decimal(9,2) NOT NULL DEFAULT 0, prcdyzm decimal(9,2) NOT NULL DEFAULT 0, prcdyzmp boolean NOT NULL DEFAULT 0,
  prcdyzwp decimal(9,2) NOT NULL DEFAULT 0,
  prcinf varchar(250) NOT NULL DEFAULT '',
  prczdalna bigint NOT NULL DEFAULT 0,
  abs_id bigint NOT NULL DEFAULT 0,
  abspoz_id bigint NOT NULL DEFAULT 0,
  absilg decimal(9,2) NOT NULL DEFAULT 0,
  absinf varchar(250) NOT NULL DEFAULT '',
  przerwa_id bigint NULL,
  zasilek_id bigint NULL,
  urlop_roz_id bigint NULL,
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  UNIQUE KEY (pracownik_id, data)
);

-- An employee's leave of a year in days: entitlement (rokild), carried over from the year before
-- (zalild) and used (wykild = the working days of the year's settled leave).
CREATE TABLE PrcUrlop (
  urlop_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  rok smallint NOT NULL,
  rokild smallint NOT NULL DEFAULT 0,
  zalild smallint NOT NULL DEFAULT 0,
  wykild smallint NOT NULL DEFAULT 0,
  UNIQUE KEY (pracownik_id, rok)
);

-- A leave document: the employee, the kind of absence and the dates of the leave.
CREATE TABLE PrcAbsUrlop (
  urlop_id bigint AUTO_INCREMENT PRIMARY KEY,
  pracownik_id bigint NOT NULL,
  symbol varchar(30) NOT NULL DEFAULT '',
  data datetime NOT NULL,
  abs_id bigint NOT NULL,
  urlop_od datetime NOT NULL,
  urlop_do datetime NOT NULL,
  opis varchar(250) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

-- A settlement of (part of) a leave in a period. A correction or a cancellation is a new row
-- that points at the row it replaces (urlop_roz_id_kor), which is then marked czy_skoryg. Only a
-- row not yet on a payroll list (lista_id), not replaced and not a cancellation can be edited.
CREATE TABLE PrcAbsUrlopRoz (
  urlop_roz_id bigint AUTO_INCREMENT PRIMARY KEY,
  urlop_id bigint NOT NULL,
  okres_id bigint NOT NULL,
  urlop_od datetime NOT NULL,
  urlop_do datetime NOT NULL,
  urlop_dni smallint NOT NULL DEFAULT 0,
  urlop_dni_rob smallint NOT NULL DEFAULT 0,
  urlop_godz_rob decimal(9,2) NOT NULL DEFAULT 0,
  czy_rozlicz boolean NOT NULL DEFAULT 1,
  urlop_roz_id_kor bigint NULL,
  czy_skoryg boolean NOT NULL DEFAULT 0,
  czy_anuluj boolean NOT NULL DEFAULT 0,
  lista_id bigint NULL,
  lista_poz_id bigint NULL,
  czy_edit boolean AS (lista_id IS NULL AND czy_skoryg = 0 AND czy_anuluj = 0) VIRTUAL,
  czy_korekta boolean AS (urlop_roz_id_kor IS NOT NULL AND czy_anuluj = 0) VIRTUAL,
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

-- The kinds of absence form a one-level tree: every code hangs under the root 0 (a bigint, as
-- the editor takes only an item whose parent is one).
INSERT INTO AppCombo VALUES
  ('frm_prc_abs_urlop_edit', 'cmb_abs', 'SELECT a.abs_id, CONCAT(a.kod, '' - '', a.nazwa) AS nazwa, a.abs_id * 0 AS nad_id FROM PrcRCPAbs a ORDER BY a.kod'),
  ('frm_prc_abs_urlop_edit_roz', 'cmb_okres', 'SELECT o.okres_id, o.nazwa FROM Okres o WHERE o.msc > 0 ORDER BY o.okres_id');

DELIMITER $$

-- Planned hours of the employee's day: the nominal hours of its time-record row when it has some,
-- else those of the day in the employee's work calendar (the PracownikKal assignment in force,
-- the day's PrcRCPKalendarzPoz row), else p_brak.
CREATE FUNCTION fPrcRCPGodzNom(p_prc bigint, p_dzien datetime, p_brak decimal(9,2)) RETURNS decimal(9,2) READS SQL DATA
RETURN IFNULL((SELECT NULLIF(c.nomilgr, 0) FROM PrcRCP c WHERE c.pracownik_id = p_prc AND c.data = p_dzien),
  IFNULL((SELECT p.nomilgr FROM PrcRCPKalendarzPoz p WHERE p.data = p_dzien AND p.kalendarz_id = (SELECT k.kalendarz_id
    FROM PracownikKal k WHERE k.pracownik_id = p_prc AND k.data_od <= p_dzien ORDER BY k.data_od DESC LIMIT 1)), p_brak))$$

-- Writes settlement urlop_roz_id into the time records: first its earlier days are cleared, then,
-- when the settlement is in force (not replaced, not a cancellation) and czy_rozlicz is set, each
-- working day (Monday-Friday, not a holiday of PrcRCPKalendarzSwi) of its dates gets the leave's
-- absence for the day's planned hours (fPrcRCPGodzNom, 8 when neither the day row nor the
-- calendar has any). urlop_dni_rob counts those working days, urlop_godz_rob their hours.
CREATE PROCEDURE pPrcAbsUrlopRozRCP(p_urlop_roz_id bigint, p_usr varchar(100))
BEGIN
  DECLARE v_dzien, v_do datetime;
  DECLARE v_pracownik_id, v_abs_id bigint;
  DECLARE v_zapisz boolean;
  DECLARE v_dni smallint DEFAULT 0;
  DECLARE v_godz, v_nom decimal(9,2) DEFAULT 0;

  SELECT r.urlop_od, r.urlop_do, u.pracownik_id, u.abs_id, r.czy_rozlicz AND r.czy_skoryg = 0 AND r.czy_anuluj = 0
    INTO v_dzien, v_do, v_pracownik_id, v_abs_id, v_zapisz
  FROM PrcAbsUrlopRoz r JOIN PrcAbsUrlop u ON u.urlop_id = r.urlop_id
  WHERE r.urlop_roz_id = p_urlop_roz_id;

  UPDATE PrcRCP c SET c.abs_id = 0, c.absilg = 0, c.absinf = '', c.urlop_roz_id = NULL
  WHERE c.urlop_roz_id = p_urlop_roz_id;

  WHILE v_dzien <= v_do DO
    IF WEEKDAY(v_dzien) < 5 AND NOT EXISTS (SELECT 1 FROM PrcRCPKalendarzSwi s WHERE s.data = v_dzien) THEN
      SET v_nom = fPrcRCPGodzNom(v_pracownik_id, v_dzien, 8);
      IF v_zapisz THEN
        INSERT INTO PrcRCP (okres_id, data, pracownik_id, abs_id, absilg, absinf, urlop_roz_id, usr_ins)
        VALUES (YEAR(v_dzien) * 100 + MONTH(v_dzien), v_dzien, v_pracownik_id, v_abs_id, v_nom, 'urlop', p_urlop_roz_id, p_usr)
        ON DUPLICATE KEY UPDATE abs_id = v_abs_id, absilg = v_nom, absinf = 'urlop', urlop_roz_id = p_urlop_roz_id;
      END IF;
      SET v_godz = v_godz + v_nom;
      SET v_dni = v_dni + 1;
    END IF;
    SET v_dzien = v_dzien + INTERVAL 1 DAY;
  END WHILE;

  UPDATE PrcAbsUrlopRoz r SET r.urlop_dni_rob = v_dni, r.urlop_godz_rob = v_godz WHERE r.urlop_roz_id = p_urlop_roz_id;
END$$

-- Leave used in a year = the working days of the employee's settlements in force that start in
-- that year, of leaves whose absence code counts as annual leave (its leave type czy_wypoczynkowy, or
-- on-demand leave, type 2, which is part of the annual leave); it is stored in the year's balance row (wykild).
CREATE PROCEDURE pPrcUrlopWykorzystany(p_pracownik_id bigint, p_rok int)
BEGIN
  UPDATE PrcUrlop s SET s.wykild = (
    SELECT IFNULL(SUM(r.urlop_dni_rob), 0) FROM PrcAbsUrlopRoz r JOIN PrcAbsUrlop u ON u.urlop_id = r.urlop_id
      JOIN PrcRCPAbsPrm a ON a.abs_id = u.abs_id JOIN PrcUrlopTyp t ON t.urlop_typ_id = a.urlop_typ_id AND (t.czy_wypoczynkowy OR t.urlop_typ_id = 2)
    WHERE u.pracownik_id = p_pracownik_id AND YEAR(r.urlop_od) = p_rok AND r.czy_skoryg = 0 AND r.czy_anuluj = 0)
  WHERE s.pracownik_id = p_pracownik_id AND s.rok = p_rok;
END$$

-- Saves a leave document: urlop_id 0 adds it, any other id updates it (dates without time) and
-- gives its days in the time records the new kind of absence. Refused (blad -100) without an
-- employee, with the dates reversed, when another leave of the employee covers one of its days,
-- or when a settlement in force falls outside the new dates. A new document without a symbol
-- gets one from the parameters' leave-card mask (fPrcMaska) with the highest number in the year of its date + 1.
CREATE PROCEDURE pPrcAbsUrlop(tryb smallint, INOUT urlop_id bigint, pracownik_id bigint, symbol varchar(30),
  data datetime, abs_id bigint, urlop_od datetime, urlop_do datetime, opis varchar(250), usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(pracownik_id, 0) = 0 THEN
    SET blad = -100, info = 'Proszę wybrać pracownika !';
    LEAVE proc;
  END IF;
  IF DATE(urlop_od) > DATE(urlop_do) THEN
    SET blad = -100, info = 'Data początku urlopu jest późniejsza niż data końca !';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcAbsUrlop u WHERE u.pracownik_id = pracownik_id AND u.urlop_id <> urlop_id
             AND u.urlop_od <= DATE(urlop_do) AND u.urlop_do >= DATE(urlop_od)) THEN
    SET blad = -100, info = 'Pracownik ma już urlop w tym okresie !';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcAbsUrlopRoz r WHERE r.urlop_id = urlop_id AND r.czy_skoryg = 0 AND r.czy_anuluj = 0
             AND (r.urlop_od < DATE(urlop_od) OR r.urlop_do > DATE(urlop_do))) THEN
    SET blad = -100, info = 'Urlop ma rozliczenia poza tymi datami !';
    LEAVE proc;
  END IF;
  IF urlop_id = 0 THEN
    IF IFNULL(symbol, '') = '' THEN
      SELECT fPrcMaska(r.urlop_karta_symbol, (SELECT IFNULL(MAX(fPrcMaskaNumer(r.urlop_karta_symbol, u.symbol, u.data, '', 0, '')), 0) + 1 FROM PrcAbsUrlop u WHERE YEAR(u.data) = YEAR(data)), data, '', 0, '')
      INTO symbol FROM PrcParametry r LIMIT 1;
    END IF;
    INSERT INTO PrcAbsUrlop (pracownik_id, symbol, data, abs_id, urlop_od, urlop_do, opis, usr_ins)
    VALUES (pracownik_id, IFNULL(symbol, ''), DATE(data), abs_id, DATE(urlop_od), DATE(urlop_do), IFNULL(opis, ''), IFNULL(usr_ins, ''));
    SET urlop_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcAbsUrlop u SET u.pracownik_id = pracownik_id, u.symbol = IFNULL(symbol, ''), u.data = DATE(data),
      u.abs_id = abs_id, u.urlop_od = DATE(urlop_od), u.urlop_do = DATE(urlop_do), u.opis = IFNULL(opis, '')
    WHERE u.urlop_id = urlop_id;
    UPDATE PrcRCP c JOIN PrcAbsUrlopRoz r ON r.urlop_roz_id = c.urlop_roz_id SET c.abs_id = abs_id WHERE r.urlop_id = urlop_id;
  END IF;
END$$

-- Deletes a leave document with its settlements, clearing their days from the time records and
-- giving the days back to the balance. Refused (-100) once a settlement is on a payroll list.
CREATE PROCEDURE pPrcAbsUrlop_del(tryb smallint, urlop_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_pracownik_id bigint;
  SET blad = 0, info = '';
  SELECT u.pracownik_id INTO v_pracownik_id FROM PrcAbsUrlop u WHERE u.urlop_id = urlop_id;
  IF v_pracownik_id IS NULL THEN
    SET blad = -100, info = 'Nie znaleziono urlopu !';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcAbsUrlopRoz r WHERE r.urlop_id = urlop_id AND r.lista_id IS NOT NULL) THEN
    SET blad = -100, info = 'Urlop jest rozliczony na liście płac - usunięcie niemożliwe !';
    LEAVE proc;
  END IF;
  UPDATE PrcRCP c JOIN PrcAbsUrlopRoz r ON r.urlop_roz_id = c.urlop_roz_id
  SET c.abs_id = 0, c.absilg = 0, c.absinf = '', c.urlop_roz_id = NULL
  WHERE r.urlop_id = urlop_id;
  CREATE TEMPORARY TABLE tLata AS SELECT DISTINCT YEAR(r.urlop_od) AS rok FROM PrcAbsUrlopRoz r WHERE r.urlop_id = urlop_id;
  DELETE FROM PrcAbsUrlopRoz WHERE PrcAbsUrlopRoz.urlop_id = urlop_id;
  DELETE FROM PrcAbsUrlop WHERE PrcAbsUrlop.urlop_id = urlop_id;
  BEGIN
    DECLARE v_rok int;
    DECLARE v_koniec boolean DEFAULT FALSE;
    DECLARE c_lata CURSOR FOR SELECT t.rok FROM tLata t;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_koniec = TRUE;
    OPEN c_lata;
    lata: LOOP
      FETCH c_lata INTO v_rok;
      IF v_koniec THEN LEAVE lata; END IF;
      CALL pPrcUrlopWykorzystany(v_pracownik_id, v_rok);
    END LOOP;
    CLOSE c_lata;
  END;
  DROP TEMPORARY TABLE tLata;
END$$

-- Leave documents: urlop_id 0 lists all, narrowed by employee, kind of absence, the dates the
-- leave overlaps (NULL = open) and the period it overlaps (okres_id 0 = any); urlop_dni_rob is the
-- working days settled so far.
CREATE PROCEDURE pPrcAbsUrlop_lst(urlop_id bigint, pracownik_id bigint, abs_id bigint, urlop_od datetime,
  urlop_do datetime, okres_id bigint)
BEGIN
  SELECT u.urlop_id, u.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, u.symbol, u.data,
    u.abs_id, a.kod AS abs_kod, a.nazwa AS abs_nazwa, u.urlop_od, u.urlop_do, u.opis,
    CAST((SELECT IFNULL(SUM(r.urlop_dni_rob), 0) FROM PrcAbsUrlopRoz r
          WHERE r.urlop_id = u.urlop_id AND r.czy_skoryg = 0 AND r.czy_anuluj = 0) AS INT) AS urlop_dni_rob,
    u.usr_ins, u.data_ins
  FROM PrcAbsUrlop u
    JOIN Pracownik p ON p.pracownik_id = u.pracownik_id
    LEFT JOIN PrcRCPAbs a ON a.abs_id = u.abs_id
    LEFT JOIN Okres o ON o.okres_id = okres_id
  WHERE (urlop_id = 0 OR u.urlop_id = urlop_id)
    AND (pracownik_id = 0 OR u.pracownik_id = pracownik_id)
    AND (abs_id = 0 OR u.abs_id = abs_id)
    AND (urlop_od IS NULL OR u.urlop_do >= DATE(urlop_od))
    AND (urlop_do IS NULL OR u.urlop_od <= DATE(urlop_do))
    AND (okres_id = 0 OR (u.urlop_do >= o.okres_od AND u.urlop_od <= o.okres_do))
  ORDER BY u.urlop_od, p.nazwisko, p.imie;
END$$

-- Settles a leave (czy_rozlicz: its days also go into the time records). urlop_roz_id 0 adds:
-- with okres_id 0 the dates are split by month, one settlement in each month's period; with a
-- period, one settlement in it. Any other id changes that settlement. urlop_dni 0 counts the
-- calendar days of the dates. The leave used in the year is then recounted. Refused (-100) when
-- the dates are reversed or outside the leave, overlap another settlement of the leave in force,
-- the settlement can no longer be edited, or the employee has no leave balance for the year.
CREATE PROCEDURE pPrcAbsUrlopRoz(tryb smallint, czy_rozlicz boolean, INOUT urlop_roz_id bigint, urlop_id bigint,
  okres_id bigint, urlop_od datetime, urlop_do datetime, urlop_dni smallint, usr_ins varchar(100),
  OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_od, v_do, v_u_od, v_u_do, v_m_od, v_m_do datetime;
  DECLARE v_pracownik_id bigint;
  DECLARE v_stary_rok int;
  SET blad = 0, info = '', v_od = DATE(urlop_od), v_do = DATE(urlop_do);
  SELECT u.pracownik_id, u.urlop_od, u.urlop_do INTO v_pracownik_id, v_u_od, v_u_do FROM PrcAbsUrlop u WHERE u.urlop_id = urlop_id;
  IF v_pracownik_id IS NULL THEN
    SET blad = -100, info = 'Nie znaleziono urlopu !';
    LEAVE proc;
  END IF;
  IF v_od > v_do OR v_od < v_u_od OR v_do > v_u_do THEN
    SET blad = -100, info = 'Daty rozliczenia muszą mieścić się w datach urlopu !';
    LEAVE proc;
  END IF;
  IF urlop_roz_id <> 0 AND NOT EXISTS (SELECT 1 FROM PrcAbsUrlopRoz r WHERE r.urlop_roz_id = urlop_roz_id AND r.czy_edit) THEN
    SET blad = -100, info = 'Tego rozliczenia nie można już zmienić !';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcAbsUrlopRoz r WHERE r.urlop_id = urlop_id AND r.urlop_roz_id <> urlop_roz_id
             AND r.czy_skoryg = 0 AND r.czy_anuluj = 0 AND r.urlop_od <= v_do AND r.urlop_do >= v_od) THEN
    SET blad = -100, info = 'Urlop w tych dniach jest już rozliczony !';
    LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM PrcUrlop s WHERE s.pracownik_id = v_pracownik_id AND s.rok = YEAR(v_od))
     OR NOT EXISTS (SELECT 1 FROM PrcUrlop s WHERE s.pracownik_id = v_pracownik_id AND s.rok = YEAR(v_do)) THEN
    SET blad = -100, info = CONCAT('Pracownik nie ma wymiaru urlopu na rok ', YEAR(v_od), ' !');
    LEAVE proc;
  END IF;

  IF urlop_roz_id <> 0 THEN
    SELECT YEAR(r.urlop_od) INTO v_stary_rok FROM PrcAbsUrlopRoz r WHERE r.urlop_roz_id = urlop_roz_id;
    UPDATE PrcAbsUrlopRoz r SET r.okres_id = IF(okres_id = 0, YEAR(v_od) * 100 + MONTH(v_od), okres_id),
      r.urlop_od = v_od, r.urlop_do = v_do, r.czy_rozlicz = czy_rozlicz,
      r.urlop_dni = IF(urlop_dni = 0, DATEDIFF(v_do, v_od) + 1, urlop_dni)
    WHERE r.urlop_roz_id = urlop_roz_id;
    CALL pPrcAbsUrlopRozRCP(urlop_roz_id, usr_ins);
    CALL pPrcUrlopWykorzystany(v_pracownik_id, v_stary_rok);
  ELSEIF okres_id <> 0 THEN
    INSERT INTO PrcAbsUrlopRoz (urlop_id, okres_id, urlop_od, urlop_do, urlop_dni, czy_rozlicz, usr_ins)
    VALUES (urlop_id, okres_id, v_od, v_do, IF(urlop_dni = 0, DATEDIFF(v_do, v_od) + 1, urlop_dni), czy_rozlicz, usr_ins);
    SET urlop_roz_id = LAST_INSERT_ID();
    CALL pPrcAbsUrlopRozRCP(urlop_roz_id, usr_ins);
  ELSE
    SET v_m_od = v_od;
    WHILE v_m_od <= v_do DO
      SET v_m_do = LEAST(LAST_DAY(v_m_od), v_do);
      INSERT INTO PrcAbsUrlopRoz (urlop_id, okres_id, urlop_od, urlop_do, urlop_dni, czy_rozlicz, usr_ins)
      VALUES (urlop_id, YEAR(v_m_od) * 100 + MONTH(v_m_od), v_m_od, v_m_do, DATEDIFF(v_m_do, v_m_od) + 1, czy_rozlicz, usr_ins);
      SET urlop_roz_id = LAST_INSERT_ID();
      CALL pPrcAbsUrlopRozRCP(urlop_roz_id, usr_ins);
      SET v_m_od = v_m_do + INTERVAL 1 DAY;
    END WHILE;
  END IF;
  CALL pPrcUrlopWykorzystany(v_pracownik_id, YEAR(v_od));
  CALL pPrcUrlopWykorzystany(v_pracownik_id, YEAR(v_do));
END$$

-- Deletes a settlement that can still be edited (found by its id; the other keys the form sends
-- are not needed), clearing its days from the time records. A deleted correction puts the
-- settlement it replaced back in force. The leave used is recounted.
CREATE PROCEDURE pPrcAbsUrlopRoz_del(tryb smallint, urlop_roz_id bigint, urlop_id bigint, okres_id bigint,
  urlop_od datetime, urlop_do datetime, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_kor bigint;
  DECLARE v_pracownik_id bigint;
  DECLARE v_rok int;
  SET blad = 0, info = '';
  SELECT r.urlop_roz_id_kor, u.pracownik_id, YEAR(r.urlop_od) INTO v_kor, v_pracownik_id, v_rok
  FROM PrcAbsUrlopRoz r JOIN PrcAbsUrlop u ON u.urlop_id = r.urlop_id
  WHERE r.urlop_roz_id = urlop_roz_id AND r.czy_edit;
  IF v_pracownik_id IS NULL THEN
    SET blad = -100, info = 'Tego rozliczenia nie można usunąć !';
    LEAVE proc;
  END IF;
  UPDATE PrcRCP c SET c.abs_id = 0, c.absilg = 0, c.absinf = '', c.urlop_roz_id = NULL WHERE c.urlop_roz_id = urlop_roz_id;
  DELETE FROM PrcAbsUrlopRoz WHERE PrcAbsUrlopRoz.urlop_roz_id = urlop_roz_id;
  IF v_kor IS NOT NULL THEN
    UPDATE PrcAbsUrlopRoz r SET r.czy_skoryg = 0 WHERE r.urlop_roz_id = v_kor;
    CALL pPrcAbsUrlopRozRCP(v_kor, usr_del);
  END IF;
  CALL pPrcUrlopWykorzystany(v_pracownik_id, v_rok);
END$$

-- urlop_roz_id_kor > 0 corrects that settlement: it is marked replaced and a copy not yet on a
-- payroll list takes its days (to be edited). < 0 cancels it: it is marked replaced, its days
-- leave the time records and a cancellation row records it; on a cancellation row < 0 undoes it
-- (the row goes, the cancelled settlement is in force again). Returns the new (or reinstated)
-- settlement and recounts the leave used.
CREATE PROCEDURE pPrcAbsUrlopRoz_kor(tryb smallint, urlop_roz_id_kor bigint, usr_ins varchar(100),
  OUT urlop_roz_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_id, v_kor, v_pracownik_id bigint;
  DECLARE v_skoryg, v_anuluj boolean;
  DECLARE v_rok int;
  SET blad = 0, info = '', urlop_roz_id = 0, v_id = ABS(urlop_roz_id_kor);
  SELECT r.urlop_roz_id_kor, r.czy_skoryg, r.czy_anuluj, u.pracownik_id, YEAR(r.urlop_od)
    INTO v_kor, v_skoryg, v_anuluj, v_pracownik_id, v_rok
  FROM PrcAbsUrlopRoz r JOIN PrcAbsUrlop u ON u.urlop_id = r.urlop_id WHERE r.urlop_roz_id = v_id;
  IF v_pracownik_id IS NULL THEN
    SET blad = -100, info = 'Nie znaleziono rozliczenia !';
    LEAVE proc;
  END IF;
  IF urlop_roz_id_kor < 0 AND v_anuluj THEN
    DELETE FROM PrcAbsUrlopRoz WHERE PrcAbsUrlopRoz.urlop_roz_id = v_id;
    UPDATE PrcAbsUrlopRoz r SET r.czy_skoryg = 0 WHERE r.urlop_roz_id = v_kor;
    CALL pPrcAbsUrlopRozRCP(v_kor, usr_ins);
    SET urlop_roz_id = v_kor;
  ELSEIF v_skoryg THEN
    SET blad = -100, info = 'Rozliczenie zostało już skorygowane !';
    LEAVE proc;
  ELSEIF v_anuluj THEN
    SET blad = -100, info = 'Anulowania nie można korygować !';
    LEAVE proc;
  ELSE
    UPDATE PrcAbsUrlopRoz r SET r.czy_skoryg = 1 WHERE r.urlop_roz_id = v_id;
    CALL pPrcAbsUrlopRozRCP(v_id, usr_ins);
    INSERT INTO PrcAbsUrlopRoz (urlop_id, okres_id, urlop_od, urlop_do, urlop_dni, urlop_dni_rob, urlop_godz_rob,
      czy_rozlicz, urlop_roz_id_kor, czy_anuluj, usr_ins)
    SELECT r.urlop_id, r.okres_id, r.urlop_od, r.urlop_do, r.urlop_dni, r.urlop_dni_rob, r.urlop_godz_rob,
      r.czy_rozlicz, r.urlop_roz_id, urlop_roz_id_kor < 0, usr_ins
    FROM PrcAbsUrlopRoz r WHERE r.urlop_roz_id = v_id;
    SET urlop_roz_id = LAST_INSERT_ID();
    IF urlop_roz_id_kor > 0 THEN
      CALL pPrcAbsUrlopRozRCP(urlop_roz_id, usr_ins);
    END IF;
  END IF;
  CALL pPrcUrlopWykorzystany(v_pracownik_id, v_rok);
END$$

-- Settlements: urlop_roz_id 0 lists those of the leave (urlop_id), employee and period given
-- (0 = any), with the period's name and the payroll list that paid them.
CREATE PROCEDURE pPrcAbsUrlopRoz_lst(urlop_roz_id bigint, urlop_id bigint, pracownik_id bigint, okres_id bigint)
BEGIN
  SELECT r.czy_edit, r.urlop_roz_id, r.okres_id, r.urlop_od, r.urlop_do, r.czy_skoryg,
    r.czy_korekta, r.czy_anuluj,
    r.urlop_id, u.abs_id, u.pracownik_id, r.lista_id, r.lista_poz_id, o.nazwa AS okres,
    r.urlop_dni, r.urlop_dni_rob, r.urlop_godz_rob, l.symbol AS lista, l.data_wyp, r.usr_ins, r.data_ins
  FROM PrcAbsUrlopRoz r
    JOIN PrcAbsUrlop u ON u.urlop_id = r.urlop_id
    LEFT JOIN Okres o ON o.okres_id = r.okres_id
    LEFT JOIN PlcLista l ON l.lista_id = r.lista_id
  WHERE (urlop_roz_id = 0 OR r.urlop_roz_id = urlop_roz_id)
    AND (urlop_id = 0 OR r.urlop_id = urlop_id)
    AND (pracownik_id = 0 OR u.pracownik_id = pracownik_id)
    AND (okres_id = 0 OR r.okres_id = okres_id)
  ORDER BY r.urlop_od, r.urlop_roz_id;
END$$

-- Leave card: each settlement in force of the chosen employees (dPracownik) that overlaps
-- data_od..data_do, with the year's leave (entitlement + carried over) and what is left of it
-- after that settlement (the year's settlements of annual leave codes, on-demand leave included, counted in date order).
CREATE PROCEDURE rPrcUrlopKarta(data_od datetime, data_do datetime)
BEGIN
  SELECT k.pracownik_id, k.pracownik, k.nrewid, k.rok, k.wymiar, k.symbol, k.abs_kod, k.abs_nazwa,
    k.urlop_od, k.urlop_do, k.urlop_dni, k.urlop_dni_rob, k.urlop_godz_rob, CAST(k.wymiar - k.narastajaco AS SIGNED) AS pozostalo
  FROM (
    SELECT u.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.nrewid, CAST(YEAR(r.urlop_od) AS SIGNED) AS rok,
      CAST(IFNULL(s.rokild + s.zalild, 0) AS SIGNED) AS wymiar, u.symbol, a.kod AS abs_kod, a.nazwa AS abs_nazwa,
      r.urlop_od, r.urlop_do, r.urlop_dni, r.urlop_dni_rob, r.urlop_godz_rob,
      SUM(IF(t.czy_wypoczynkowy OR t.urlop_typ_id = 2, r.urlop_dni_rob, 0)) OVER (PARTITION BY u.pracownik_id, YEAR(r.urlop_od) ORDER BY r.urlop_od, r.urlop_roz_id) AS narastajaco
    FROM PrcAbsUrlopRoz r
      JOIN PrcAbsUrlop u ON u.urlop_id = r.urlop_id
      JOIN Pracownik p ON p.pracownik_id = u.pracownik_id
      LEFT JOIN PrcRCPAbs a ON a.abs_id = u.abs_id
      LEFT JOIN PrcUrlop s ON s.pracownik_id = u.pracownik_id AND s.rok = YEAR(r.urlop_od)
      LEFT JOIN PrcRCPAbsPrm ap ON ap.abs_id = u.abs_id LEFT JOIN PrcUrlopTyp t ON t.urlop_typ_id = ap.urlop_typ_id
    WHERE r.czy_skoryg = 0 AND r.czy_anuluj = 0 AND u.pracownik_id IN (SELECT d.dane_id FROM dPracownik d)
  ) k
  WHERE k.urlop_od <= data_do AND k.urlop_do >= DATE(data_od)
  ORDER BY k.pracownik, k.urlop_od;
END$$

DELIMITER ;
