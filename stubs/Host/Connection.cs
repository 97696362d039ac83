// Stand-in for the ERP host's database connection wrapper (one open SqlConnection, made from the
// settings in App.config); RalberiaSQLConnection is the other name the module uses for it.
using System.Configuration;
using System.Data.SqlClient;

namespace SoftinControls
{
    public class SoftinSQLConnection
    {
        public SqlConnection Connection { get; }

        public SoftinSQLConnection(string connectionString)
        {
            Connection = new SqlConnection(connectionString);
            Connection.Open();
        }

        public SqlCommand CreateCommand() { return Connection.CreateCommand(); }

        public SqlTransaction BeginTransaction() { return Connection.BeginTransaction(); }
    }
}

namespace RalberiaControls
{
    public class RalberiaSQLConnection : SoftinControls.SoftinSQLConnection
    {
        public RalberiaSQLConnection(string connectionString) : base(connectionString) { }

        /// <summary>The connection string from App.config; PERSONEL_TDS_PORT, when set, moves it to that port of this machine.</summary>
        public static RalberiaSQLConnection FromSettings()
        {
            var builder = new System.Data.SqlClient.SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["Personel"].ConnectionString);
            string port = System.Environment.GetEnvironmentVariable("PERSONEL_TDS_PORT");
            if (!string.IsNullOrEmpty(port))
                builder.DataSource = "127.0.0.1," + port;
            return new RalberiaSQLConnection(builder.ConnectionString);
        }
    }
}
