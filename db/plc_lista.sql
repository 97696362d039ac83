-- Payroll lists and their entries: the stored rows that time records, benefits, PIT, ZUS and PPK
-- read. The payroll-list procedures come with the payroll-list area.

CREATE TABLE PlcLista (
  lista_id bigint AUTO_INCREMENT PRIMARY KEY,
  tryb smallint NOT NULL DEFAULT 1,
  lista_id_kor bigint NOT NULL DEFAULT 0,
  wyplata_id bigint NOT NULL DEFAULT 0,
  okres_id bigint NOT NULL,
  okres_id_wyp bigint NOT NULL,
  data_wyp_ datetime NULL,
  data_wyp datetime NULL,
  data_ksi datetime NULL,
  data_zus datetime NULL,
  data_ppk datetime NULL,
  symbol varchar(50) NOT NULL DEFAULT '',
  nazwa varchar(250) NOT NULL DEFAULT '',
  czy_prywatna boolean NOT NULL DEFAULT 0,
  opis varchar(250) NOT NULL DEFAULT '',
  czy_zamknieta boolean NOT NULL DEFAULT 0,
  czy_ksi boolean NOT NULL DEFAULT 0,
  data_ins datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_ins varchar(100) NOT NULL DEFAULT ''
);

-- One employee on a list with the computed amounts (brutto = gross pay; pod* = contribution
-- bases, skl* = employee contributions, *_zak = employer contributions, ppk* = PPK amounts).
CREATE TABLE PlcListaPoz (
  lista_poz_id bigint AUTO_INCREMENT PRIMARY KEY,
  lista_id bigint NOT NULL,
  pracownik_id bigint NOT NULL,
  brutto decimal(12,2) NOT NULL DEFAULT 0,
  podeme decimal(12,2) NOT NULL DEFAULT 0, podren decimal(12,2) NOT NULL DEFAULT 0,
  podcho decimal(12,2) NOT NULL DEFAULT 0, podwyp decimal(12,2) NOT NULL DEFAULT 0,
  skleme decimal(12,2) NOT NULL DEFAULT 0, sklren decimal(12,2) NOT NULL DEFAULT 0, sklcho decimal(12,2) NOT NULL DEFAULT 0,
  ppkspp decimal(12,2) NOT NULL DEFAULT 0, ppkspd decimal(12,2) NOT NULL DEFAULT 0,
  ppkszp decimal(12,2) NOT NULL DEFAULT 0, ppkszd decimal(12,2) NOT NULL DEFAULT 0,
  podzdr decimal(12,2) NOT NULL DEFAULT 0, sklzzn decimal(12,2) NOT NULL DEFAULT 0, sklzun decimal(12,2) NOT NULL DEFAULT 0,
  koszty decimal(12,2) NOT NULL DEFAULT 0, kwolfsc decimal(12,2) NOT NULL DEFAULT 0, kwolzap decimal(12,2) NOT NULL DEFAULT 0,
  ppkppod decimal(12,2) NOT NULL DEFAULT 0, podpod decimal(12,2) NOT NULL DEFAULT 0,
  przych_zwl decimal(12,2) NOT NULL DEFAULT 0, sklspl_zwl decimal(12,2) NOT NULL DEFAULT 0, sklzdr_zwl decimal(12,2) NOT NULL DEFAULT 0,
  zalhisroz decimal(12,2) NOT NULL DEFAULT 0, podhis decimal(12,2) NOT NULL DEFAULT 0,
  ulgap decimal(12,2) NOT NULL DEFAULT 0, ulgakls decimal(12,2) NOT NULL DEFAULT 0,
  ulgazwl decimal(12,2) NOT NULL DEFAULT 0, ulgazwlm decimal(12,2) NOT NULL DEFAULT 0,
  podnal decimal(12,2) NOT NULL DEFAULT 0,
  sklzdrz decimal(12,2) NOT NULL DEFAULT 0, sklzdru decimal(12,2) NOT NULL DEFAULT 0,
  sklzdrz_zwr decimal(12,2) NOT NULL DEFAULT 0, sklzdru_zwr decimal(12,2) NOT NULL DEFAULT 0,
  podatek decimal(12,2) NOT NULL DEFAULT 0, netto decimal(12,2) NOT NULL DEFAULT 0, potrin decimal(12,2) NOT NULL DEFAULT 0,
  wyplata decimal(12,2) NOT NULL DEFAULT 0, wyplatag decimal(12,2) NOT NULL DEFAULT 0, wyplatap decimal(12,2) NOT NULL DEFAULT 0,
  skleme_zak decimal(12,2) NOT NULL DEFAULT 0, sklren_zak decimal(12,2) NOT NULL DEFAULT 0, sklwyp_zak decimal(12,2) NOT NULL DEFAULT 0,
  sklfp_zak decimal(12,2) NOT NULL DEFAULT 0, sklfgsp_zak decimal(12,2) NOT NULL DEFAULT 0, sklfep_zak decimal(12,2) NOT NULL DEFAULT 0
);
