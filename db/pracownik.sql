-- Employees: the master rows every area of the module refers to by pracownik_id.

CREATE TABLE Pracownik (
  pracownik_id bigint AUTO_INCREMENT PRIMARY KEY,
  nrewid varchar(20) NOT NULL DEFAULT '',
  nazwisko varchar(100) NOT NULL,
  imie varchar(50) NOT NULL,
  imie2 varchar(50) NOT NULL DEFAULT '',
  nazwrod varchar(100) NOT NULL DEFAULT '',
  imieo varchar(50) NOT NULL DEFAULT '',
  imiem varchar(50) NOT NULL DEFAULT '',
  nazwrodm varchar(100) NOT NULL DEFAULT '',
  plec boolean NOT NULL DEFAULT 0,
  urodzd datetime NULL,
  urodzm varchar(100) NOT NULL DEFAULT '',
  pesel varchar(11) NOT NULL DEFAULT '',
  nip varchar(13) NOT NULL DEFAULT '',
  dowod varchar(20) NOT NULL DEFAULT '',
  paszport varchar(20) NOT NULL DEFAULT '',
  kraj_id bigint NOT NULL DEFAULT 1,
  obywatel varchar(50) NOT NULL DEFAULT 'polskie',
  zawod varchar(20) NOT NULL DEFAULT '',
  stanowisko varchar(100) NOT NULL DEFAULT '',
  email varchar(100) NOT NULL DEFAULT '',
  bank varchar(100) NOT NULL DEFAULT '',
  nr_konta varchar(34) NOT NULL DEFAULT '',
  czy_przelew boolean NOT NULL DEFAULT 0,
  czy_pracownik boolean NOT NULL DEFAULT 1,
  data_zatr datetime NULL,
  data_zwol datetime NULL,
  opis varchar(250) NOT NULL DEFAULT '',
  kodpocz varchar(10) NOT NULL DEFAULT '', poczta varchar(100) NOT NULL DEFAULT '', ulica varchar(100) NOT NULL DEFAULT '',
  nrdom varchar(20) NOT NULL DEFAULT '', nrlokal varchar(20) NOT NULL DEFAULT '', gmina varchar(100) NOT NULL DEFAULT '',
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

DELIMITER $$

-- pracownik_id 0 lists every employee; czy_zwol 0 leaves out those dismissed before today,
-- czy_pracownik 1 keeps only staff (not other persons kept in the register).
CREATE PROCEDURE pPracownik_lst(pracownik_id bigint, czy_zwol int, czy_pracownik int)
BEGIN
  SELECT p.pracownik_id, p.kraj_id, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.nazwisko, p.imie,
    p.pesel, p.dowod, p.paszport, p.zawod, p.nrewid, p.nip, p.plec, p.urodzd, p.stanowisko, p.email,
    p.data_zatr, p.data_zwol, p.czy_pracownik,
    p.imie2, p.nazwrod, p.urodzm, p.bank, p.nr_konta, p.czy_przelew, p.opis, p.nrakt, p.imieo, p.imiem, p.nazwrodm,
    p.obywatel, p.tytnauk, p.czy_tymczasowy, p.komorka_id, p.grupa_id, pu.uskarbowy_id
  FROM Pracownik p LEFT JOIN PracownikUSkarbowy pu ON pu.pracownik_id = p.pracownik_id
  WHERE (pracownik_id = 0 OR p.pracownik_id = pracownik_id)
    AND (pracownik_id <> 0 OR czy_zwol <> 0 OR p.data_zwol IS NULL OR p.data_zwol >= CURDATE())
    AND (czy_pracownik = 0 OR p.czy_pracownik = 1)
  ORDER BY p.nazwisko, p.imie;
END$$

DELIMITER ;
