-- E-mail settings of the module: one row, read by SELECT * FROM dbo.PrcMailPrm and rewritten
-- whole by the UPDATE in src/SQL/PrcMailPrm.cs.
CREATE TABLE PrcMailPrm (
  mail_prm_id bigint AUTO_INCREMENT PRIMARY KEY,
  serwer_adres varchar(250) NOT NULL DEFAULT '',
  serwer_email varchar(250) NOT NULL DEFAULT '',
  serwer_user varchar(250) NOT NULL DEFAULT '',
  serwer_haslo varchar(250) NOT NULL DEFAULT '',
  serwer_pop3 int NOT NULL DEFAULT 25,
  serwer_ssl boolean NOT NULL DEFAULT 0,
  serwer_limit int NOT NULL DEFAULT 0,
  paski_tytul varchar(250) NOT NULL DEFAULT '',
  paski_tresc text NULL,
  paski_czy_html boolean NOT NULL DEFAULT 0,
  paski_proc varchar(250) NOT NULL DEFAULT '',
  paski_info varchar(250) NOT NULL DEFAULT '',
  paski_szablon longblob NULL,
  pit_tytul varchar(250) NOT NULL DEFAULT '',
  pit_tresc text NULL,
  pit_czy_html boolean NOT NULL DEFAULT 0,
  rcp_tytul varchar(250) NOT NULL DEFAULT '',
  rcp_tresc text NULL,
  rcp_czy_html boolean NOT NULL DEFAULT 0,
  haslo varchar(250) NOT NULL DEFAULT '',
  dlugosc int NOT NULL DEFAULT 0
);
INSERT INTO PrcMailPrm (serwer_adres, serwer_email, serwer_pop3) VALUES ('127.0.0.1', 'kadry@localhost', 2525);
