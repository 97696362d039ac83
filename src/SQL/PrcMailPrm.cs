/*
 * Holds the mail settings, which are stored as one row of dbo.PrcMailPrm. Get reads the whole
 * table and passes it through Parse, then returns the first object. Parse maps columns by name and
 * fills fields in place, so a missing column or a NULL value gives a default instead of an error.
 * Update writes every column in a single statement inside the caller's transaction. After
 * construction an instance is read-only, because every property has only a public getter.
 */
using System.Data;
using System.Collections.Generic;

using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcMailPrm
    {
        /// <summary>
        /// The backing fields are assigned only by the public constructor and by Parse, which
        /// writes them directly on an object built with the private constructor.
        /// </summary>
        private long _mail_prm_id;
        private string _serwer_adres;
        private string _serwer_email;
        private string _serwer_user;
        private string _serwer_haslo;
        private int _serwer_pop3;
        private bool _serwer_ssl;
        private string _paski_tytul;
        private string _paski_tresc;
        private bool _paski_czy_html;
        private string _paski_proc;
        private string _paski_info;
        private string _pit_tytul;
        private string _pit_tresc;
        private bool _pit_czy_html;
        private string _rcp_tytul;
        private string _rcp_tresc;
        private bool _rcp_czy_html;
        private string _haslo;
        private int _dlugosc;

        public long Mail_prm_id
        {
            get
            {
                return this._mail_prm_id;
            }
        }
        public string Serwer_adres
        {
            get
            {
                return this._serwer_adres;
            }
        }
        public string Serwer_email
        {
            get
            {
                return this._serwer_email;
            }
        }
        public string Serwer_user
        {
            get
            {
                return this._serwer_user;
            }
        }
        public string Serwer_haslo
        {
            get
            {
                return this._serwer_haslo;
            }
        }
        public int Serwer_pop3
        {
            get
            {
                return this._serwer_pop3;
            }
        }
        public bool Serwer_ssl
        {
            get
            {
                return this._serwer_ssl;
            }
        }
        /// <summary>
        /// Auto-property with a private setter, set the same two ways as the backing fields.
        /// </summary>
        public int Serwer_limit
        {
            get;
            private set;
        }
        public string Paski_tytul
        {
            get
            {
                return this._paski_tytul;
            }
        }
        public string Paski_tresc
        {
            get
            {
                return this._paski_tresc;
            }
        }
        public bool Paski_czy_html
        {
            get
            {
                return this._paski_czy_html;
            }
        }
        public string Paski_proc
        {
            get
            {
                return this._paski_proc;
            }
        }
        public string Paski_info
        {
            get
            {
                return this._paski_info;
            }
        }
        /// <summary>
        /// Raw bytes of the paski_szablon column; Parse returns an empty array, not null, when the
        /// column is missing or NULL.
        /// </summary>
        public byte[] Paski_szablon
        {
            get;
            private set;
        }
        public string Pit_tytul
        {
            get
            {
                return this._pit_tytul;
            }
        }
        public string Pit_tresc
        {
            get
            {
                return this._pit_tresc;
            }
        }
        public bool Pit_czy_html
        {
            get
            {
                return this._pit_czy_html;
            }
        }
        public string Rcp_tytul
        {
            get
            {
                return this._rcp_tytul;
            }
        }
        public string Rcp_tresc
        {
            get
            {
                return this._rcp_tresc;
            }
        }
        public bool Rcp_czy_html
        {
            get
            {
                return this._rcp_czy_html;
            }
        }
        public string Haslo
        {
            get
            {
                return this._haslo;
            }
        }
        public int Dlugosc
        {
            get
            {
                return this._dlugosc;
            }
        }

        /// <summary>
        /// Used only by Parse, which then fills each field itself.
        /// </summary>
        private PrcMailPrm()
        {
        }

        /// <summary>
        /// Copies every argument into the matching field or private-set property, in the same order
        /// as the table's columns, without checking any of them.
        /// </summary>
        public PrcMailPrm(long mail_prm_id,
            string serwer_adres,
            string serwer_email,
            string serwer_user,
            string serwer_haslo,
            int serwer_pop3, bool serwer_ssl,
            int serwer_limit,
            string paski_tytul,
            string paski_tresc,
            bool paski_czy_html,
            string paski_proc,
            string paski_info,
            byte[] paski_szablon,
            string pit_tytul,
            string pit_tresc,
            bool pit_czy_html,
            string rcp_tytul,
            string rcp_tresc,
            bool rcp_czy_html,
            string haslo,
            int dlugosc)
        {
            this._mail_prm_id = mail_prm_id;
            this._serwer_adres = serwer_adres;
            this._serwer_email = serwer_email;
            this._serwer_user = serwer_user;
            this._serwer_haslo = serwer_haslo;
            this._serwer_pop3 = serwer_pop3; this._serwer_ssl = serwer_ssl;
            Serwer_limit = serwer_limit;
            this._paski_tytul = paski_tytul;
            this._paski_tresc = paski_tresc;
            this._paski_czy_html = paski_czy_html;
            this._paski_proc = paski_proc;
            this._paski_info = paski_info;
            this.Paski_szablon = paski_szablon;
            this._pit_tytul = pit_tytul;
            this._pit_tresc = pit_tresc;
            this._pit_czy_html = pit_czy_html;
            this._rcp_tytul = rcp_tytul;
            this._rcp_tresc = rcp_tresc;
            this._rcp_czy_html = rcp_czy_html;
            this._haslo = haslo;
            this._dlugosc = dlugosc;
        }

        /// <summary>
        /// Selects all rows with no transaction and no filter, and returns the first object Parse
        /// builds. If the table is empty the list is empty and the indexer throws
        /// ArgumentOutOfRangeException. Extra rows are parsed and then dropped.
        /// </summary>
        public static PrcMailPrm Get(RalberiaControls.RalberiaSQLConnection connection)
        {
            DataTable dt = new DataTable();
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = ("SELECT * FROM dbo.PrcMailPrm");
                using (SqlDataAdapter DA = new SqlDataAdapter(command))
                {
                    DA.Fill(dt);
                }
            }
            // CreateDataReader gives a DataTableReader over the filled table, so Parse can use the
            // same column lookup for any IDataReader.
            return Parse(dt.CreateDataReader())[0];
        }
        /// <summary>
        /// Writes every argument to its column in one UPDATE, using the caller's transaction. No
        /// value is checked, and nothing about the number of affected rows is returned.
        /// </summary>
        public static void Update(RalberiaControls.RalberiaSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja,
            string serwer_adres,
            string serwer_email,
            string serwer_user,
            string serwer_haslo,
            int serwer_pop3, bool serwer_ssl,
            int serwer_limit,
            string paski_tytul,
            string paski_tresc,
            bool paski_czy_html,
            string paski_proc,
            string paski_info,
            byte[] paski_szablon,
            string pit_tytul,
            string pit_tresc,
            bool pit_czy_html,
            string rcp_tytul,
            string rcp_tresc,
            bool rcp_czy_html,
            string haslo,
            int dlugosc)
        {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                // The statement has no WHERE clause, so it sets the same values on every row of
                // dbo.PrcMailPrm, which fits Get reading only the first row.
                command.CommandText = @"
UPDATE dbo.PrcMailPrm
SET 
    serwer_adres = @serwer_adres,
    serwer_email = @serwer_email,
    serwer_user = @serwer_user,
    serwer_haslo = @serwer_haslo,
    serwer_pop3 = @serwer_pop3,
    serwer_ssl = @serwer_ssl,
    serwer_limit = @serwer_limit,
    paski_tytul = @paski_tytul,
    paski_tresc = @paski_tresc,
    paski_czy_html = @paski_czy_html,
    paski_proc = @paski_proc,
    paski_info = @paski_info,
    paski_szablon = @paski_szablon,
    pit_tytul = @pit_tytul,
    pit_tresc = @pit_tresc,
    pit_czy_html = @pit_czy_html,
    rcp_tytul = @rcp_tytul,
    rcp_tresc = @rcp_tresc,
    rcp_czy_html = @rcp_czy_html,
    haslo = @haslo,
    dlugosc = @dlugosc
    ";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@serwer_adres", serwer_adres);
                command.Parameters.AddWithValue("@serwer_email", serwer_email);
                command.Parameters.AddWithValue("@serwer_user", serwer_user);
                command.Parameters.AddWithValue("@serwer_haslo", serwer_haslo);
                command.Parameters.AddWithValue("@serwer_pop3", serwer_pop3);
                command.Parameters.AddWithValue("@serwer_ssl", serwer_ssl);
                command.Parameters.AddWithValue("@serwer_limit", serwer_limit);
                command.Parameters.AddWithValue("@paski_tytul", paski_tytul);
                command.Parameters.AddWithValue("@paski_tresc", paski_tresc);
                command.Parameters.AddWithValue("@paski_czy_html", paski_czy_html);
                command.Parameters.AddWithValue("@paski_proc", paski_proc);
                command.Parameters.AddWithValue("@paski_info", paski_info);
                // AddWithValue infers varbinary from a byte array, so the template bytes are
                // stored as sent.
                command.Parameters.AddWithValue("@paski_szablon", paski_szablon);
                command.Parameters.AddWithValue("@pit_tytul", pit_tytul);
                command.Parameters.AddWithValue("@pit_tresc", pit_tresc);
                command.Parameters.AddWithValue("@pit_czy_html", pit_czy_html);
                command.Parameters.AddWithValue("@rcp_tytul", rcp_tytul);
                command.Parameters.AddWithValue("@rcp_tresc", rcp_tresc);
                command.Parameters.AddWithValue("@rcp_czy_html", rcp_czy_html);
                command.Parameters.AddWithValue("@haslo", haslo);
                command.Parameters.AddWithValue("@dlugosc", dlugosc);
                // ExecuteNonQuery's count of affected rows is thrown away, so an empty table leads
                // to no change and no error.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds one object per row of any IDataReader. It first finds each known column's ordinal
        /// by name from the schema table, then reads rows with those ordinals. Column names not in
        /// the switch are ignored, and a name that is missing keeps ordinal -1.
        /// </summary>
        public static List<PrcMailPrm> Parse(IDataReader reader)
        {
            List<PrcMailPrm> lista = new List<PrcMailPrm>();
            // -1 means the column was not found, and each read below checks this before touching
            // the reader.
            int ord_mail_prm_id = -1;
            int ord_serwer_adres = -1;
            int ord_serwer_email = -1;
            int ord_serwer_user = -1;
            int ord_serwer_haslo = -1;
            int ord_serwer_pop3 = -1;
            int ord_serwer_ssl = -1;
            int ord_serwer_limit = -1;
            int ord_paski_tytul = -1;
            int ord_paski_tresc = -1;
            int ord_paski_czy_html = -1;
            int ord_paski_proc = -1;
            int ord_paski_info = -1;
            int ord_paski_szablon = -1;
            int ord_pit_tytul = -1;
            int ord_pit_tresc = -1;
            int ord_pit_czy_html = -1;
            int ord_rcp_tytul = -1;
            int ord_rcp_tresc = -1;
            int ord_rcp_czy_html = -1;
            int ord_haslo = -1;
            int ord_dlugosc = -1;
            // Each row of the schema table describes one result column: item 0 is its name and
            // item 1 its ordinal. For example, a result whose second column is serwer_email sets
            // ord_serwer_email to 1.
            foreach (System.Data.DataRow row in reader.GetSchemaTable().Rows)
            {
                switch (row[0].ToString())
                {
                    case "mail_prm_id": ord_mail_prm_id = (int)row[1]; break;
                    case "serwer_adres": ord_serwer_adres = (int)row[1]; break;
                    case "serwer_email": ord_serwer_email = (int)row[1]; break;
                    case "serwer_user": ord_serwer_user = (int)row[1]; break;
                    case "serwer_haslo": ord_serwer_haslo = (int)row[1]; break;
                    case "serwer_pop3": ord_serwer_pop3 = (int)row[1]; break;
                    case "serwer_ssl": ord_serwer_ssl = (int)row[1]; break;
                    case "serwer_limit": ord_serwer_limit = (int)row[1]; break;
                    case "paski_tytul": ord_paski_tytul = (int)row[1]; break;
                    case "paski_tresc": ord_paski_tresc = (int)row[1]; break;
                    case "paski_czy_html": ord_paski_czy_html = (int)row[1]; break;
                    case "paski_proc": ord_paski_proc = (int)row[1]; break;
                    case "paski_info": ord_paski_info = (int)row[1]; break;
                    case "paski_szablon": ord_paski_szablon = (int)row[1]; break;
                    case "pit_tytul": ord_pit_tytul = (int)row[1]; break;
                    case "pit_tresc": ord_pit_tresc = (int)row[1]; break;
                    case "pit_czy_html": ord_pit_czy_html = (int)row[1]; break;
                    case "rcp_tytul": ord_rcp_tytul = (int)row[1]; break;
                    case "rcp_tresc": ord_rcp_tresc = (int)row[1]; break;
                    case "rcp_czy_html": ord_rcp_czy_html = (int)row[1]; break;
                    case "haslo": ord_haslo = (int)row[1]; break;
                    case "dlugosc": ord_dlugosc = (int)row[1]; break;
                }
            }
            // Every row gets its own object, and lista keeps the reader's row order.
            while (reader.Read())
            {
                PrcMailPrm item = new PrcMailPrm();
                // Each read falls back to a default when the column is missing or NULL: 0 for
                // numbers, "" for text, false for flags. The casts need exact types, so bigint
                // must come back as long and int as int, or InvalidCastException is thrown.
                item._mail_prm_id = ord_mail_prm_id >= 0 && !reader.IsDBNull(ord_mail_prm_id) ? (long)reader[ord_mail_prm_id] : 0;
                item._serwer_adres = ord_serwer_adres >= 0 && !reader.IsDBNull(ord_serwer_adres) ? (string)reader[ord_serwer_adres] : "";
                item._serwer_email = ord_serwer_email >= 0 && !reader.IsDBNull(ord_serwer_email) ? (string)reader[ord_serwer_email] : "";
                item._serwer_user = ord_serwer_user >= 0 && !reader.IsDBNull(ord_serwer_user) ? (string)reader[ord_serwer_user] : "";
                item._serwer_haslo = ord_serwer_haslo >= 0 && !reader.IsDBNull(ord_serwer_haslo) ? (string)reader[ord_serwer_haslo] : "";
                item._serwer_pop3 = ord_serwer_pop3 >= 0 && !reader.IsDBNull(ord_serwer_pop3) ? (int)reader[ord_serwer_pop3] : 0;
                item._serwer_ssl = ord_serwer_ssl >= 0 && !reader.IsDBNull(ord_serwer_ssl) ? (bool)reader[ord_serwer_ssl] : false;
                item.Serwer_limit = ord_serwer_limit >= 0 && !reader.IsDBNull(ord_serwer_limit) ? (int)reader[ord_serwer_limit] : 0;
                item._paski_tytul = ord_paski_tytul >= 0 && !reader.IsDBNull(ord_paski_tytul) ? (string)reader[ord_paski_tytul] : "";
                item._paski_tresc = ord_paski_tresc >= 0 && !reader.IsDBNull(ord_paski_tresc) ? (string)reader[ord_paski_tresc] : "";
                item._paski_czy_html = ord_paski_czy_html >= 0 && !reader.IsDBNull(ord_paski_czy_html) ? (bool)reader[ord_paski_czy_html] : false;
                item._paski_proc = ord_paski_proc >= 0 && !reader.IsDBNull(ord_paski_proc) ? (string)reader[ord_paski_proc] : "";
                item._paski_info = ord_paski_info >= 0 && !reader.IsDBNull(ord_paski_info) ? (string)reader[ord_paski_info] : "";
                // A missing or NULL template becomes new byte[0], so callers can read Length
                // without a null check.
                item.Paski_szablon = ord_paski_szablon >= 0 && !reader.IsDBNull(ord_paski_szablon) ? (byte[])reader[ord_paski_szablon] : new byte[0];
                item._pit_tytul = ord_pit_tytul >= 0 && !reader.IsDBNull(ord_pit_tytul) ? (string)reader[ord_pit_tytul] : "";
                item._pit_tresc = ord_pit_tresc >= 0 && !reader.IsDBNull(ord_pit_tresc) ? (string)reader[ord_pit_tresc] : "";
                item._pit_czy_html = ord_pit_czy_html >= 0 && !reader.IsDBNull(ord_pit_czy_html) ? (bool)reader[ord_pit_czy_html] : false;
                item._rcp_tytul = ord_rcp_tytul >= 0 && !reader.IsDBNull(ord_rcp_tytul) ? (string)reader[ord_rcp_tytul] : "";
                item._rcp_tresc = ord_rcp_tresc >= 0 && !reader.IsDBNull(ord_rcp_tresc) ? (string)reader[ord_rcp_tresc] : "";
                item._rcp_czy_html = ord_rcp_czy_html >= 0 && !reader.IsDBNull(ord_rcp_czy_html) ? (bool)reader[ord_rcp_czy_html] : false;
                item._haslo = ord_haslo >= 0 && !reader.IsDBNull(ord_haslo) ? (string)reader[ord_haslo] : "";
                item._dlugosc = ord_dlugosc >= 0 && !reader.IsDBNull(ord_dlugosc) ? (int)reader[ord_dlugosc] : 0;
                lista.Add(item);
            }
            // The list is empty when the reader has no rows, which Get does not guard against.
            return lista;
        }
    }
}
