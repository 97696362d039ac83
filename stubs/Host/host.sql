-- Stand-in for the ERP host's own tables: the column names of the table types (dbo.dDane,
-- dbo.dTabPod, dbo.dFinKonto) that the SQL Server stand-in gives to a table-valued parameter's
-- temporary table, in the order of the host's DataTable columns (stubs/Host/Typy.cs).
CREATE TABLE sys_tabletype (
  type_name varchar(128) NOT NULL,
  column_id int NOT NULL,
  column_name varchar(128) NOT NULL,
  PRIMARY KEY (type_name, column_id)
);
INSERT INTO sys_tabletype VALUES
  ('dDane', 1, 'dane_id'), ('dDane', 2, 'opis'),
  ('dTabPod', 1, 'dane_id'), ('dTabPod', 2, 'rok'), ('dTabPod', 3, 'kwota_od'), ('dTabPod', 4, 'kwota_do'),
  ('dTabPod', 5, 'procent'), ('dTabPod', 6, 'kwota'),
  ('dFinKonto', 1, 'konto');
