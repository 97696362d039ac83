// Stand-in for SQL Server, for this project's tests and start script only:
// one TDS client connection, served by its own MariaDB session.
using System.Data;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStub;

sealed class Param
{
    public string Name;
    public byte Status;
    public TypeInfo Type;
    public object Value;
    public Tvp Tvp;
    public int Ordinal;
    public bool IsOutput => (Status & 0x01) != 0;
}

sealed class Tvp
{
    public List<TypeInfo> Columns;   // null when the client sent TVP_NULL_TOKEN
    public readonly List<object[]> Rows = new();
}

sealed class Session
{
    static readonly bool Debug = Environment.GetEnvironmentVariable("TDS_DEBUG") == "1";

    readonly TcpClient client;
    readonly string connectionString;
    TdsConnection tds;
    MySqlConnection db;
    bool inTransaction;
    long transactionId;
    readonly Dictionary<string, List<(string Name, string Mode)>> procParams = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, List<string>> tvpColumns = new(StringComparer.OrdinalIgnoreCase);

    public Session(TcpClient client, string connectionString) { this.client = client; this.connectionString = connectionString; }

    static void Log(string text) { if (Debug) Console.Error.WriteLine(text.Replace('\n', ' ').Replace('\r', ' ')); }

    public void Run()
    {
        try
        {
            tds = new TdsConnection(client.GetStream());
            while (tds.ReadMessage(out byte type, out byte status, out byte[] payload))
            {
                var w = new TdsWriter(tds);
                // Only a transaction left open is rolled back on a reset in this stub, unlike SQL
                // Server, whose connection reset also drops temporary tables and restores the
                // session's options.
                if ((status & 0x08) != 0 && type != 0x06) ResetConnection(w);
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    // Any login is accepted here once MariaDB opens, and only the packet size is
                    // read from the login packet, unlike SQL Server, which checks the user and
                    // password that the packet carries.
                    case 0x10: if (!Login(payload, w)) { w.Flush(); return; } continue;   // Login flushes itself
                    case 0x01: Batch(payload, w); break;
                    case 0x03: Rpc(payload, w); break;
                    case 0x0E: TransactionManager(payload, w); break;
                    // The attention only gets its acknowledging DONE here, because each request
                    // has already run to its end; SQL Server stops the request that is running.
                    case 0x06: Log("attention"); w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); break;
                    // Other packet types, such as bulk load, get an error in this stub, unlike SQL
                    // Server, which accepts them.
                    default:
                        w.Error(50000, $"TDS packet type 0x{type:X2} is not supported by the stand-in", "");
                        w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                        break;
                }
                w.Flush();
            }
        }
        catch (Exception e) { Log("connection ended: " + e.Message); }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    // ---------------- login ----------------

    void PreLogin(TdsWriter w)
    {
        // Encryption is reported as not supported, so TLS is never negotiated, unlike SQL Server,
        // which can encrypt the login or the whole connection.
        var options = new (byte Token, byte[] Data)[]
        {
            (0x00, new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }),   // VERSION 12.0.2000
            (0x01, new byte[] { 0x02 }),                      // ENCRYPTION = ENCRYPT_NOT_SUP
            (0x02, new byte[] { 0x00 }),                      // INSTOPT
            (0x04, new byte[] { 0x00 }),                      // MARS off
        };
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            w.Byte(token); w.Byte((byte)(offset >> 8)); w.Byte((byte)offset); w.Byte(0); w.Byte((byte)data.Length);
            offset += data.Length;
        }
        w.Byte(0xFF);
        foreach (var (_, data) in options) w.Bytes(data);
    }

    bool Login(byte[] payload, TdsWriter w)
    {
        int packetSize = BitConverter.ToInt32(payload, 8);
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
        Log($"login, packet size {packetSize}");
        try
        {
            db = new MySqlConnection(connectionString);
            db.Open();
        }
        catch (Exception e)
        {
            w.Error(18456, "stand-in could not connect to MariaDB: " + e.Message, "");
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            return false;
        }
        w.EnvChange(1, TdsWriter.BVarCharBytes("dbo"), TdsWriter.BVarCharBytes("master"));
        w.EnvChange(2, TdsWriter.BVarCharBytes("us_english"), TdsWriter.BVarCharBytes(""));
        w.EnvChange(7, TdsWriter.BVarByte(Tds.DefaultCollation), TdsWriter.BVarByte(Array.Empty<byte>()));
        var ack = new MemoryStream();
        ack.WriteByte(1);                                   // interface: SQL_TSQL
        ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });   // TDS 7.4
        ack.Write(TdsWriter.BVarCharBytes("Microsoft SQL Server"));
        ack.Write(new byte[] { 12, 0, 0x07, 0xD0 });        // server version 12.0.2000
        w.Byte(0xAD); w.UShort((int)ack.Length); w.Bytes(ack.ToArray());
        w.EnvChange(4, TdsWriter.BVarCharBytes(packetSize.ToString()), TdsWriter.BVarCharBytes("4096"));
        w.Done(0xFD, 0, 0, 0);
        w.Flush();
        tds.PacketSize = packetSize;
        return true;
    }

    void ResetConnection(TdsWriter w)
    {
        Log("reset connection");
        if (inTransaction)
        {
            try { Exec("ROLLBACK"); } catch (Exception e) { Log("rollback on reset failed: " + e.Message); }
            inTransaction = false;
        }
        w.EnvChange(18, new byte[] { 0 }, new byte[] { 0 });
    }

    // ---------------- requests ----------------

    void Batch(byte[] payload, TdsWriter w)
    {
        var r = new TdsReader(payload);
        r.SkipAllHeaders();
        // The batch text goes to MariaDB unchanged, so only statements in MariaDB's dialect run,
        // unlike SQL Server, which takes T-SQL.
        string sql = Encoding.Unicode.GetString(payload, r.Pos, payload.Length - r.Pos);
        Log("batch: " + sql);
        try
        {
            long affected;
            using (var cmd = new MySqlCommand(sql, db))
            using (var rd = cmd.ExecuteReader())
            {
                StreamResults(rd, w, 0xFD);
                rd.Close();
                affected = rd.RecordsAffected;
            }
            w.Done(0xFD, affected >= 0 ? TdsWriter.DoneCount : (ushort)0, 0, Math.Max(affected, 0));
        }
        catch (Exception e)
        {
            SendError(w, e, "");
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
        }
    }

    void Rpc(byte[] payload, TdsWriter w)
    {
        var r = new TdsReader(payload);
        r.SkipAllHeaders();
        while (!r.End)
        {
            string name = null;
            int procId = 0;
            int nameLength = r.UShort();
            if (nameLength == 0xFFFF) procId = r.UShort(); else name = r.Unicode(nameLength);
            r.UShort();   // option flags
            var ps = new List<Param>();
            try
            {
                while (!r.End && r.Peek() is not (0x80 or 0xFE or 0xFF))
                {
                    var p = new Param { Ordinal = ps.Count, Name = r.BVarChar(), Status = r.Byte() };
                    p.Type = Tds.ReadTypeInfo(r);
                    if (p.Type.Type == 0xF3) p.Tvp = ReadTvp(r); else p.Value = Tds.ReadValue(r, p.Type);
                    ps.Add(p);
                }
            }
            catch (Exception e)   // a parameter we cannot decode: the rest of the request cannot be read either
            {
                SendError(w, e, name ?? "");
                w.Done(0xFE, TdsWriter.DoneError, 0, 0);
                return;
            }
            if (!r.End) r.Byte();   // batch separator
            ushort more = r.End ? (ushort)0 : TdsWriter.DoneMore;
            // Only procedure id 10 (sp_executesql) is known here; SQL Server also accepts the
            // other ids, such as sp_prepare, sp_execute and the cursor procedures.
            string procName = name ?? (procId == 10 ? "sp_executesql" : "#" + procId);
            Log($"rpc {procName}({string.Join(", ", ps.Select(p => p.Name + (p.IsOutput ? " out" : "") + "=" + (p.Tvp != null ? $"tvp[{p.Tvp.Rows.Count}]" : Show(p.Value))))})");
            try
            {
                long affected = BareName(procName).Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)
                    ? ExecuteSql(ps, w)
                    : name != null ? CallProcedure(BareName(name), ps, w)
                    : throw new NotSupportedException($"RPC procedure id {procId} is not supported by the stand-in");
                w.Done(0xFE, (ushort)(more | (affected >= 0 ? TdsWriter.DoneCount : 0)), 0, Math.Max(affected, 0));
            }
            catch (Exception e)
            {
                SendError(w, e, BareName(procName));
                w.Done(0xFE, (ushort)(more | TdsWriter.DoneError), 0, 0);
            }
            w.Spill();
        }
    }

    static string Show(object v) { var s = v is DBNull ? "NULL" : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture); return s.Length > 60 ? s.Substring(0, 60) + "..." : s; }

    /// <summary>"[dbo].[pX]" / "dbo.pX" / "pX" → "pX".</summary>
    static string BareName(string name)
    {
        name = name.Trim();
        int dot = name.LastIndexOf('.');
        if (dot >= 0) name = name.Substring(dot + 1);
        return name.Trim('[', ']', '`', '"');
    }

    static bool SameName(string a, string b) => string.Equals(a.TrimStart('@'), b.TrimStart('@'), StringComparison.OrdinalIgnoreCase);

    static Tvp ReadTvp(TdsReader r)
    {
        var tvp = new Tvp();
        int count = r.UShort();
        var flags = new List<int>();
        if (count != 0xFFFF)
        {
            tvp.Columns = new List<TypeInfo>();
            for (int i = 0; i < count; i++)
            {
                r.UInt();                      // user type
                flags.Add(r.UShort());
                tvp.Columns.Add(Tds.ReadTypeInfo(r));
                r.BVarChar();                  // column name (always empty)
            }
        }
        while (true)
        {
            byte token = r.Byte();
            if (token == 0x00) break;
            int n = r.UShort();
            r.Pos += token == 0x10 ? n * 3 : n * 2;   // TVP_ORDER_UNIQUE / TVP_COLUMN_ORDERING
        }
        while (r.Byte() == 0x01)
        {
            var row = new object[tvp.Columns.Count];
            for (int i = 0; i < row.Length; i++)
                row[i] = (flags[i] & 0x0200) != 0 ? DBNull.Value : Tds.ReadValue(r, tvp.Columns[i]);
            tvp.Rows.Add(row);
        }
        return tvp;
    }

    long ExecuteSql(List<Param> ps, TdsWriter w)
    {
        // The second parameter, the declaration list, is skipped and never checked against the
        // values sent, unlike SQL Server, which validates it.
        if (ps.Count == 0 || ps[0].Value is not string sql) throw new ArgumentException("sp_executesql needs a statement");
        foreach (var p in ps.Skip(2).Where(p => p.Tvp != null)) CreateTvpTable(p);
        using var cmd = new MySqlCommand(sql, db);
        foreach (var p in ps.Skip(2).Where(p => p.Tvp == null))
            cmd.Parameters.AddWithValue(p.Name.StartsWith("@") ? p.Name : "@" + p.Name, p.Value);
        try
        {
            using var rd = cmd.ExecuteReader();
            StreamResults(rd, w, 0xFF);
            rd.Close();
            return rd.RecordsAffected;
        }
        finally { DropTvpTables(ps.Skip(2)); }
    }

    long CallProcedure(string proc, List<Param> ps, TdsWriter w)
    {
        var defs = ProcedureParameters(proc);
        foreach (var p in ps.Where(p => p.Tvp != null)) CreateTvpTable(p);

        using var set = new MySqlCommand { Connection = db };
        using var call = new MySqlCommand { Connection = db };
        var assignments = new List<string>();
        var args = new List<string>();
        var outputs = new List<(Param Param, string Variable)>();
        foreach (var (name, mode) in defs)
        {
            var p = ps.FirstOrDefault(x => SameName(x.Name, name));
            // A table-valued parameter reaches the procedure as NULL, and its rows sit in a
            // temporary table named after the parameter, unlike SQL Server, which passes the table
            // itself as the argument.
            if (p?.Tvp != null) { args.Add("NULL"); continue; }
            // A parameter the client did not send becomes NULL here, unlike SQL Server, which uses
            // the declared default or fails when there is none.
            object value = p == null ? DBNull.Value : p.Value;
            if (mode == "IN" && (p == null || !p.IsOutput))
            {
                args.Add(Bind(call, value));
                continue;
            }
            string variable = "@__p_" + name;
            assignments.Add(variable + " = " + Bind(set, value));
            args.Add(variable);
            if (p != null && p.IsOutput) outputs.Add((p, variable));
        }
        if (assignments.Count > 0)
        {
            set.CommandText = "SET " + string.Join(", ", assignments);
            set.ExecuteNonQuery();
        }
        call.CommandText = $"CALL `{proc}`({string.Join(", ", args)})";
        long affected;
        try
        {
            using var rd = call.ExecuteReader();
            StreamResults(rd, w, 0xFF);
            rd.Close();
            affected = rd.RecordsAffected;
        }
        finally { DropTvpTables(ps); }
        var values = new object[outputs.Count];
        if (outputs.Count > 0)
        {
            using var get = new MySqlCommand("SELECT " + string.Join(", ", outputs.Select(o => o.Variable)), db);
            using var rd = get.ExecuteReader();
            rd.Read();
            for (int i = 0; i < values.Length; i++) values[i] = rd.GetValue(i);
        }
        // The return status is always 0 here, unlike SQL Server, which sends the value given by
        // the procedure's RETURN.
        w.Byte(0x79); w.Int(0);   // RETURNSTATUS 0
        for (int i = 0; i < outputs.Count; i++)
        {
            var p = outputs[i].Param;
            var type = Tds.Nullable(p.Type);
            if (type.Type is 0x6A or 0x6C && type.Prec == 0) type.Prec = 38;
            long mark = w.Mark();
            try
            {
                w.Byte(0xAC); w.UShort(p.Ordinal); w.BVarChar(p.Name); w.Byte(0x01);
                w.Int(0); w.UShort(0x0009);
                Tds.WriteTypeInfo(w, type);
                Tds.WriteValue(w, type, values[i]);
            }
            catch { w.Truncate(mark); throw; }
        }
        return affected;
    }

    static string Bind(MySqlCommand cmd, object value)
    {
        string name = "@__a" + cmd.Parameters.Count;
        cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return name;
    }

    List<(string Name, string Mode)> ProcedureParameters(string proc)
    {
        if (procParams.TryGetValue(proc, out var list)) return list;
        list = new List<(string, string)>();
        using (var cmd = new MySqlCommand(
            "SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS " +
            "WHERE SPECIFIC_SCHEMA = 'dbo' AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 " +
            "ORDER BY ORDINAL_POSITION", db))
        {
            cmd.Parameters.AddWithValue("@name", proc);
            using var rd = cmd.ExecuteReader();
            while (rd.Read()) list.Add((rd.GetString(0), rd.IsDBNull(1) ? "IN" : rd.GetString(1).ToUpperInvariant()));
        }
        procParams[proc] = list;
        return list;
    }

    // ---------------- table-valued parameters ----------------

    // A table-valued parameter lives for its call only: a later call that does not send it must not read it.
    void DropTvpTables(IEnumerable<Param> ps)
    {
        foreach (var p in ps.Where(p => p.Tvp != null)) Exec($"DROP TEMPORARY TABLE IF EXISTS `{p.Name.TrimStart('@')}`");
    }

    void CreateTvpTable(Param p)
    {
        string table = p.Name.TrimStart('@');
        string typeName = BareName(p.Type.TvpTypeName ?? "");
        List<string> columns;
        if (p.Tvp.Columns != null)
        {
            var names = TypeColumnNames(typeName);
            columns = p.Tvp.Columns.Select((c, i) => $"`{(i < names.Count ? names[i] : "c" + (i + 1))}` {SqlType(c)}").ToList();
            tvpColumns[typeName] = columns;
        }
        else if (!tvpColumns.TryGetValue(typeName, out columns))
        {
            columns = TypeColumnNames(typeName).Select(n => $"`{n}` LONGTEXT").ToList();
            if (columns.Count == 0) return;
        }
        Exec($"DROP TEMPORARY TABLE IF EXISTS `{table}`");
        Exec($"CREATE TEMPORARY TABLE `{table}` ({string.Join(", ", columns)})");
        for (int start = 0; start < p.Tvp.Rows.Count; start += 200)
        {
            using var cmd = new MySqlCommand { Connection = db };
            var rows = p.Tvp.Rows.Skip(start).Take(200).Select(row => "(" + string.Join(", ", row.Select(v => Bind(cmd, v))) + ")");
            cmd.CommandText = $"INSERT INTO `{table}` VALUES {string.Join(", ", rows)}";
            cmd.ExecuteNonQuery();
        }
    }

    List<string> TypeColumnNames(string typeName)
    {
        var names = new List<string>();
        try
        {
            using var cmd = new MySqlCommand("SELECT column_name FROM dbo.sys_tabletype WHERE type_name = @t ORDER BY column_id", db);
            cmd.Parameters.AddWithValue("@t", typeName);
            using var rd = cmd.ExecuteReader();
            while (rd.Read()) names.Add(rd.GetString(0));
        }
        catch (MySqlException e) { Log("sys_tabletype: " + e.Message); }
        return names;
    }

    static string SqlType(TypeInfo t)
    {
        switch (t.Type)
        {
            case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                return t.Len switch { 1 => "TINYINT UNSIGNED", 2 => "SMALLINT", 4 => "INT", _ => "BIGINT" };
            case 0x68: case 0x32: return "TINYINT(1)";
            case 0x6A: case 0x6C: case 0x37: case 0x3F: return $"DECIMAL({Math.Max((int)t.Prec, 1)},{t.Scale})";
            case 0x6D: case 0x3B: case 0x3E: return t.Len == 4 ? "FLOAT" : "DOUBLE";
            case 0x6E: case 0x3C: case 0x7A: return "DECIMAL(19,4)";
            case 0x6F: case 0x3D: case 0x3A: return "DATETIME(3)";
            case 0x28: return "DATE";
            case 0x29: return $"TIME({Math.Min((int)t.Scale, 6)})";
            case 0x2A: case 0x2B: return $"DATETIME({Math.Min((int)t.Scale, 6)})";
            case 0x24: return "CHAR(36)";
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
            {
                int n = t.Type is 0xE7 or 0xEF ? t.Len / 2 : t.Len;
                return t.IsPlp || n > 2000 ? "LONGTEXT" : $"VARCHAR({Math.Max(n, 1)})";
            }
            case 0xA5: case 0xAD: return t.IsPlp || t.Len > 2000 ? "LONGBLOB" : $"VARBINARY({Math.Max(t.Len, 1)})";
            case 0x22: return "LONGBLOB";
            default: return "LONGTEXT";
        }
    }

    // ---------------- transactions ----------------

    void TransactionManager(byte[] payload, TdsWriter w)
    {
        var r = new TdsReader(payload);
        r.SkipAllHeaders();
        int request = r.UShort();
        Log($"transaction request {request}");
        try
        {
            switch (request)
            {
                case 0: break;   // TM_GET_DTC_ADDRESS: nothing to report
                // The isolation level and the transaction name carried by the begin request are
                // ignored here, unlike SQL Server, which applies them.
                case 5: BeginTransaction(w); break;
                case 7: case 8:
                {
                    Exec(request == 7 ? "COMMIT" : "ROLLBACK");
                    inTransaction = false;
                    w.EnvChange((byte)(request == 7 ? 9 : 10), new byte[] { 0 }, TdsWriter.BVarByte(BitConverter.GetBytes(transactionId)));
                    if (!r.End) r.BVarChar();
                    if (!r.End && (r.Byte() & 0x01) != 0) BeginTransaction(w);
                    break;
                }
                // Save points and the distributed-transaction requests are rejected in this stub,
                // unlike SQL Server, which supports them.
                default: throw new NotSupportedException($"transaction manager request {request} is not supported by the stand-in");
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            SendError(w, e, "");
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
        }
    }

    void BeginTransaction(TdsWriter w)
    {
        Exec("START TRANSACTION");
        inTransaction = true;
        transactionId++;
        w.EnvChange(8, TdsWriter.BVarByte(BitConverter.GetBytes(transactionId)), new byte[] { 0 });
    }

    // ---------------- results and errors ----------------

    void Exec(string sql)
    {
        using var cmd = new MySqlCommand(sql, db);
        cmd.ExecuteNonQuery();
    }

    /// <summary>Sends every result set that has columns as COLMETADATA, ROWs and a DONE(-IN-PROC) token.</summary>
    static void StreamResults(MySqlDataReader rd, TdsWriter w, byte doneToken)
    {
        do
        {
            if (rd.FieldCount == 0) continue;
            var schema = rd.GetColumnSchema();
            var types = new TypeInfo[rd.FieldCount];
            w.Byte(0x81); w.UShort(types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                types[i] = ColumnType(rd.GetFieldType(i), schema[i]);
                w.Int(0); w.UShort(0x0009);
                Tds.WriteTypeInfo(w, types[i]);
                w.BVarChar(rd.GetName(i));
            }
            long rows = 0;
            while (rd.Read())
            {
                long mark = w.Mark();
                try
                {
                    w.Byte(0xD1);
                    for (int i = 0; i < types.Length; i++) Tds.WriteValue(w, types[i], rd.IsDBNull(i) ? DBNull.Value : rd.GetValue(i));
                }
                catch { w.Truncate(mark); throw; }
                rows++;
                w.Spill();
            }
            w.Done(doneToken, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, rows);
            w.Spill();
        } while (rd.NextResult());
    }

    static TypeInfo ColumnType(Type t, System.Data.Common.DbColumn column)
    {
        if (t == typeof(long) || t == typeof(ulong) || t == typeof(uint)) return TypeInfo.Make(0x26, 8);
        if (t == typeof(int) || t == typeof(ushort)) return TypeInfo.Make(0x26, 4);
        if (t == typeof(short) || t == typeof(sbyte)) return TypeInfo.Make(0x26, 2);
        if (t == typeof(byte)) return TypeInfo.Make(0x26, 1);
        if (t == typeof(bool)) return TypeInfo.Make(0x68, 1);
        if (t == typeof(double)) return TypeInfo.Make(0x6D, 8);
        if (t == typeof(float)) return TypeInfo.Make(0x6D, 4);
        if (t == typeof(DateTime)) return TypeInfo.Make(0x6F, 8);
        if (t == typeof(TimeSpan)) return TypeInfo.Make(0x29, 0, 0, 7);
        if (t == typeof(DateTimeOffset)) return TypeInfo.Make(0x2B, 0, 0, 7);
        if (t == typeof(Guid)) return TypeInfo.Make(0x24, 16);
        if (t == typeof(byte[])) return TypeInfo.Make(0xA5, 0xFFFF);
        if (t == typeof(decimal))
        {
            int prec = Math.Clamp(column.NumericPrecision ?? 38, 1, 38);
            int scale = Math.Min(column.NumericScale ?? 0, prec);
            return TypeInfo.Make(0x6A, 17, (byte)prec, (byte)scale);
        }
        return TypeInfo.Make(0xE7, 0xFFFF);
    }

    void SendError(TdsWriter w, Exception e, string proc)
    {
        Log("error: " + e.Message);
        // Errors carry MariaDB's number, or 50000 when there is none, not the numbers SQL Server
        // would use for the same fault.
        int number = e is MySqlException me && me.Number > 0 ? me.Number : 50000;
        w.Error(number, e.Message, proc);
        if (db.State != ConnectionState.Open)
        {
            try { db.Close(); db.Open(); inTransaction = false; } catch (Exception e2) { Log("reconnect failed: " + e2.Message); }
        }
    }
}
