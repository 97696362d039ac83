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

        public static RalberiaSQLConnection FromSettings()
        {
            return new RalberiaSQLConnection(ConfigurationManager.ConnectionStrings["Personel"].ConnectionString);
        }
    }
}
