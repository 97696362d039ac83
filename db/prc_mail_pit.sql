-- PIT mailing of a package of yearly tax forms (frm_plcpit_paczka_lista, frm_prc_mail_create).
--
-- The rule: one item per employee having a form in package paczka_id (the employer's returns,
-- pracownik 0, are not mailed; of an employee's several forms, e.g. a PIT-11 and its correction,
-- the last one), addressed to the employee's e-mail and blocked when he has none, with his PESEL
-- as the attachment's password (pPrcMailGen, as the payslips); {pit} and {rok} of its subject and body
-- are the form's symbol and year. The attachment text is the form:
-- symbol and year (a correction marked), the employee, then the form's stored amounts: income,
-- costs, income less costs, social insurance contributions, health contribution and tax advances.
-- Refused (as the payslips) when there is no such package, and by pPrcMailGen when the package
-- holds no employee's form or the settings have no attachment password.

DELIMITER $$

CREATE PROCEDURE pPrcMailGenPit(INOUT mail_id bigint, nazwa varchar(250), paczka_id bigint, lista_osob_id bigint, tresc text,
  czy_html boolean, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM PlcPitPaczka k WHERE k.paczka_id = paczka_id) THEN
    SET blad = -1, info = 'Brak paczki deklaracji.';
    LEAVE proc;
  END IF;
  DROP TEMPORARY TABLE IF EXISTS mailPracownik;
  CREATE TEMPORARY TABLE mailPracownik (pracownik_id bigint PRIMARY KEY, tekst text, lista varchar(250) NOT NULL DEFAULT '',
    okres varchar(100) NOT NULL DEFAULT '', pit varchar(50) NOT NULL DEFAULT '', rok varchar(4) NOT NULL DEFAULT '');
  INSERT INTO mailPracownik (pracownik_id, tekst, pit, rok)
  SELECT t.pracownik_id, CONCAT_WS(CHAR(10),
      CONCAT(t.symbol, ' za rok ', t.rok, IF(t.czy_korekta, ' (korekta)', '')),
      CONCAT('Pracownik: ', r.nazwisko, ' ', r.imie),
      '',
      CONCAT('Przychód: ', t.przychod),
      CONCAT('Koszty uzyskania przychodu: ', t.koszty),
      CONCAT('Dochód: ', t.dochod),
      CONCAT('Składki na ubezpieczenia społeczne: ', t.sklspol),
      CONCAT('Składka zdrowotna: ', t.sklzdro),
      CONCAT('Zaliczka na podatek: ', t.zaliczka)), t.symbol, t.rok
  FROM PlcPit t
  JOIN Pracownik r ON r.pracownik_id = t.pracownik_id
  WHERE t.paczka_id = paczka_id
    AND t.pit_id = (SELECT MAX(t2.pit_id) FROM PlcPit t2 WHERE t2.paczka_id = paczka_id AND t2.pracownik_id = t.pracownik_id);
  CALL pPrcMailGen(mail_id, nazwa, lista_osob_id, tresc, czy_html, usr_id, FALSE,
    CONCAT('pit_', (SELECT k.rok FROM PlcPitPaczka k WHERE k.paczka_id = paczka_id), '.pdf'), blad, info);
  IF blad = 0 THEN
    UPDATE PrcMail m SET m.czy_pit = TRUE WHERE m.mail_id = mail_id;
  END IF;
END$$

DELIMITER ;
