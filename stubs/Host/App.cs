// Stand-in for the ERP host's application globals (RapidsBiznes.App): the connection from the
// settings, the main window, the current period, the dictionary lists and the other members the module reads.
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using RalberiaControls;
using RapidsBiznes.SQL;
using SoftinControls;

namespace RapidsBiznes
{
    public static class App
    {
        private static RalberiaSQLConnection _sqlConnection;
        private static frm_main_mdi _oknoGlowne;

        public static frm_main_mdi OknoGlowne
        {
            get
            {
                if (_oknoGlowne == null)
                {
                    _oknoGlowne = new frm_main_mdi();
                    // The handle exists from the start, so Invoke works before the window is shown.
                    IntPtr uchwyt = _oknoGlowne.Handle;
                }
                return _oknoGlowne;
            }
        }

        public static RalberiaSQLConnection SQLConnection
        {
            get { return _sqlConnection ?? (_sqlConnection = RalberiaSQLConnection.FromSettings()); }
        }

        /// <summary>The date new documents get: today.</summary>
        public static DateTime BierzacaDataDok { get { return DateTime.Today; } }

        /// <summary>The host shows forms in its standard (not MDI-only) mode, so modules build their menus.</summary>
        public static FormDisplayMode DefaultDisplayMode { get { return FormDisplayMode.Standard; } }

        public static Version Wersja { get; } = new Version(1, 0);

        public static DaneFirmy Firma { get; } = new DaneFirmy();

        public static ParametryHosta Parametry { get; } = new ParametryHosta();

        public static Szyfrowanie HashAlgoritm { get; } = new Szyfrowanie();

        /// <summary>The licence: the stand-in has none, so every function flag is off.</summary>
        public static Konfigurator.Objects.osBiznesLicencjaV2 License { get { return new Konfigurator.Objects.osBiznesLicencjaV2(); } }

        /// <summary>The current period (dbo.Okres row marked czy_biezacy), read anew on each use.</summary>
        public static Okres OkresBierzacy { get { return Okres.Biezacy(); } }

        /// <summary>Shows what failed ("… podczas {msg}") and the exception's message.</summary>
        public static void OnError(Control owner, string msg, Exception ex)
        {
            MessageBox.Show(owner, "Wystąpił błąd podczas " + msg + " !" + Environment.NewLine + ex.Message,
                "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Writes the message and the exception to the error output.</summary>
        public static void Debug(string msg, Exception ex, DebugLevel level = DebugLevel.ERR)
        {
            Console.Error.WriteLine(level + ": " + msg + Environment.NewLine + ex);
        }

        /// <summary>
        /// The rows of the list registered for (form, combo) in dbo.AppCombo (procedure pAppCombo).
        /// The first column is the value, the second the text shown.
        /// </summary>
        public static DataTable pAppCombo(SoftinSQLConnection conn, SqlTransaction tran, string form, string combo, long usr_id)
        {
            return Procedura.Tabela(conn, tran, "pAppCombo", "@form", form, "@combo", combo, "@usr_id", usr_id);
        }

        /// <summary>
        /// Fills a list control with the rows registered for its form and name: a combo is bound
        /// (value = first column, text = second, parent = third for a tree combo); a text box gets
        /// the texts as its suggestions.
        /// </summary>
        public static void ComboLoad(SoftinSQLConnection conn, SqlTransaction tran, Control combo)
        {
            // A combo on a tab page the form has taken out (no right to it) belongs to no form: nothing to fill.
            if (combo.FindForm() == null) return;
            DataTable dt = pAppCombo(conn, tran, combo.FindForm().Name, combo.Name, PS_Usr.UsrId);
            int tekst = Math.Min(1, dt.Columns.Count - 1);
            if (combo is SoftinTreeViewCombo tree && dt.Columns.Count > 2)
                tree.ParentMember = dt.Columns[2].ColumnName;
            if (combo is ComboBox cmb)
                Powiaz(cmb, dt);
            else if (combo is TextBox txt)
            {
                txt.AutoCompleteCustomSource.Clear();
                txt.AutoCompleteCustomSource.AddRange(dt.Rows.Cast<DataRow>().Select(r => r[tekst].ToString()).ToArray());
                txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
                txt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
        }

        /// <summary>Binds a combo to a list: value = first column, text = second (or the first).</summary>
        internal static void Powiaz(ComboBox cmb, DataTable dt)
        {
            cmb.DataSource = null;
            cmb.ValueMember = dt.Columns[0].ColumnName;
            cmb.DisplayMember = dt.Columns[Math.Min(1, dt.Columns.Count - 1)].ColumnName;
            cmb.DataSource = dt;
        }

        /// <summary>The company's data, from appSettings FirmaAdres, FirmaMiejscowosc, FirmaNip.</summary>
        public class DaneFirmy
        {
            public string Adres { get { return ConfigurationManager.AppSettings["FirmaAdres"] ?? ""; } }
            public string Miejscowosc { get { return ConfigurationManager.AppSettings["FirmaMiejscowosc"] ?? ""; } }
            public string Nip { get { return ConfigurationManager.AppSettings["FirmaNip"] ?? ""; } }
        }

        public class ParametryHosta
        {
            public ParametryKsiegowe Ksi { get; } = new ParametryKsiegowe();
        }

        /// <summary>Bookkeeping settings: Czy_kpir from appSettings KsiCzyKpir (the company keeps a KPiR ledger).</summary>
        public class ParametryKsiegowe
        {
            public bool Czy_kpir { get { return bool.Parse(ConfigurationManager.AppSettings["KsiCzyKpir"] ?? "false"); } }
        }

        /// <summary>AES-256 with the key derived (SHA-256) from appSettings HashKlucz; the text is Base64 of IV + cipher.</summary>
        public class Szyfrowanie
        {
            private static Aes Algorytm()
            {
                string klucz = ConfigurationManager.AppSettings["HashKlucz"];
                if (string.IsNullOrEmpty(klucz)) throw new ConfigurationErrorsException("Brak ustawienia HashKlucz.");
                Aes aes = Aes.Create();
                using (SHA256 sha = SHA256.Create()) aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(klucz));
                return aes;
            }

            public string Encrypt(string tekst)
            {
                using (Aes aes = Algorytm())
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] dane = Encoding.UTF8.GetBytes(tekst);
                        cs.Write(dane, 0, dane.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }

            public string Decrypt(string szyfr)
            {
                if (string.IsNullOrEmpty(szyfr))
                    return "";
                byte[] dane = Convert.FromBase64String(szyfr);
                using (Aes aes = Algorytm())
                {
                    byte[] iv = new byte[aes.BlockSize / 8];
                    Array.Copy(dane, iv, iv.Length);
                    aes.IV = iv;
                    using (ICryptoTransform t = aes.CreateDecryptor())
                        return Encoding.UTF8.GetString(t.TransformFinalBlock(dane, iv.Length, dane.Length - iv.Length));
                }
            }
        }
    }
}
