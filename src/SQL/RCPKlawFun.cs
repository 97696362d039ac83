/*
 * Holds one RCPKlawFun record as a plain object and runs three stored procedures for it on the
 * caller's connection and transaction. Besides its id, three flags, a character, a number and a
 * name, the record has three groups of values: nom*, prc* and abs*. Each group has a boolean next
 * to it. pPrcRCPKlawFun sends a record's values and reads back its id together with a status code
 * and a message. pPrcRCPKlawFun_del sends an id to delete, and pPrcRCPKlawFun_lst returns rows as
 * a DataTable. Parse turns any open IDataReader into a list of objects by matching column names,
 * and no method here opens, commits or rolls back anything.
 */
using System;
using System.Collections.Generic;
using SoftinControls;
using System.Data.SqlClient;
using System.Data;
namespace RapidsBiznesPersonelModule.SQL
{
  /// <summary>
  /// Plain data holder with public get/set properties over private fields. Objects come from the
  /// public constructor or from Parse, and the save method takes loose arguments rather than an
  /// instance.
  /// </summary>
  public class RCPKlawFun
  {
    /// <summary>
    /// Identifier of the record; Parse sets it to 0 when the column is absent or NULL.
    /// </summary>
    private long _klawfun_id;
    private bool _kl_fun;
    private bool _kl_shift;
    private bool _kl_ctrl;
    /// <summary>
    /// Parse gives every string field "" when its column is absent or NULL. The public constructor
    /// keeps whatever it is given, null included.
    /// </summary>
    private string _znak;
    private int _numer;
    private string _nazwa;
    /// <summary>
    /// Flag that sits next to the nom* values; no code in this class reads it to include or skip
    /// those values.
    /// </summary>
    private bool _czy_nominal;
    private long _nomkod_id;
    private string _nomnazwa;
    private short _nomzm;
    /// <summary>
    /// DateTime here, while pPrcRCPKlawFun takes the matching times as TimeSpan. Parse leaves
    /// DateTime.MinValue when there is no value, so callers should treat MinValue as empty.
    /// </summary>
    private DateTime _nomgod;
    private DateTime _nomgdo;
    private decimal _nomilgr;
    private decimal _nomilgn;
    /// <summary>
    /// Flag that sits next to the prc* values; like the other two flags it is only stored and
    /// passed on.
    /// </summary>
    private bool _czy_praca;
    private long _prckod_id;
    private string _prcnazwa;
    private short _prczm;
    private DateTime _prcgod;
    private DateTime _prcgdo;
    private decimal _prcilgr;
    private decimal _prcilgn;
    /// <summary>
    /// Two more decimal amounts of the prc* group, read by Parse and sent by pPrcRCPKlawFun like
    /// the other amounts.
    /// </summary>
    private decimal _prcilgn50;
    private decimal _prcilgn100;
    private string _prcinf;
    private bool _czy_absencja;
    private long _abs_id;
    /// <summary>
    /// abskod, absnazwa and abs_u to abs_i are filled from query results but are not parameters of
    /// pPrcRCPKlawFun. Changing them on an object and then saving has no effect in the database.
    /// </summary>
    private string _abskod;
    private string _absnazwa;
    private decimal _abs_u;
    private decimal _abs_c;
    private decimal _abs_o;
    private decimal _abs_b;
    private decimal _abs_i;
    private decimal _absilg;
    private string _absinf;
    /// <summary>
    /// The properties are plain pass-throughs with no validation or change notification, so any
    /// value, null strings included, can be set.
    /// </summary>
    public long Klawfun_id
    {
      get
      {
        return this._klawfun_id;
      }
      set
      {
        this._klawfun_id = value;
      }
    }
    public bool Kl_fun
    {
      get
      {
        return this._kl_fun;
      }
      set
      {
        this._kl_fun = value;
      }
    }
    public bool Kl_shift
    {
      get
      {
        return this._kl_shift;
      }
      set
      {
        this._kl_shift = value;
      }
    }
    public bool Kl_ctrl
    {
      get
      {
        return this._kl_ctrl;
      }
      set
      {
        this._kl_ctrl = value;
      }
    }
    public string Znak
    {
      get
      {
        return this._znak;
      }
      set
      {
        this._znak = value;
      }
    }
    public int Numer
    {
      get
      {
        return this._numer;
      }
      set
      {
        this._numer = value;
      }
    }
    public string Nazwa
    {
      get
      {
        return this._nazwa;
      }
      set
      {
        this._nazwa = value;
      }
    }
    public bool Czy_nominal
    {
      get
      {
        return this._czy_nominal;
      }
      set
      {
        this._czy_nominal = value;
      }
    }
    public long Nomkod_id
    {
      get
      {
        return this._nomkod_id;
      }
      set
      {
        this._nomkod_id = value;
      }
    }
    public string Nomnazwa
    {
      get
      {
        return this._nomnazwa;
      }
      set
      {
        this._nomnazwa = value;
      }
    }
    public short Nomzm
    {
      get
      {
        return this._nomzm;
      }
      set
      {
        this._nomzm = value;
      }
    }
    public DateTime Nomgod
    {
      get
      {
        return this._nomgod;
      }
      set
      {
        this._nomgod = value;
      }
    }
    public DateTime Nomgdo
    {
      get
      {
        return this._nomgdo;
      }
      set
      {
        this._nomgdo = value;
      }
    }
    public decimal Nomilgr
    {
      get
      {
        return this._nomilgr;
      }
      set
      {
        this._nomilgr = value;
      }
    }
    public decimal Nomilgn
    {
      get
      {
        return this._nomilgn;
      }
      set
      {
        this._nomilgn = value;
      }
    }
    public bool Czy_praca
    {
      get
      {
        return this._czy_praca;
      }
      set
      {
        this._czy_praca = value;
      }
    }
    public long Prckod_id
    {
      get
      {
        return this._prckod_id;
      }
      set
      {
        this._prckod_id = value;
      }
    }
    public string Prcnazwa
    {
      get
      {
        return this._prcnazwa;
      }
      set
      {
        this._prcnazwa = value;
      }
    }
    public short Prczm
    {
      get
      {
        return this._prczm;
      }
      set
      {
        this._prczm = value;
      }
    }
    public DateTime Prcgod
    {
      get
      {
        return this._prcgod;
      }
      set
      {
        this._prcgod = value;
      }
    }
    public DateTime Prcgdo
    {
      get
      {
        return this._prcgdo;
      }
      set
      {
        this._prcgdo = value;
      }
    }
    public decimal Prcilgr
    {
      get
      {
        return this._prcilgr;
      }
      set
      {
        this._prcilgr = value;
      }
    }
    public decimal Prcilgn
    {
      get
      {
        return this._prcilgn;
      }
      set
      {
        this._prcilgn = value;
      }
    }
    public decimal Prcilgn50
    {
      get
      {
        return this._prcilgn50;
      }
      set
      {
        this._prcilgn50 = value;
      }
    }
    public decimal Prcilgn100
    {
      get
      {
        return this._prcilgn100;
      }
      set
      {
        this._prcilgn100 = value;
      }
    }
    public string Prcinf
    {
      get
      {
        return this._prcinf;
      }
      set
      {
        this._prcinf = value;
      }
    }
    public bool Czy_absencja
    {
      get
      {
        return this._czy_absencja;
      }
      set
      {
        this._czy_absencja = value;
      }
    }
    public long Abs_id
    {
      get
      {
        return this._abs_id;
      }
      set
      {
        this._abs_id = value;
      }
    }
    public string Abskod
    {
      get
      {
        return this._abskod;
      }
      set
      {
        this._abskod = value;
      }
    }
    public string Absnazwa
    {
      get
      {
        return this._absnazwa;
      }
      set
      {
        this._absnazwa = value;
      }
    }
    public decimal Abs_u
    {
      get
      {
        return this._abs_u;
      }
      set
      {
        this._abs_u = value;
      }
    }
    public decimal Abs_c
    {
      get
      {
        return this._abs_c;
      }
      set
      {
        this._abs_c = value;
      }
    }
    public decimal Abs_o
    {
      get
      {
        return this._abs_o;
      }
      set
      {
        this._abs_o = value;
      }
    }
    public decimal Abs_b
    {
      get
      {
        return this._abs_b;
      }
      set
      {
        this._abs_b = value;
      }
    }
    public decimal Abs_i
    {
      get
      {
        return this._abs_i;
      }
      set
      {
        this._abs_i = value;
      }
    }
    public decimal Absilg
    {
      get
      {
        return this._absilg;
      }
      set
      {
        this._absilg = value;
      }
    }
    public string Absinf
    {
      get
      {
        return this._absinf;
      }
      set
      {
        this._absinf = value;
      }
    }
    /// <summary>
    /// Used here only by Parse, which then writes each field directly. Every field starts at its
    /// type default until then.
    /// </summary>
    private RCPKlawFun()
    {
    }
    /// <summary>
    /// Copies each argument into the field of the same name, in order, without checks. Unlike Parse
    /// it does not replace a null string with "".
    /// </summary>
    public RCPKlawFun(long klawfun_id, bool kl_fun, bool kl_shift, bool kl_ctrl, string znak, int numer, string nazwa, bool czy_nominal, long nomkod_id, string nomnazwa, short nomzm, DateTime nomgod, DateTime nomgdo, decimal nomilgr, decimal nomilgn, bool czy_praca, long prckod_id, string prcnazwa, short prczm, DateTime prcgod, DateTime prcgdo, decimal prcilgr, decimal prcilgn, decimal prcilgn50, decimal prcilgn100, string prcinf, bool czy_absencja, long abs_id, string abskod, string absnazwa, decimal abs_u, decimal abs_c, decimal abs_o, decimal abs_b, decimal abs_i, decimal absilg, string absinf)
    {
      this._klawfun_id = klawfun_id;
      this._kl_fun = kl_fun;
      this._kl_shift = kl_shift;
      this._kl_ctrl = kl_ctrl;
      this._znak = znak;
      this._numer = numer;
      this._nazwa = nazwa;
      this._czy_nominal = czy_nominal;
      this._nomkod_id = nomkod_id;
      this._nomnazwa = nomnazwa;
      this._nomzm = nomzm;
      this._nomgod = nomgod;
      this._nomgdo = nomgdo;
      this._nomilgr = nomilgr;
      this._nomilgn = nomilgn;
      this._czy_praca = czy_praca;
      this._prckod_id = prckod_id;
      this._prcnazwa = prcnazwa;
      this._prczm = prczm;
      this._prcgod = prcgod;
      this._prcgdo = prcgdo;
      this._prcilgr = prcilgr;
      this._prcilgn = prcilgn;
      this._prcilgn50 = prcilgn50;
      this._prcilgn100 = prcilgn100;
      this._prcinf = prcinf;
      this._czy_absencja = czy_absencja;
      this._abs_id = abs_id;
      this._abskod = abskod;
      this._absnazwa = absnazwa;
      this._abs_u = abs_u;
      this._abs_c = abs_c;
      this._abs_o = abs_o;
      this._abs_b = abs_b;
      this._abs_i = abs_i;
      this._absilg = absilg;
      this._absinf = absinf;
    }
    /// <summary>
    /// Sends one record to the stored procedure pPrcRCPKlawFun inside the given transaction. The id
    /// goes both ways: the caller's value is sent in, and the procedure's value replaces it
    /// afterwards. blad and info receive the procedure's status code and message. The time
    /// arguments are TimeSpan and come in two pairs per group, which the object's fields do not
    /// mirror.
    /// </summary>
    public static void pPrcRCPKlawFun(SoftinSQLConnection connection, SqlTransaction transakcja, ref long klawfun_id, bool kl_fun, bool kl_shift, bool kl_ctrl, string znak, int numer, string nazwa, bool czy_nominal, long nomkod_id, TimeSpan nomgod, TimeSpan nomgdo, TimeSpan nomgod2, TimeSpan nomgdo2, decimal nomilgr, decimal nomilgn, bool czy_praca, long prckod_id, TimeSpan prcgod, TimeSpan prcgdo, TimeSpan prcgod2, TimeSpan prcgdo2, decimal prcilgr, decimal prcilgn, decimal prcilgn50, decimal prcilgn100, string prcinf, bool czy_absencja, long abs_id, decimal absilg, string absinf, ref short blad, ref string info)
    {
      // The using block disposes the command even when execution or a cast below throws; the
      // connection and transaction stay with the caller.
      using (SqlCommand sqlCommand = connection.CreateCommand())
      {
        sqlCommand.CommandType = CommandType.StoredProcedure;
        sqlCommand.CommandText = "pPrcRCPKlawFun";
        // The command must carry the caller's transaction; SqlClient refuses to run a command on a
        // connection with an open transaction unless that transaction is attached.
        sqlCommand.Transaction = transakcja;
        // InputOutput makes the procedure's final value of @klawfun_id readable once execution
        // finishes; AddWithValue infers BigInt from the long.
        sqlCommand.Parameters.AddWithValue("@klawfun_id", klawfun_id).Direction = ParameterDirection.InputOutput;
        sqlCommand.Parameters.AddWithValue("@kl_fun", kl_fun);
        sqlCommand.Parameters.AddWithValue("@kl_shift", kl_shift);
        sqlCommand.Parameters.AddWithValue("@kl_ctrl", kl_ctrl);
        // A null string here leaves the parameter's Value null, which SqlClient does not send at
        // all, so the procedure uses its default or reports the parameter as missing.
        sqlCommand.Parameters.AddWithValue("@znak", znak);
        sqlCommand.Parameters.AddWithValue("@numer", numer);
        sqlCommand.Parameters.AddWithValue("@nazwa", nazwa);
        sqlCommand.Parameters.AddWithValue("@czy_nominal", czy_nominal);
        sqlCommand.Parameters.AddWithValue("@nomkod_id", nomkod_id);
        // AddWithValue infers a SQL time type from TimeSpan, so each of these values has to fit
        // within one day.
        sqlCommand.Parameters.AddWithValue("@nomgod", nomgod);
        sqlCommand.Parameters.AddWithValue("@nomgdo", nomgdo);
        // The second start/end pair of the nom* group has no field in this class, and Parse reads
        // only the first pair back.
        sqlCommand.Parameters.AddWithValue("@nomgod2", nomgod2);
        sqlCommand.Parameters.AddWithValue("@nomgdo2", nomgdo2);
        sqlCommand.Parameters.AddWithValue("@nomilgr", nomilgr);
        sqlCommand.Parameters.AddWithValue("@nomilgn", nomilgn);
        sqlCommand.Parameters.AddWithValue("@czy_praca", czy_praca);
        sqlCommand.Parameters.AddWithValue("@prckod_id", prckod_id);
        sqlCommand.Parameters.AddWithValue("@prcgod", prcgod);
        sqlCommand.Parameters.AddWithValue("@prcgdo", prcgdo);
        // Second start/end pair of the prc* group, handled the same way as the nom* pair above.
        sqlCommand.Parameters.AddWithValue("@prcgod2", prcgod2);
        sqlCommand.Parameters.AddWithValue("@prcgdo2", prcgdo2);
        sqlCommand.Parameters.AddWithValue("@prcilgr", prcilgr);
        sqlCommand.Parameters.AddWithValue("@prcilgn", prcilgn);
        sqlCommand.Parameters.AddWithValue("@prcilgn50", prcilgn50);
        sqlCommand.Parameters.AddWithValue("@prcilgn100", prcilgn100);
        sqlCommand.Parameters.AddWithValue("@prcinf", prcinf);
        sqlCommand.Parameters.AddWithValue("@czy_absencja", czy_absencja);
        sqlCommand.Parameters.AddWithValue("@abs_id", abs_id);
        sqlCommand.Parameters.AddWithValue("@absilg", absilg);
        sqlCommand.Parameters.AddWithValue("@absinf", absinf);
        // Declared as SmallInt so the value comes back as a short, which the cast after execution
        // expects.
        sqlCommand.Parameters.Add("@blad", SqlDbType.SmallInt);
        sqlCommand.Parameters["@blad"].Direction = ParameterDirection.Output;
        // Output strings longer than the declared 250 characters come back truncated.
        sqlCommand.Parameters.Add("@info", SqlDbType.VarChar, 250);
        sqlCommand.Parameters["@info"].Direction = ParameterDirection.Output;
        // A reader is opened and one row is read only to let the procedure run; its row data is
        // discarded. Closing the reader before touching the parameters matters because SqlClient
        // fills output parameters only after the reader is closed; read earlier, they would still
        // be empty.
        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
        {
          sqlDataReader.Read();
          sqlDataReader.Close();
        }
        // These casts unbox directly, so a NULL output arrives as DBNull.Value and the cast throws
        // InvalidCastException; the procedure is expected to set all three outputs.
        klawfun_id = (long)sqlCommand.Parameters["@klawfun_id"].Value;
        blad = (short)sqlCommand.Parameters["@blad"].Value;
        info = (string)sqlCommand.Parameters["@info"].Value;
      }
    }
    /// <summary>
    /// Calls pPrcRCPKlawFun_del with the record id and a user id, following the same pattern as the
    /// save method. blad and info receive the status code and message from the procedure.
    /// </summary>
    public static void pPrcRCPKlawFun_del(SoftinSQLConnection connection, SqlTransaction transakcja, long klawfun_id, long usr_id, ref short blad, ref string info)
    {
      using (SqlCommand sqlCommand = connection.CreateCommand())
      {
        sqlCommand.CommandType = CommandType.StoredProcedure;
        sqlCommand.CommandText = "pPrcRCPKlawFun_del";
        sqlCommand.Transaction = transakcja;
        // The id is input only here; nothing about the record is read back.
        sqlCommand.Parameters.AddWithValue("@klawfun_id", klawfun_id);
        sqlCommand.Parameters.AddWithValue("@usr_id", usr_id);
        sqlCommand.Parameters.Add("@blad", SqlDbType.SmallInt);
        sqlCommand.Parameters["@blad"].Direction = ParameterDirection.Output;
        sqlCommand.Parameters.Add("@info", SqlDbType.VarChar, 250);
        sqlCommand.Parameters["@info"].Direction = ParameterDirection.Output;
        // The same open, read and close sequence as in the save method, needed before the output
        // parameters can be read.
        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
        {
          sqlDataReader.Read();
          sqlDataReader.Close();
        }
        // Same unboxing casts as in the save method: a NULL @blad or @info throws.
        blad = (short)sqlCommand.Parameters["@blad"].Value;
        info = (string)sqlCommand.Parameters["@info"].Value;
      }
    }
    /// <summary>
    /// Runs pPrcRCPKlawFun_lst with one id argument and returns every row of its first result set
    /// in a new DataTable. The table's columns follow the procedure's result, and an empty result
    /// gives a table with columns and no rows.
    /// </summary>
    public static DataTable pPrcRCPKlawFun_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long klawfun_id)
    {
      DataTable dataTable = new DataTable();
      using (SqlCommand sqlCommand = connection.CreateCommand())
      {
        sqlCommand.CommandType = CommandType.StoredProcedure;
        sqlCommand.CommandText = "pPrcRCPKlawFun_lst";
        sqlCommand.Transaction = transakcja;
        sqlCommand.Parameters.AddWithValue("@klawfun_id", klawfun_id);
        // Fill executes the command itself and adds the schema before the rows; the adapter is
        // disposed once the table is loaded.
        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
        {
          sqlDataAdapter.Fill(dataTable);
        }
      }
      return dataTable;
    }
    /// <summary>
    /// Maps rows of an open reader to objects in two passes. First it finds the ordinal of each
    /// known column name in the reader's schema table. Then, for each row, it fills every field
    /// whose column was found and is not NULL. Columns it does not know are ignored, and fields
    /// whose column is missing get 0, false, "" or DateTime.MinValue.
    /// </summary>
    public static List<RCPKlawFun> Parse(IDataReader reader)
    {
      List<RCPKlawFun> list = new List<RCPKlawFun>();
      // An ordinal of -1 means the column was not found in the result.
      int ordKlawfunId = -1;
      int ordKlFun = -1;
      int ordKlShift = -1;
      int ordKlCtrl = -1;
      int ordZnak = -1;
      int ordNumer = -1;
      int ordNazwa = -1;
      int ordCzyNominal = -1;
      int ordNomkodId = -1;
      int ordNomnazwa = -1;
      int ordNomzm = -1;
      int ordNomgod = -1;
      int ordNomgdo = -1;
      int ordNomilgr = -1;
      int ordNomilgn = -1;
      int ordCzyPraca = -1;
      int ordPrckodId = -1;
      int ordPrcnazwa = -1;
      int ordPrczm = -1;
      int ordPrcgod = -1;
      int ordPrcgdo = -1;
      int ordPrcilgr = -1;
      int ordPrcilgn = -1;
      int ordPrcilgn50 = -1;
      int ordPrcilgn100 = -1;
      int ordPrcinf = -1;
      int ordCzyAbsencja = -1;
      int ordAbsId = -1;
      int ordAbskod = -1;
      int ordAbsnazwa = -1;
      int ordAbsU = -1;
      int ordAbsC = -1;
      int ordAbsO = -1;
      int ordAbsB = -1;
      int ordAbsI = -1;
      int ordAbsilg = -1;
      int ordAbsinf = -1;
      // The schema table is read by position: its first column must be the column name and its
      // second the ordinal as an int, as SqlDataReader's schema table has them. Names are matched
      // exactly and case-sensitively, and if a name occurs twice the later ordinal wins.
      foreach (DataRow dataRow in reader.GetSchemaTable().Rows)
      {
        // Example: a result with columns klawfun_id at 0 and nazwa at 1 sets ordKlawfunId to 0 and
        // ordNazwa to 1, and every other ordinal stays -1. Each object then has only those two
        // values filled, and every other field keeps its default.
        switch (dataRow[0].ToString())
        {
          case "klawfun_id":
            ordKlawfunId = (int)dataRow[1];
            break;
          case "kl_fun":
            ordKlFun = (int)dataRow[1];
            break;
          case "kl_shift":
            ordKlShift = (int)dataRow[1];
            break;
          case "kl_ctrl":
            ordKlCtrl = (int)dataRow[1];
            break;
          case "znak":
            ordZnak = (int)dataRow[1];
            break;
          case "numer":
            ordNumer = (int)dataRow[1];
            break;
          case "nazwa":
            ordNazwa = (int)dataRow[1];
            break;
          case "czy_nominal":
            ordCzyNominal = (int)dataRow[1];
            break;
          case "nomkod_id":
            ordNomkodId = (int)dataRow[1];
            break;
          case "nomnazwa":
            ordNomnazwa = (int)dataRow[1];
            break;
          case "nomzm":
            ordNomzm = (int)dataRow[1];
            break;
          case "nomgod":
            ordNomgod = (int)dataRow[1];
            break;
          case "nomgdo":
            ordNomgdo = (int)dataRow[1];
            break;
          case "nomilgr":
            ordNomilgr = (int)dataRow[1];
            break;
          case "nomilgn":
            ordNomilgn = (int)dataRow[1];
            break;
          case "czy_praca":
            ordCzyPraca = (int)dataRow[1];
            break;
          case "prckod_id":
            ordPrckodId = (int)dataRow[1];
            break;
          case "prcnazwa":
            ordPrcnazwa = (int)dataRow[1];
            break;
          case "prczm":
            ordPrczm = (int)dataRow[1];
            break;
          case "prcgod":
            ordPrcgod = (int)dataRow[1];
            break;
          case "prcgdo":
            ordPrcgdo = (int)dataRow[1];
            break;
          case "prcilgr":
            ordPrcilgr = (int)dataRow[1];
            break;
          case "prcilgn":
            ordPrcilgn = (int)dataRow[1];
            break;
          case "prcilgn50":
            ordPrcilgn50 = (int)dataRow[1];
            break;
          case "prcilgn100":
            ordPrcilgn100 = (int)dataRow[1];
            break;
          case "prcinf":
            ordPrcinf = (int)dataRow[1];
            break;
          case "czy_absencja":
            ordCzyAbsencja = (int)dataRow[1];
            break;
          case "abs_id":
            ordAbsId = (int)dataRow[1];
            break;
          case "abskod":
            ordAbskod = (int)dataRow[1];
            break;
          case "absnazwa":
            ordAbsnazwa = (int)dataRow[1];
            break;
          case "abs_u":
            ordAbsU = (int)dataRow[1];
            break;
          case "abs_c":
            ordAbsC = (int)dataRow[1];
            break;
          case "abs_o":
            ordAbsO = (int)dataRow[1];
            break;
          case "abs_b":
            ordAbsB = (int)dataRow[1];
            break;
          case "abs_i":
            ordAbsI = (int)dataRow[1];
            break;
          case "absilg":
            ordAbsilg = (int)dataRow[1];
            break;
          case "absinf":
            ordAbsinf = (int)dataRow[1];
            break;
        }
      }
      // Reads from the reader's current position to the end of its current result set only. It
      // does not move to further result sets and does not close the reader, which the caller still
      // owns; a reader with no rows gives an empty list.
      while (reader.Read())
      {
        // Uses the private constructor, so fields whose column is absent keep the defaults
        // assigned below.
        RCPKlawFun item = new RCPKlawFun();
        // The ordinal test runs first so IsDBNull is never called with -1. Each cast is an
        // unboxing, so the column type must match the field exactly: bigint for long, bit for
        // bool, int, smallint, decimal, a string type, and a datetime type. An int column in
        // klawfun_id, for instance, throws InvalidCastException.
        item._klawfun_id = ordKlawfunId >= 0 && !reader.IsDBNull(ordKlawfunId) ? (long)reader[ordKlawfunId] : 0L;
        item._kl_fun = ordKlFun >= 0 && !reader.IsDBNull(ordKlFun) ? (bool)reader[ordKlFun] : false;
        item._kl_shift = ordKlShift >= 0 && !reader.IsDBNull(ordKlShift) ? (bool)reader[ordKlShift] : false;
        item._kl_ctrl = ordKlCtrl >= 0 && !reader.IsDBNull(ordKlCtrl) ? (bool)reader[ordKlCtrl] : false;
        item._znak = ordZnak >= 0 && !reader.IsDBNull(ordZnak) ? (string)reader[ordZnak] : "";
        // numer must come from an int column; a smallint or bigint column throws here.
        item._numer = ordNumer >= 0 && !reader.IsDBNull(ordNumer) ? (int)reader[ordNumer] : 0;
        item._nazwa = ordNazwa >= 0 && !reader.IsDBNull(ordNazwa) ? (string)reader[ordNazwa] : "";
        item._czy_nominal = ordCzyNominal >= 0 && !reader.IsDBNull(ordCzyNominal) ? (bool)reader[ordCzyNominal] : false;
        item._nomkod_id = ordNomkodId >= 0 && !reader.IsDBNull(ordNomkodId) ? (long)reader[ordNomkodId] : 0L;
        item._nomnazwa = ordNomnazwa >= 0 && !reader.IsDBNull(ordNomnazwa) ? (string)reader[ordNomnazwa] : "";
        // A smallint column is needed for the short fields, and the default is written as (short)0
        // so both branches of the conditional have the same type.
        item._nomzm = ordNomzm >= 0 && !reader.IsDBNull(ordNomzm) ? (short)reader[ordNomzm] : (short)0;
        // Needs a datetime-typed column; a SQL time column comes back as TimeSpan and the cast
        // throws.
        item._nomgod = ordNomgod >= 0 && !reader.IsDBNull(ordNomgod) ? (DateTime)reader[ordNomgod] : DateTime.MinValue;
        item._nomgdo = ordNomgdo >= 0 && !reader.IsDBNull(ordNomgdo) ? (DateTime)reader[ordNomgdo] : DateTime.MinValue;
        item._nomilgr = ordNomilgr >= 0 && !reader.IsDBNull(ordNomilgr) ? (decimal)reader[ordNomilgr] : 0m;
        item._nomilgn = ordNomilgn >= 0 && !reader.IsDBNull(ordNomilgn) ? (decimal)reader[ordNomilgn] : 0m;
        item._czy_praca = ordCzyPraca >= 0 && !reader.IsDBNull(ordCzyPraca) ? (bool)reader[ordCzyPraca] : false;
        item._prckod_id = ordPrckodId >= 0 && !reader.IsDBNull(ordPrckodId) ? (long)reader[ordPrckodId] : 0L;
        item._prcnazwa = ordPrcnazwa >= 0 && !reader.IsDBNull(ordPrcnazwa) ? (string)reader[ordPrcnazwa] : "";
        item._prczm = ordPrczm >= 0 && !reader.IsDBNull(ordPrczm) ? (short)reader[ordPrczm] : (short)0;
        item._prcgod = ordPrcgod >= 0 && !reader.IsDBNull(ordPrcgod) ? (DateTime)reader[ordPrcgod] : DateTime.MinValue;
        item._prcgdo = ordPrcgdo >= 0 && !reader.IsDBNull(ordPrcgdo) ? (DateTime)reader[ordPrcgdo] : DateTime.MinValue;
        item._prcilgr = ordPrcilgr >= 0 && !reader.IsDBNull(ordPrcilgr) ? (decimal)reader[ordPrcilgr] : 0m;
        item._prcilgn = ordPrcilgn >= 0 && !reader.IsDBNull(ordPrcilgn) ? (decimal)reader[ordPrcilgn] : 0m;
        // Same pattern for the remaining decimal amounts: a NULL or missing column gives 0m, so
        // zero and empty cannot be told apart afterwards.
        item._prcilgn50 = ordPrcilgn50 >= 0 && !reader.IsDBNull(ordPrcilgn50) ? (decimal)reader[ordPrcilgn50] : 0m;
        item._prcilgn100 = ordPrcilgn100 >= 0 && !reader.IsDBNull(ordPrcilgn100) ? (decimal)reader[ordPrcilgn100] : 0m;
        item._prcinf = ordPrcinf >= 0 && !reader.IsDBNull(ordPrcinf) ? (string)reader[ordPrcinf] : "";
        item._czy_absencja = ordCzyAbsencja >= 0 && !reader.IsDBNull(ordCzyAbsencja) ? (bool)reader[ordCzyAbsencja] : false;
        // abs_id, like the other ids, needs a bigint column and defaults to 0L.
        item._abs_id = ordAbsId >= 0 && !reader.IsDBNull(ordAbsId) ? (long)reader[ordAbsId] : 0L;
        item._abskod = ordAbskod >= 0 && !reader.IsDBNull(ordAbskod) ? (string)reader[ordAbskod] : "";
        item._absnazwa = ordAbsnazwa >= 0 && !reader.IsDBNull(ordAbsnazwa) ? (string)reader[ordAbsnazwa] : "";
        item._abs_u = ordAbsU >= 0 && !reader.IsDBNull(ordAbsU) ? (decimal)reader[ordAbsU] : 0m;
        item._abs_c = ordAbsC >= 0 && !reader.IsDBNull(ordAbsC) ? (decimal)reader[ordAbsC] : 0m;
        item._abs_o = ordAbsO >= 0 && !reader.IsDBNull(ordAbsO) ? (decimal)reader[ordAbsO] : 0m;
        item._abs_b = ordAbsB >= 0 && !reader.IsDBNull(ordAbsB) ? (decimal)reader[ordAbsB] : 0m;
        item._abs_i = ordAbsI >= 0 && !reader.IsDBNull(ordAbsI) ? (decimal)reader[ordAbsI] : 0m;
        item._absilg = ordAbsilg >= 0 && !reader.IsDBNull(ordAbsilg) ? (decimal)reader[ordAbsilg] : 0m;
        // The last field gets the same "" default as the other strings, and the filled object is
        // appended in reader order.
        item._absinf = ordAbsinf >= 0 && !reader.IsDBNull(ordAbsinf) ? (string)reader[ordAbsinf] : "";
        list.Add(item);
      }
      // The list keeps the reader's row order, with one object per row read.
      return list;
    }
  }
}
