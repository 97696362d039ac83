-- Printouts of the employee list (frm_pracownik_lista): the report procedures r* that select
-- what each report shows from the stored rows.

DELIMITER $$

-- Employees due a jubilee award: the years of service count from data_zatr, the awards fall at
-- 20, 25, 30, ... years. Each employee in service in the year rok (not dismissed before it) is
-- listed with his next jubilee falling in rok or later; czy_all 0 keeps only those whose jubilee
-- falls in rok or rok + 1.
CREATE PROCEDURE rPrcJubileusz(rok int, czy_all boolean)
BEGIN
  SELECT pracownik_id, nrewid, pracownik, data_zatr, CAST(lata AS SIGNED) AS lata,
    DATE_ADD(data_zatr, INTERVAL lata YEAR) AS data_jubileuszu
  FROM (SELECT p.pracownik_id, p.nrewid, CONCAT(p.nazwisko, ' ', p.imie) AS pracownik, p.data_zatr,
          CASE WHEN rok - YEAR(p.data_zatr) <= 20 THEN 20 ELSE 5 * CEIL((rok - YEAR(p.data_zatr)) / 5) END AS lata
        FROM Pracownik p
        WHERE p.czy_pracownik = 1 AND p.data_zatr IS NOT NULL
          AND (p.data_zwol IS NULL OR YEAR(p.data_zwol) >= rok)) j
  WHERE czy_all = 1 OR YEAR(data_zatr) + lata <= rok + 1
  ORDER BY data_jubileuszu, pracownik;
END$$

DELIMITER ;
