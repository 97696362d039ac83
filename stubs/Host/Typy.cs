// Stand-in for the ERP host's table types: each is a DataTable passed to a procedure as a
// table-valued parameter (dbo.dDane, dbo.dTabPod, dbo.dFinKonto); the columns are those of the
// matching rows in stubs/Host/host.sql (dbo.sys_tabletype).
using System.Collections.Generic;
using System.Data;

namespace RapidsBiznes.SQL.Typy
{
    public class DDane : DataTable
    {
        public class Poz
        {
            public long Dane_id { get; set; }
            public string Opis { get; set; }
        }

        public DDane()
        {
            Columns.Add("dane_id", typeof(long));
            Columns.Add("opis", typeof(string));
        }

        public DDane(long dane_id, string opis) : this() { Add(dane_id, opis); }

        public int Count { get { return Rows.Count; } }

        public Poz this[int i] { get { return new Poz { Dane_id = (long)Rows[i][0], Opis = Rows[i][1] as string }; } }

        public void Add(long dane_id, string opis = null) { Rows.Add(dane_id, opis); }

        public IEnumerator<Poz> GetEnumerator()
        {
            foreach (DataRow r in Rows)
                yield return new Poz { Dane_id = (long)r[0], Opis = r[1] as string };
        }
    }

    public class dTabPod : DataTable
    {
        public dTabPod()
        {
            Columns.Add("dane_id", typeof(long));
            Columns.Add("rok", typeof(int));
            Columns.Add("kwota_od", typeof(decimal));
            Columns.Add("kwota_do", typeof(decimal));
            Columns.Add("procent", typeof(decimal));
            Columns.Add("kwota", typeof(decimal));
        }

        public int Count { get { return Rows.Count; } }

        public void Add(long dane_id, int rok, decimal kwota_od, decimal? kwota_do, decimal procent, decimal kwota)
        {
            Rows.Add(dane_id, rok, kwota_od, (object)kwota_do ?? System.DBNull.Value, procent, kwota);
        }
    }
}

namespace SoftinControls
{
    public class DFinKonto : DataTable
    {
        public DFinKonto()
        {
            Columns.Add("konto", typeof(string));
        }

        public int Count { get { return Rows.Count; } }
    }
}
