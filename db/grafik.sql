-- Work plans ("Plan pracy"): schedules (a name and up to three shift codes from PrcRCPKod), the
-- days planned for employees under a schedule, and duty shifts recorded on a time-record day.

CREATE TABLE PrcRCPGrafik (
  grafik_id bigint AUTO_INCREMENT PRIMARY KEY,
  nazwa varchar(100) NOT NULL,
  kod_id1 bigint NOT NULL DEFAULT 0,
  kod_id2 bigint NOT NULL DEFAULT 0,
  kod_id3 bigint NOT NULL DEFAULT 0,
  sort smallint NOT NULL DEFAULT 0,
  kolor varchar(20) NOT NULL DEFAULT ''
);

-- One planned day of an employee: the shift code (one of the schedule's codes) he works that day.
CREATE TABLE PrcRCPGrafikPlan (
  plan_id bigint AUTO_INCREMENT PRIMARY KEY,
  grafik_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  data datetime NOT NULL,
  nomkod_id bigint NOT NULL,
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UNIQUE KEY (pracownik_id, data)
);

-- Duty shifts of a time-record day (PrcRCP.rcp_id): hours, length in minutes (czas), paid at 100%
-- (czy_100), counted as working time (czy_czpracy), place (miejsce_id).
CREATE TABLE PrcRCPDyz (
  rcpdyz_id bigint AUTO_INCREMENT PRIMARY KEY,
  rcp_id bigint NOT NULL,
  godzod datetime NOT NULL,
  godzdo datetime NOT NULL,
  czas int NOT NULL,
  czy_100 boolean NOT NULL DEFAULT 0,
  czy_czpracy boolean NOT NULL DEFAULT 0,
  miejsce_id bigint NOT NULL DEFAULT 0
);

-- The shift-code combos of the schedule editor and the schedule combo of the plan list.
INSERT INTO AppCombo (form_name, combo_name, sql_text) VALUES
  ('frm_rcp_grafik_edit', 'cmb_kod1', 'SELECT CAST(0 AS SIGNED) AS kod_id, '''' AS nazwa UNION ALL SELECT k.kod_id, CONCAT(k.kod, '' - '', k.nazwa) FROM PrcRCPKod k WHERE k.aktywny = 1'),
  ('frm_rcp_grafik_edit', 'cmb_kod2', 'SELECT CAST(0 AS SIGNED) AS kod_id, '''' AS nazwa UNION ALL SELECT k.kod_id, CONCAT(k.kod, '' - '', k.nazwa) FROM PrcRCPKod k WHERE k.aktywny = 1'),
  ('frm_rcp_grafik_edit', 'cmb_kod3', 'SELECT CAST(0 AS SIGNED) AS kod_id, '''' AS nazwa UNION ALL SELECT k.kod_id, CONCAT(k.kod, '' - '', k.nazwa) FROM PrcRCPKod k WHERE k.aktywny = 1'),
  ('frm_rcp_grafik_lista', 'cmb_grafik', 'SELECT g.grafik_id, g.nazwa FROM PrcRCPGrafik g ORDER BY g.sort, g.nazwa');

DELIMITER $$

-- Saves a schedule: grafik_id 0 adds it, any other id changes it. Refused when the name is empty
-- or the first shift code is not given.
CREATE PROCEDURE pPrcRCPGrafik(INOUT grafik_id bigint, nazwa varchar(100), kod_id1 bigint, kod_id2 bigint, kod_id3 bigint,
  sort smallint, kolor varchar(20), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -100, info = 'Podaj nazwę grafiku.';
    LEAVE proc;
  END IF;
  IF IFNULL(kod_id1, 0) = 0 THEN
    SET blad = -101, info = 'Podaj kod pierwszej zmiany grafiku.';
    LEAVE proc;
  END IF;
  IF grafik_id = 0 THEN
    INSERT INTO PrcRCPGrafik (nazwa, kod_id1, kod_id2, kod_id3, sort, kolor)
    VALUES (nazwa, kod_id1, IFNULL(kod_id2, 0), IFNULL(kod_id3, 0), IFNULL(sort, 0), IFNULL(kolor, ''));
    SET grafik_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcRCPGrafik g SET g.nazwa = nazwa, g.kod_id1 = kod_id1, g.kod_id2 = IFNULL(kod_id2, 0),
      g.kod_id3 = IFNULL(kod_id3, 0), g.sort = IFNULL(sort, 0), g.kolor = IFNULL(kolor, '')
    WHERE g.grafik_id = grafik_id;
  END IF;
END$$

-- Removes a schedule; refused while it has planned days.
CREATE PROCEDURE pPrcRCPGrafik_del(grafik_id bigint, usr_del varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcRCPGrafikPlan p WHERE p.grafik_id = grafik_id) THEN
    SET blad = -100, info = 'Grafik ma zaplanowane dni pracy, nie można go usunąć.';
    LEAVE proc;
  END IF;
  DELETE FROM PrcRCPGrafik WHERE PrcRCPGrafik.grafik_id = grafik_id;
END$$

-- grafik_id 0 lists every schedule, any other id that one, with the codes of its shifts.
CREATE PROCEDURE pPrcRCPGrafik_lst(grafik_id bigint)
BEGIN
  SELECT g.grafik_id, g.nazwa, g.kod_id1, g.kod_id2, g.kod_id3,
    IFNULL(k1.kod, '') AS kod1_nazwa, IFNULL(k2.kod, '') AS kod2_nazwa, IFNULL(k3.kod, '') AS kod3_nazwa,
    g.sort, g.kolor
  FROM PrcRCPGrafik g
    LEFT JOIN PrcRCPKod k1 ON k1.kod_id = g.kod_id1
    LEFT JOIN PrcRCPKod k2 ON k2.kod_id = g.kod_id2
    LEFT JOIN PrcRCPKod k3 ON k3.kod_id = g.kod_id3
  WHERE grafik_id = 0 OR g.grafik_id = grafik_id
  ORDER BY g.sort, g.nazwa;
END$$

-- Plans schedule grafik_id on every day data_od..data_do for the employees in dPracownik
-- (omitted: those already planned in this schedule in that range): each employee employed on the
-- day gets shift code nomkod_id, which must be one of the schedule's codes, in place of any plan
-- he had that day; nomkod_id 0 removes the employees' days of this schedule in the range.
CREATE PROCEDURE pPrcRCPGrafikPlan(grafik_id bigint, data_od datetime, data_do datetime, nomkod_id bigint,
  usr_ins varchar(100), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_dzien date;
  SET blad = 0, info = '';
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis varchar(250));
  IF NOT EXISTS (SELECT 1 FROM PrcRCPGrafik g WHERE g.grafik_id = grafik_id) THEN
    SET blad = -100, info = 'Nie ma takiego grafiku.';
  ELSEIF DATE(data_do) < DATE(data_od) THEN
    SET blad = -101, info = 'Data końcowa planu jest wcześniejsza niż początkowa.';
  ELSEIF nomkod_id <> 0 AND NOT EXISTS (SELECT 1 FROM PrcRCPGrafik g WHERE g.grafik_id = grafik_id
      AND nomkod_id IN (g.kod_id1, g.kod_id2, g.kod_id3)) THEN
    SET blad = -102, info = 'Kod zmiany nie należy do grafiku.';
  ELSE
    IF NOT EXISTS (SELECT 1 FROM dPracownik) THEN
      INSERT INTO dPracownik (dane_id) SELECT DISTINCT p.pracownik_id FROM PrcRCPGrafikPlan p
      WHERE p.grafik_id = grafik_id AND p.data BETWEEN DATE(data_od) AND DATE(data_do);
    END IF;
    IF nomkod_id = 0 THEN
      DELETE FROM PrcRCPGrafikPlan WHERE PrcRCPGrafikPlan.grafik_id = grafik_id
        AND PrcRCPGrafikPlan.data BETWEEN DATE(data_od) AND DATE(data_do)
        AND PrcRCPGrafikPlan.pracownik_id IN (SELECT d.dane_id FROM dPracownik d);
    ELSE
      SET v_dzien = DATE(data_od);
      WHILE v_dzien <= DATE(data_do) DO
        INSERT INTO PrcRCPGrafikPlan (grafik_id, pracownik_id, data, nomkod_id, usr_ins)
        SELECT grafik_id, p.pracownik_id, v_dzien, nomkod_id, IFNULL(usr_ins, '')
        FROM Pracownik p
        WHERE p.pracownik_id IN (SELECT d.dane_id FROM dPracownik d)
          AND (p.data_zatr IS NULL OR DATE(p.data_zatr) <= v_dzien)
          AND (p.data_zwol IS NULL OR DATE(p.data_zwol) >= v_dzien)
        ON DUPLICATE KEY UPDATE grafik_id = VALUES(grafik_id), nomkod_id = VALUES(nomkod_id),
          usr_ins = VALUES(usr_ins), data_ins = NOW();
        SET v_dzien = v_dzien + INTERVAL 1 DAY;
      END WHILE;
    END IF;
  END IF;
  DROP TEMPORARY TABLE dPracownik;
END$$

-- The plan of schedule grafik_id (0: every schedule) for data_od..data_do in two sets: the days of
-- the range (data, dzien = weekday 1 Monday .. 7 Sunday), then the planned days with the shift
-- (zmiana = 1, 2 or 3: which of the schedule's codes) and the code's hours.
CREATE PROCEDURE pPrcRCPGrafikPlan_lst(data_od datetime, data_do datetime, grafik_id bigint)
BEGIN
  WITH RECURSIVE dni AS (SELECT DATE(data_od) AS d UNION ALL SELECT d + INTERVAL 1 DAY FROM dni WHERE d < DATE(data_do))
  SELECT CAST(d AS datetime) AS data, WEEKDAY(d) + 1 AS dzien FROM dni WHERE d <= DATE(data_do) ORDER BY d;

  SELECT p.plan_id, p.grafik_id, p.pracownik_id, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, p.data, p.nomkod_id,
    k.kod, k.nazwa AS kod_nazwa, k.godz_od, k.godz_do,
    CASE p.nomkod_id WHEN g.kod_id1 THEN 1 WHEN g.kod_id2 THEN 2 ELSE 3 END AS zmiana, g.kolor
  FROM PrcRCPGrafikPlan p
    JOIN PrcRCPGrafik g ON g.grafik_id = p.grafik_id
    JOIN Pracownik r ON r.pracownik_id = p.pracownik_id
    LEFT JOIN PrcRCPKod k ON k.kod_id = p.nomkod_id
  WHERE (grafik_id = 0 OR p.grafik_id = grafik_id)
    AND p.data BETWEEN DATE(data_od) AND DATE(data_do)
  ORDER BY p.data, zmiana, r.nazwisko, r.imie;
END$$

-- The employees that can be chosen for a plan on day data: staff employed that day and not yet
-- planned that day, plus pracownik_id (the one the plan entry holds now) when given.
CREATE PROCEDURE pPracownikWyborPlan(pracownik_id bigint, data datetime, usr_id bigint)
BEGIN
  SELECT p.pracownik_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.nrewid, p.stanowisko
  FROM Pracownik p
  WHERE p.pracownik_id = pracownik_id
    OR (p.czy_pracownik = 1
      AND (p.data_zatr IS NULL OR DATE(p.data_zatr) <= DATE(data))
      AND (p.data_zwol IS NULL OR DATE(p.data_zwol) >= DATE(data))
      AND NOT EXISTS (SELECT 1 FROM PrcRCPGrafikPlan g WHERE g.pracownik_id = p.pracownik_id AND g.data = DATE(data)))
  ORDER BY p.nazwisko, p.imie;
END$$

-- On-call hours of time-record day p_rcp_id from its duty shifts: prcdyzp = the hours of all its
-- shifts, prcdyzwp = the hours of those paid at 100 % (czy_100). A day without shifts keeps its own.
CREATE PROCEDURE pPrcRCPDyzGodz(p_rcp_id bigint)
BEGIN
  UPDATE PrcRCP c JOIN (SELECT d.rcp_id, SUM(d.czas) AS czas, SUM(IF(d.czy_100, d.czas, 0)) AS czas100
      FROM PrcRCPDyz d WHERE d.rcp_id = p_rcp_id GROUP BY d.rcp_id) s ON s.rcp_id = c.rcp_id
  SET c.prcdyzp = ROUND(s.czas / 60, 2), c.prcdyzwp = ROUND(s.czas100 / 60, 2);
END$$

-- Saves a duty shift of time-record day rcp_id: rcpdyz_id 0 adds it, any other id changes it. The
-- length (czas, minutes) runs from godzod to godzdo, past midnight when godzdo is not later. With
-- czy_sprawdz the duty may not overlap another duty of the same day. The day's on-call hours are
-- then summed from its shifts (pPrcRCPDyzGodz).
CREATE PROCEDURE pPrcRCPDyz(INOUT rcpdyz_id bigint, rcp_id bigint, godzod time, godzdo time, czy_100 boolean,
  czy_czpracy boolean, miejsce_id bigint, czy_sprawdz boolean, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  DECLARE v_od datetime DEFAULT TIMESTAMP('1900-01-01', godzod);
  DECLARE v_do datetime DEFAULT TIMESTAMP('1900-01-01', godzdo);
  SET blad = 0, info = '';
  IF v_do <= v_od THEN
    SET v_do = v_do + INTERVAL 1 DAY;
  END IF;
  IF czy_sprawdz AND EXISTS (SELECT 1 FROM PrcRCPDyz d WHERE d.rcp_id = rcp_id AND d.rcpdyz_id <> rcpdyz_id
      AND d.godzod < v_do AND d.godzdo > v_od) THEN
    SET blad = -100, info = 'Dyżur nakłada się na inny dyżur tego dnia.';
    LEAVE proc;
  END IF;
  IF rcpdyz_id = 0 THEN
    INSERT INTO PrcRCPDyz (rcp_id, godzod, godzdo, czas, czy_100, czy_czpracy, miejsce_id)
    VALUES (rcp_id, v_od, v_do, TIMESTAMPDIFF(MINUTE, v_od, v_do), czy_100, czy_czpracy, IFNULL(miejsce_id, 0));
    SET rcpdyz_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcRCPDyz d SET d.godzod = v_od, d.godzdo = v_do, d.czas = TIMESTAMPDIFF(MINUTE, v_od, v_do),
      d.czy_100 = czy_100, d.czy_czpracy = czy_czpracy, d.miejsce_id = IFNULL(miejsce_id, 0)
    WHERE d.rcpdyz_id = rcpdyz_id;
  END IF;
  CALL pPrcRCPDyzGodz(rcp_id);
END$$

-- The duty shifts of time-record day rcp_id (0: of every day), or the one duty rcpdyz_id, with the
-- employee and the date of their day.
CREATE PROCEDURE pPrcRCP_lst_dyz(rcpdyz_id bigint, rcp_id bigint)
BEGIN
  SELECT d.rcpdyz_id, d.rcp_id, r.pracownik_id, r.data, d.godzod, d.godzdo, d.czas, d.czy_100, d.czy_czpracy, d.miejsce_id
  FROM PrcRCPDyz d JOIN PrcRCP r ON r.rcp_id = d.rcp_id
  WHERE (rcpdyz_id = 0 OR d.rcpdyz_id = rcpdyz_id)
    AND (rcp_id = 0 OR d.rcp_id = rcp_id)
  ORDER BY r.data, d.godzod;
END$$

DELIMITER ;
