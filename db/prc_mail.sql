-- E-mail mailings (frm_prc_mail_lista, frm_prc_mail_create, PrcMailSender): a mailing (subject, body)
-- and its items, one per employee, each with its address, the attachment and the outcome of sending.

CREATE TABLE PrcMail (
  mail_id bigint AUTO_INCREMENT PRIMARY KEY,
  nazwa varchar(250) NOT NULL,
  lista_osob_id bigint NOT NULL DEFAULT 0,
  tresc text NULL,
  czy_html boolean NOT NULL DEFAULT 0,
  -- the owner password of the attachments, encrypted as the settings (PrcMailPrm.haslo) keep it
  haslo varchar(250) NOT NULL DEFAULT '',
  czy_blokada boolean NOT NULL DEFAULT 0,
  czy_pasek boolean NOT NULL DEFAULT 0,
  czy_pit boolean NOT NULL DEFAULT 0,
  usr_id bigint NOT NULL DEFAULT 0,
  -- the host keeps no user table here: usr_ins holds the creating user's id as text
  usr_ins varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE PrcMailPoz (
  mailpoz_id bigint AUTO_INCREMENT PRIMARY KEY,
  mail_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  email varchar(100) NOT NULL DEFAULT '',
  -- the user password of the attachment (the employee's PESEL)
  haslo varchar(250) NOT NULL DEFAULT '',
  czy_blokada boolean NOT NULL DEFAULT 0,
  blokada_info varchar(250) NULL,
  zalacznik longblob NULL,
  zalacznik_nazwa varchar(250) NOT NULL DEFAULT '',
  czy_zalacznik boolean NOT NULL DEFAULT 0,
  data_wys datetime NULL,
  info_wys varchar(250) NULL,
  usr_wys varchar(100) NULL,
  -- what the placeholders {lista}, {okres}, {pit} and {rok} of the subject and body stand for in this item
  lista varchar(250) NOT NULL DEFAULT '',
  okres varchar(100) NOT NULL DEFAULT '',
  pit varchar(50) NOT NULL DEFAULT '',
  rok varchar(4) NOT NULL DEFAULT ''
);

DELIMITER $$

-- A subject, body or footer as one recipient gets it: {pracownik} becomes his first name and
-- surname, {lista}, {okres}, {pit} and {rok} what they stand for in his item.
CREATE FUNCTION fPrcMailPola(tekst text, pracownik varchar(250), lista varchar(250), okres varchar(100), pit varchar(50),
  rok varchar(4)) RETURNS text DETERMINISTIC
  RETURN REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(tekst, '{pracownik}', pracownik), '{lista}', lista), '{okres}', okres),
    '{pit}', pit), '{rok}', rok)$$

-- Saves a mailing's subject and body: mail_id 0 adds a mailing without items, any other id
-- updates it. Refused when the subject is empty or an item of the mailing has been sent.
-- lista_osob_id (a set of chosen persons) is kept with the mailing.
CREATE PROCEDURE pPrcMail(INOUT mail_id bigint, nazwa varchar(250), lista_osob_id bigint, tresc text, czy_html boolean,
  usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF IFNULL(TRIM(nazwa), '') = '' THEN
    SET blad = -1, info = 'Podaj temat wiadomości.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcMailPoz p WHERE p.mail_id = mail_id AND p.data_wys IS NOT NULL) THEN
    SET blad = -2, info = 'Wiadomość została już wysłana.';
    LEAVE proc;
  END IF;
  IF mail_id = 0 THEN
    INSERT INTO PrcMail (nazwa, lista_osob_id, tresc, czy_html, haslo, usr_id, usr_ins)
    SELECT nazwa, lista_osob_id, tresc, czy_html, IFNULL((SELECT haslo FROM PrcMailPrm ORDER BY mail_prm_id LIMIT 1), ''),
      usr_id, CAST(usr_id AS char);
    SET mail_id = LAST_INSERT_ID();
  ELSE
    UPDATE PrcMail m SET m.nazwa = nazwa, m.lista_osob_id = lista_osob_id, m.tresc = tresc, m.czy_html = czy_html
    WHERE m.mail_id = mail_id;
  END IF;
END$$

-- Deletes a mailing with its items. Refused (blad below -100, so the list rolls back) once an
-- item has been sent.
CREATE PROCEDURE pPrcMail_del(mail_id bigint, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF EXISTS (SELECT 1 FROM PrcMailPoz p WHERE p.mail_id = mail_id AND p.data_wys IS NOT NULL) THEN
    SET blad = -101, info = 'Nie można usunąć wiadomości, która została już wysłana.';
    LEAVE proc;
  END IF;
  DELETE FROM PrcMailPoz WHERE PrcMailPoz.mail_id = mail_id;
  DELETE FROM PrcMail WHERE PrcMail.mail_id = mail_id;
END$$

-- Lists mailings, newest first: one mailing (mail_id <> 0) or all those created between
-- data_ins_od and data_ins_do (whole days), with an item for pracownik_id (0 = any). A mailing
-- counts as sent (data_wys = its last send) as soon as one of its items has been sent. Every
-- user sees all mailings (usr_id does not filter).
CREATE PROCEDURE pPrcMail_lst(mail_id bigint, usr_id bigint, pracownik_id bigint, czy_wyslany boolean,
  data_ins_od datetime, data_ins_do datetime)
BEGIN
  SELECT w.data_wys, m.mail_id, m.nazwa, m.tresc, m.czy_html, m.haslo, m.czy_blokada, m.czy_pasek, m.czy_pit, m.usr_ins, m.data_ins
  FROM PrcMail m
  LEFT JOIN (SELECT p.mail_id, MAX(p.data_wys) AS data_wys FROM PrcMailPoz p GROUP BY p.mail_id) w ON w.mail_id = m.mail_id
  WHERE (mail_id = 0 OR m.mail_id = mail_id)
    AND (mail_id <> 0 OR data_ins_od IS NULL OR m.data_ins >= data_ins_od)
    AND (mail_id <> 0 OR data_ins_do IS NULL OR m.data_ins < data_ins_do + INTERVAL 1 DAY)
    AND (IFNULL(pracownik_id, 0) = 0 OR EXISTS (SELECT 1 FROM PrcMailPoz p WHERE p.mail_id = m.mail_id AND p.pracownik_id = pracownik_id))
    AND (czy_wyslany IS NULL OR czy_wyslany = (w.data_wys IS NOT NULL))
  ORDER BY m.data_ins DESC, m.mail_id DESC;
END$$

-- Lists the items of a mailing (or the one item mailpoz_id), for pracownik_id (0 = all) and
-- sent or not (NULL = both); the body is the mailing's with the item's placeholders filled (fPrcMailPola).
CREATE PROCEDURE pPrcMail_lst_poz(usr_id bigint, mail_id bigint, mailpoz_id bigint, pracownik_id bigint, czy_wyslany boolean)
BEGIN
  SELECT p.mailpoz_id, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, p.czy_blokada, p.data_wys,
    fPrcMailPola(m.tresc, CONCAT(r.imie, ' ', r.nazwisko), p.lista, p.okres, p.pit, p.rok) AS tresc, p.czy_zalacznik,
    p.mail_id, p.email, p.usr_wys, p.haslo, p.blokada_info
  FROM PrcMailPoz p
  JOIN PrcMail m ON m.mail_id = p.mail_id
  JOIN Pracownik r ON r.pracownik_id = p.pracownik_id
  WHERE (IF(mailpoz_id <> 0, p.mailpoz_id = mailpoz_id, p.mail_id = mail_id))
    AND (IFNULL(pracownik_id, 0) = 0 OR p.pracownik_id = pracownik_id)
    AND (czy_wyslany IS NULL OR czy_wyslany = (p.data_wys IS NOT NULL))
  ORDER BY r.nazwisko, r.imie, p.mailpoz_id;
END$$

-- The attachment of one item.
CREATE PROCEDURE pPrcMail_lst_zalacznik(mailpoz_id bigint)
BEGIN
  SELECT p.zalacznik FROM PrcMailPoz p WHERE p.mailpoz_id = mailpoz_id AND p.zalacznik IS NOT NULL;
END$$

-- What sending one item needs: the recipient, the server account (the login and password, and the
-- sender, of the user who created the mailing where his settings fill them, PrcMailUsr; else the
-- settings'), the mailing's subject and body with the item's placeholders filled, and the item's attachment.
CREATE PROCEDURE pPrcMailOutGet(mailpoz_id bigint)
BEGIN
  SELECT p.email, IF(IFNULL(u.serwer_user, '') <> '', u.serwer_user, s.serwer_user) AS serwer_user,
    IF(IFNULL(u.serwer_user, '') <> '', u.serwer_haslo, s.serwer_haslo) AS serwer_haslo,
    IFNULL(NULLIF(u.serwer_email, ''), s.serwer_email) AS serwer_email,
    fPrcMailPola(m.nazwa, CONCAT(r.imie, ' ', r.nazwisko), p.lista, p.okres, p.pit, p.rok) AS temat,
    fPrcMailPola(m.tresc, CONCAT(r.imie, ' ', r.nazwisko), p.lista, p.okres, p.pit, p.rok) AS tresc,
    p.zalacznik, p.zalacznik_nazwa, m.czy_html
  FROM PrcMailPoz p
  JOIN PrcMail m ON m.mail_id = p.mail_id
  JOIN Pracownik r ON r.pracownik_id = p.pracownik_id
  JOIN (SELECT * FROM PrcMailPrm ORDER BY mail_prm_id LIMIT 1) s
  LEFT JOIN PrcMailUsr u ON u.usr_id = m.usr_id
  WHERE p.mailpoz_id = mailpoz_id;
END$$

-- Records the outcome of sending one item: the result text and the sender always, the send
-- time only when it went out (a failed resend keeps the earlier time).
CREATE PROCEDURE pPrcMailOut(mailpoz_id bigint, data_wys datetime, info_wys varchar(250), usr_wys varchar(100),
  OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  UPDATE PrcMailPoz p SET p.data_wys = IFNULL(data_wys, p.data_wys), p.info_wys = info_wys, p.usr_wys = usr_wys
  WHERE p.mailpoz_id = mailpoz_id;
END$$

-- Stores the attachment of one item of mailing mail_id (NULL removes it). Refused for an item
-- that is not in the mailing or has been sent.
CREATE PROCEDURE pPrcMailGenZalacznik(mail_id bigint, mailpoz_id bigint, zalacznik longblob, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM PrcMailPoz p WHERE p.mailpoz_id = mailpoz_id AND p.mail_id = mail_id) THEN
    SET blad = -1, info = 'Brak pozycji wiadomości.';
    LEAVE proc;
  END IF;
  IF EXISTS (SELECT 1 FROM PrcMailPoz p WHERE p.mailpoz_id = mailpoz_id AND p.data_wys IS NOT NULL) THEN
    SET blad = -2, info = 'Wiadomość została już wysłana.';
    LEAVE proc;
  END IF;
  UPDATE PrcMailPoz p SET p.zalacznik = zalacznik, p.czy_zalacznik = (zalacznik IS NOT NULL) WHERE p.mailpoz_id = mailpoz_id;
END$$

-- Shared by the generators: creates the mailing (mail_id 0) or empties the unsent one given, then
-- adds one item per employee in the temporary table mailPracownik (pracownik_id, tekst, and what
-- the placeholders lista, okres, pit, rok stand for): the employee's address, PESEL as the
-- attachment's password, blocked when he has no address. Returns the items with the text the caller
-- turns into each item's PDF attachment, headed by the subject and footed by the payslip footer of
-- the settings, both with the item's placeholders filled (temat, stopka).
CREATE PROCEDURE pPrcMailGen(INOUT mail_id bigint, nazwa varchar(250), lista_osob_id bigint, tresc text, czy_html boolean,
  usr_id bigint, czy_pasek boolean, zalacznik_nazwa varchar(250), OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  IF IFNULL((SELECT haslo FROM PrcMailPrm ORDER BY mail_prm_id LIMIT 1), '') = '' THEN
    SET blad = -3, info = 'Brak hasła załączników w parametrach wysyłki e-mail.';
    LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM mailPracownik) THEN
    SET blad = -4, info = 'Brak pracowników do wysłania wiadomości.';
    LEAVE proc;
  END IF;
  CALL pPrcMail(mail_id, nazwa, lista_osob_id, tresc, czy_html, usr_id, blad, info);
  IF blad <> 0 THEN LEAVE proc; END IF;
  DELETE FROM PrcMailPoz WHERE PrcMailPoz.mail_id = mail_id;
  INSERT INTO PrcMailPoz (mail_id, pracownik_id, email, haslo, czy_blokada, blokada_info, zalacznik_nazwa, lista, okres, pit, rok)
  SELECT mail_id, r.pracownik_id, r.email, r.pesel, r.email = '', IF(r.email = '', 'Brak adresu e-mail pracownika', NULL), zalacznik_nazwa,
    t.lista, t.okres, t.pit, t.rok
  FROM mailPracownik t JOIN Pracownik r ON r.pracownik_id = t.pracownik_id;
  UPDATE PrcMail m SET m.czy_pasek = czy_pasek,
    m.czy_blokada = EXISTS (SELECT 1 FROM PrcMailPoz p WHERE p.mail_id = m.mail_id AND p.czy_blokada)
  WHERE m.mail_id = mail_id;
  SELECT p.mailpoz_id, p.pracownik_id, CONCAT(r.nazwisko, ' ', r.imie) AS pracownik, p.email, p.haslo, t.tekst,
    fPrcMailPola(nazwa, CONCAT(r.imie, ' ', r.nazwisko), p.lista, p.okres, p.pit, p.rok) AS temat,
    fPrcMailPola(IFNULL((SELECT s.paski_info FROM PrcMailPrm s ORDER BY s.mail_prm_id LIMIT 1), ''),
      CONCAT(r.imie, ' ', r.nazwisko), p.lista, p.okres, p.pit, p.rok) AS stopka
  FROM PrcMailPoz p JOIN mailPracownik t ON t.pracownik_id = p.pracownik_id JOIN Pracownik r ON r.pracownik_id = p.pracownik_id
  WHERE p.mail_id = mail_id
  ORDER BY r.nazwisko, r.imie;
END$$

-- Payslip mailing of payroll list lista_id: one item per employee on the list, whose attachment
-- text is the payslip: the list, the period, then gross pay, the employee's social insurance
-- contributions, health contribution, tax advance, net pay and the amount paid out, from the
-- list's stored rows (several entries of one employee are added up). {lista} of the subject and
-- body is the list's symbol and name, {okres} its period.
CREATE PROCEDURE pPrcMailGenPaski(INOUT mail_id bigint, nazwa varchar(250), lista_id bigint, lista_osob_id bigint, tresc text,
  czy_html boolean, usr_id bigint, OUT blad smallint, OUT info varchar(250))
proc: BEGIN
  SET blad = 0, info = '';
  IF NOT EXISTS (SELECT 1 FROM PlcLista l WHERE l.lista_id = lista_id) THEN
    SET blad = -1, info = 'Brak listy płac.';
    LEAVE proc;
  END IF;
  DROP TEMPORARY TABLE IF EXISTS mailPracownik;
  CREATE TEMPORARY TABLE mailPracownik (pracownik_id bigint PRIMARY KEY, tekst text, lista varchar(250) NOT NULL DEFAULT '',
    okres varchar(100) NOT NULL DEFAULT '', pit varchar(50) NOT NULL DEFAULT '', rok varchar(4) NOT NULL DEFAULT '');
  INSERT INTO mailPracownik (pracownik_id, tekst, lista, okres)
  SELECT p.pracownik_id, CONCAT_WS(CHAR(10),
      CONCAT('Pasek wynagrodzenia: ', l.symbol, ' ', l.nazwa),
      CONCAT('Okres: ', o.nazwa),
      CONCAT('Pracownik: ', r.nazwisko, ' ', r.imie),
      '',
      CONCAT('Wynagrodzenie brutto: ', SUM(p.brutto)),
      CONCAT('Składki ZUS pracownika: ', SUM(p.skleme + p.sklren + p.sklcho)),
      CONCAT('Składka zdrowotna: ', SUM(p.sklzdrz + p.sklzdru)),
      CONCAT('Zaliczka na podatek: ', SUM(p.podatek)),
      CONCAT('Netto: ', SUM(p.netto)),
      CONCAT('Do wypłaty: ', SUM(p.wyplata))), TRIM(CONCAT(l.symbol, ' ', l.nazwa)), o.nazwa
  FROM PlcListaPoz p
  JOIN PlcLista l ON l.lista_id = p.lista_id
  JOIN Okres o ON o.okres_id = l.okres_id
  JOIN Pracownik r ON r.pracownik_id = p.pracownik_id
  WHERE p.lista_id = lista_id
  GROUP BY p.pracownik_id, l.symbol, l.nazwa, o.nazwa, r.nazwisko, r.imie;
  CALL pPrcMailGen(mail_id, nazwa, lista_osob_id, tresc, czy_html, usr_id, TRUE,
    CONCAT('pasek_', (SELECT o.nazwa FROM PlcLista l JOIN Okres o ON o.okres_id = l.okres_id WHERE l.lista_id = lista_id), '.pdf'), blad, info);
END$$

-- Time-record mailing for period okres_id: one item per employee in dPracownik, or, when none are
-- given, per employee employed in the period. Each item's attachment text is the employee's time
-- record of the period: one line per stored day (planned hours, worked hours, absence code and
-- hours) and the period's totals of the three. {okres} of the subject and body is the period.
CREATE PROCEDURE pPrcMailGenRCP(INOUT mail_id bigint, nazwa varchar(250), okres_id bigint, lista_osob_id bigint, tresc text,
  czy_html boolean, usr_id bigint, OUT blad smallint, OUT info varchar(250))
BEGIN
  SET blad = 0, info = '';
  CREATE TEMPORARY TABLE IF NOT EXISTS dPracownik (dane_id bigint, opis varchar(250));
  DROP TEMPORARY TABLE IF EXISTS mailPracownik;
  CREATE TEMPORARY TABLE mailPracownik (pracownik_id bigint PRIMARY KEY, tekst text, lista varchar(250) NOT NULL DEFAULT '',
    okres varchar(100) NOT NULL DEFAULT '', pit varchar(50) NOT NULL DEFAULT '', rok varchar(4) NOT NULL DEFAULT '');
  IF EXISTS (SELECT 1 FROM dPracownik) THEN
    INSERT IGNORE INTO mailPracownik (pracownik_id) SELECT d.dane_id FROM dPracownik d;
  ELSE
    INSERT INTO mailPracownik (pracownik_id)
    SELECT r.pracownik_id FROM Pracownik r JOIN Okres o ON o.okres_id = okres_id
    WHERE r.data_zatr <= o.okres_do AND (r.data_zwol IS NULL OR r.data_zwol >= o.okres_od);
  END IF;
  UPDATE mailPracownik t
  JOIN Pracownik r ON r.pracownik_id = t.pracownik_id
  JOIN Okres o ON o.okres_id = okres_id
  LEFT JOIN (SELECT c.pracownik_id, SUM(c.nomilgr) AS nomilgr, SUM(c.prcilgr) AS prcilgr, SUM(c.absilg) AS absilg,
      GROUP_CONCAT(CONCAT(RPAD(DATE_FORMAT(c.data, '%Y-%m-%d'), 12), LPAD(c.nomilgr, 9), LPAD(c.prcilgr, 9),
        IF(c.abs_id <> 0, CONCAT('  ', IFNULL(a.kod, ''), ' ', c.absilg), '')) ORDER BY c.data SEPARATOR '\n') AS dni
    FROM PrcRCP c LEFT JOIN PrcRCPAbs a ON a.abs_id = c.abs_id
    WHERE c.okres_id = okres_id
    GROUP BY c.pracownik_id) s ON s.pracownik_id = t.pracownik_id
  SET t.okres = o.nazwa, t.tekst = CONCAT_WS(CHAR(10),
    CONCAT('Ewidencja czasu pracy: ', o.nazwa),
    CONCAT('Pracownik: ', r.nazwisko, ' ', r.imie),
    '',
    CONCAT(RPAD('Dzień', 12), LPAD('Nominał', 9), LPAD('Praca', 9), '  Absencja'),
    s.dni,
    CONCAT(RPAD('Razem', 12), LPAD(IFNULL(s.nomilgr, 0.00), 9), LPAD(IFNULL(s.prcilgr, 0.00), 9), '  ', IFNULL(s.absilg, 0.00)));
  CALL pPrcMailGen(mail_id, nazwa, lista_osob_id, tresc, czy_html, usr_id, FALSE,
    CONCAT('ewidencja_', (SELECT o.nazwa FROM Okres o WHERE o.okres_id = okres_id), '.pdf'), blad, info);
END$$

DELIMITER ;
