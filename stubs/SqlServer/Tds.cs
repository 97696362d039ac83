// Stand-in for SQL Server, for this project's tests and start script only:
// TDS 7.4 packet framing, token writing and data type encoding/decoding (written from MS-TDS).
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStub;

/// <summary>Reads whole TDS messages and writes response packets on one socket.</summary>
sealed class TdsConnection
{
    readonly NetworkStream stream;
    public int PacketSize = 4096;
    byte packetId;

    public TdsConnection(NetworkStream stream) { this.stream = stream; }

    /// <summary>Reads packets up to end-of-message; returns false at end of stream.</summary>
    public bool ReadMessage(out byte type, out byte status, out byte[] payload)
    {
        type = 0; status = 0; payload = null;
        var body = new MemoryStream();
        var header = new byte[8];
        bool first = true;
        while (true)
        {
            if (!ReadExactly(header, 8)) return false;
            if (first) { type = header[0]; status = header[1]; first = false; }
            int length = (header[2] << 8) | header[3];
            var data = new byte[Math.Max(0, length - 8)];
            if (!ReadExactly(data, data.Length)) return false;
            body.Write(data, 0, data.Length);
            if ((header[1] & 0x01) != 0) break;
        }
        payload = body.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buffer, int count)
    {
        int got = 0;
        while (got < count)
        {
            int n = stream.Read(buffer, got, count - got);
            if (n <= 0) return false;
            got += n;
        }
        return true;
    }

    public void WritePacket(byte[] data, int offset, int count, bool last)
    {
        var packet = new byte[count + 8];
        packet[0] = 0x04;
        packet[1] = (byte)(last ? 0x01 : 0x00);
        packet[2] = (byte)((count + 8) >> 8);
        packet[3] = (byte)(count + 8);
        // Bytes 4 and 5 (SPID) and byte 7 (window) are left zero in this stub, whereas SQL Server
        // puts the session's server process ID in bytes 4 and 5 of every response packet it sends.
        packet[6] = ++packetId;
        Buffer.BlockCopy(data, offset, packet, 8, count);
        stream.Write(packet, 0, packet.Length);
    }
}

/// <summary>Sequential reader over a request payload (little-endian).</summary>
sealed class TdsReader
{
    readonly byte[] data;
    public int Pos;
    public TdsReader(byte[] data, int pos = 0) { this.data = data; Pos = pos; }
    public bool End => Pos >= data.Length;
    public byte Peek() => data[Pos];
    public byte Byte() => data[Pos++];
    public ushort UShort() { var v = BitConverter.ToUInt16(data, Pos); Pos += 2; return v; }
    public int Int() { var v = BitConverter.ToInt32(data, Pos); Pos += 4; return v; }
    public uint UInt() { var v = BitConverter.ToUInt32(data, Pos); Pos += 4; return v; }
    public long Long() { var v = BitConverter.ToInt64(data, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(data, Pos, b, 0, n); Pos += n; return b; }
    public string Unicode(int chars) { var s = Encoding.Unicode.GetString(data, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => Unicode(Byte());

    /// <summary>Skips ALL_HEADERS (TDS 7.2+), whose first DWORD is its own total length.</summary>
    public void SkipAllHeaders()
    {
        // The ALL_HEADERS block is skipped without being read, so its transaction descriptor and
        // outstanding request count are ignored in this stub, whereas SQL Server uses the
        // transaction descriptor to place the request in the session's transaction.
        if (data.Length - Pos >= 4) { int total = BitConverter.ToInt32(data, Pos); if (total >= 4 && total <= data.Length - Pos) Pos += total; }
    }

    /// <summary>Reads a PLP value; null for PLP_NULL.</summary>
    public byte[] Plp()
    {
        ulong total = (ulong)Long();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = Int();
            if (chunk == 0) break;
            ms.Write(data, Pos, chunk);
            Pos += chunk;
        }
        return ms.ToArray();
    }
}

/// <summary>Builds a response and sends it as packets of the negotiated size.</summary>
sealed class TdsWriter
{
    readonly TdsConnection conn;
    readonly MemoryStream buf = new();
    public TdsWriter(TdsConnection conn) { this.conn = conn; }

    /// <summary>Sends full packets; called only between complete tokens/rows so that a row
    /// that fails half-way can still be dropped with Truncate.</summary>
    public void Spill()
    {
        int max = conn.PacketSize - 8;
        if (buf.Length <= max) return;
        var all = buf.ToArray();
        int off = 0;
        while (all.Length - off > max) { conn.WritePacket(all, off, max, false); off += max; }
        buf.SetLength(0);
        buf.Write(all, off, all.Length - off);
    }

    public void Flush() { Spill(); var all = buf.ToArray(); buf.SetLength(0); conn.WritePacket(all, 0, all.Length, true); }

    public long Mark() => buf.Length;
    public void Truncate(long mark) => buf.SetLength(mark);
    public void Byte(byte b) => buf.WriteByte(b);
    public void Bytes(byte[] b) => buf.Write(b, 0, b.Length);
    public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void Long(long v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s) { if (s.Length > 255) s = s.Substring(0, 255); Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;

    public void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        Byte(token); UShort(status); UShort(curCmd); Long(rows);
    }

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        Byte(0xE3); UShort(1 + newValue.Length + oldValue.Length); Byte(type); Bytes(newValue); Bytes(oldValue);
    }

    public static byte[] BVarCharBytes(string s) { var b = new byte[1 + s.Length * 2]; b[0] = (byte)s.Length; Encoding.Unicode.GetBytes(s, 0, s.Length, b, 1); return b; }
    public static byte[] BVarByte(byte[] v) { var b = new byte[1 + v.Length]; b[0] = (byte)v.Length; Buffer.BlockCopy(v, 0, b, 1, v.Length); return b; }

    public void Error(int number, string message, string proc)
    {
        var body = new MemoryStream();
        var w = new BinaryWriter(body, Encoding.Unicode);
        if (message.Length > 32000) message = message.Substring(0, 32000);
        if (proc.Length > 255) proc = proc.Substring(0, 255);
        // State is always 1 and class (severity) always 16 in this stub, whereas SQL Server
        // reports the actual state and severity of each error, for example severity 14 for
        // permission errors.
        w.Write(number); w.Write((byte)1); w.Write((byte)16);
        w.Write((ushort)message.Length); w.Write(Encoding.Unicode.GetBytes(message));
        // The server name is always sent empty (length 0) in this stub, whereas SQL Server fills
        // in its instance name here.
        w.Write((byte)0);
        w.Write((byte)proc.Length); w.Write(Encoding.Unicode.GetBytes(proc));
        // The line number is always 1 in this stub, whereas SQL Server reports the line of the
        // batch or procedure where the error was raised.
        w.Write(1);
        w.Flush();
        Byte(0xAA); UShort((int)body.Length); Bytes(body.ToArray());
    }
}

/// <summary>TYPE_INFO of a parameter or column.</summary>
sealed class TypeInfo
{
    public byte Type;
    public int Len;          // byte/ushort/long length as sent; 0xFFFF = PLP for the big var types
    public byte Prec, Scale;
    public byte[] Collation;
    public string TvpTypeName;

    public bool IsPlp => (Type == 0xA5 || Type == 0xA7 || Type == 0xE7 || Type == 0xAD || Type == 0xAF || Type == 0xEF) && Len == 0xFFFF;

    public static TypeInfo Make(byte type, int len = 0, byte prec = 0, byte scale = 0) =>
        new TypeInfo { Type = type, Len = len, Prec = prec, Scale = scale, Collation = (type == 0xE7 || type == 0xA7 || type == 0xEF || type == 0xAF) ? Tds.DefaultCollation : null };
}

static class Tds
{
    // Polish_CI_AS (LCID 0x0415, code page 1250): the client encodes varchar parameters with it.
    public static readonly byte[] DefaultCollation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
    static readonly DateTime Epoch1900 = new(1900, 1, 1);

    static Tds() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); }

    public static Encoding CollationEncoding(byte[] collation)
    {
        if (collation == null) return Encoding.GetEncoding(1250);
        int lcid = (collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16)) & 0xFFFF;
        int sortId = collation[4];
        if ((collation[3] & 0x04) != 0) return Encoding.UTF8;
        // Any nonzero SQL sort ID outside 80–96 is treated as code page 1252 in this stub, whereas
        // SQL Server derives the code page from each sort order, so sort orders for other code
        // pages, such as Cyrillic ones, decode differently here.
        if (sortId != 0) return Encoding.GetEncoding(sortId >= 80 && sortId <= 96 ? 1250 : 1252);
        // LCIDs not listed below fall back to 1252 in this stub, whereas SQL Server maps them to
        // their own code pages, for example Japanese (0x11) to 932 and Thai (0x1E) to 874.
        int cp = (lcid & 0x3FF) switch
        {
            0x05 or 0x0E or 0x15 or 0x18 or 0x1A or 0x1B or 0x1C or 0x24 => 1250,
            0x19 or 0x22 or 0x23 or 0x02 or 0x2F => 1251,
            0x08 => 1253, 0x1F => 1254, 0x0D => 1255, 0x01 => 1256, 0x25 or 0x26 or 0x27 => 1257,
            _ => 1252,
        };
        return Encoding.GetEncoding(cp);
    }

    // ---------------- TYPE_INFO ----------------

    public static TypeInfo ReadTypeInfo(TdsReader r)
    {
        var t = new TypeInfo { Type = r.Byte() };
        switch (t.Type)
        {
            case 0x1F: t.Len = 0; break;                                   // NULLTYPE
            case 0x30: case 0x32: t.Len = 1; break;                        // INT1, BIT
            case 0x34: t.Len = 2; break;                                   // INT2
            case 0x38: case 0x3A: case 0x3B: case 0x7A: t.Len = 4; break;  // INT4, DATETIM4, FLT4, MONEY4
            case 0x3C: case 0x3D: case 0x3E: case 0x7F: t.Len = 8; break;  // MONEY, DATETIME, FLT8, INT8
            case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                t.Len = r.Byte(); break;                                   // GUID, INTN, BITN, FLTN, MONEYN, DATETIMN
            case 0x37: case 0x3F: case 0x6A: case 0x6C:
                t.Len = r.Byte(); t.Prec = r.Byte(); t.Scale = r.Byte(); break; // DECIMAL(N), NUMERIC(N)
            case 0x28: break;                                              // DATEN
            case 0x29: case 0x2A: case 0x2B: t.Scale = r.Byte(); break;    // TIMEN, DATETIME2N, DATETIMEOFFSETN
            case 0xA5: case 0xAD: t.Len = r.UShort(); break;               // BIGVARBINARY, BIGBINARY
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                t.Len = r.UShort(); t.Collation = r.Bytes(5); break;       // BIGVARCHAR, BIGCHAR, NVARCHAR, NCHAR
            case 0x23: case 0x63: t.Len = r.Int(); t.Collation = r.Bytes(5); break; // TEXT, NTEXT
            case 0x22: t.Len = r.Int(); break;                             // IMAGE
            case 0xF3:                                                     // TVP
                r.BVarChar(); r.BVarChar(); t.TvpTypeName = r.BVarChar();   // database, schema, type name
                break;
            // Types outside this switch, such as sql_variant (0x62), xml (0xF1) and CLR UDTs
            // (0xF0), make the stub throw, whereas SQL Server accepts them as parameter types.
            default: throw new NotSupportedException($"TDS type 0x{t.Type:X2} is not supported by the stand-in");
        }
        return t;
    }

    public static void WriteTypeInfo(TdsWriter w, TypeInfo t)
    {
        w.Byte(t.Type);
        switch (t.Type)
        {
            case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: w.Byte((byte)t.Len); break;
            case 0x6A: case 0x6C: w.Byte((byte)DecimalLength(t.Prec)); w.Byte(t.Prec); w.Byte(t.Scale); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: w.Byte(t.Scale); break;
            case 0xA5: case 0xAD: w.UShort(t.Len); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: w.UShort(t.Len); w.Bytes(t.Collation ?? DefaultCollation); break;
            // Only the nullable variable-length types are sent, so column metadata must first pass
            // through Nullable; fixed-length and text/ntext/image types reach this throw. SQL
            // Server itself can send those types in result metadata.
            default: throw new NotSupportedException($"cannot send TDS type 0x{t.Type:X2}");
        }
    }

    /// <summary>Maps fixed/legacy types to the nullable variable types used for return values.</summary>
    public static TypeInfo Nullable(TypeInfo t) => t.Type switch
    {
        0x30 => TypeInfo.Make(0x26, 1), 0x34 => TypeInfo.Make(0x26, 2), 0x38 => TypeInfo.Make(0x26, 4), 0x7F => TypeInfo.Make(0x26, 8),
        0x32 => TypeInfo.Make(0x68, 1), 0x3B => TypeInfo.Make(0x6D, 4), 0x3E => TypeInfo.Make(0x6D, 8),
        0x7A => TypeInfo.Make(0x6E, 4), 0x3C => TypeInfo.Make(0x6E, 8), 0x3A => TypeInfo.Make(0x6F, 4), 0x3D => TypeInfo.Make(0x6F, 8),
        0x37 => TypeInfo.Make(0x6A, 0, t.Prec, t.Scale), 0x3F => TypeInfo.Make(0x6C, 0, t.Prec, t.Scale),
        0x23 => TypeInfo.Make(0xA7, 0xFFFF), 0x63 => TypeInfo.Make(0xE7, 0xFFFF), 0x22 => TypeInfo.Make(0xA5, 0xFFFF),
        0x1F => TypeInfo.Make(0xE7, 0xFFFF),
        _ => t,
    };

    static int DecimalLength(byte prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

    // ---------------- values: decode ----------------

    /// <summary>Reads one value of the given type (parameter data / row data); DBNull for NULL.</summary>
    public static object ReadValue(TdsReader r, TypeInfo t)
    {
        switch (t.Type)
        {
            case 0x1F: return DBNull.Value;
            case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x7A: case 0x3C: case 0x3D: case 0x3E: case 0x7F:
                return Fixed(r, t.Type, t.Len);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                int len = r.Byte();
                if (len == 0) return DBNull.Value;
                if (t.Type == 0x24) return new Guid(r.Bytes(16));
                byte fixedType = t.Type switch
                {
                    0x26 => len switch { 1 => 0x30, 2 => 0x34, 4 => 0x38, _ => 0x7F },
                    0x68 => 0x32,
                    0x6D => len == 4 ? (byte)0x3B : (byte)0x3E,
                    0x6E => len == 4 ? (byte)0x7A : (byte)0x3C,
                    _ => len == 4 ? (byte)0x3A : (byte)0x3D,
                };
                return Fixed(r, fixedType, len);
            }
            case 0x37: case 0x3F: case 0x6A: case 0x6C:
            {
                int len = r.Byte();
                if (len == 0) return DBNull.Value;
                bool positive = r.Byte() == 1;
                var raw = r.Bytes(len - 1);
                var mag = new BigInteger(raw, isUnsigned: true);
                if (t.Scale <= 28 && mag.GetByteCount(isUnsigned: true) <= 12)
                {
                    var b = new byte[12]; Buffer.BlockCopy(raw, 0, b, 0, Math.Min(12, raw.Length));
                    return new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), !positive, t.Scale);
                }
                var d = (decimal)(mag / BigInteger.Pow(10, t.Scale));
                return positive ? d : -d;
            }
            case 0x28:
            {
                int len = r.Byte();
                if (len == 0) return DBNull.Value;
                return DateTime.MinValue.AddDays(ReadUInt(r, 3));
            }
            case 0x29: case 0x2A: case 0x2B:
            {
                int len = r.Byte();
                if (len == 0) return DBNull.Value;
                int timeLen = TimeLength(t.Scale);
                var time = TimeSpan.FromTicks(ReadUInt(r, timeLen) * Pow10(7 - t.Scale));
                if (t.Type == 0x29) return time;
                var dt = DateTime.MinValue.AddDays(ReadUInt(r, 3)).Add(time);
                if (t.Type == 0x2A) return dt;
                short offset = (short)r.UShort();
                return new DateTimeOffset(dt.AddMinutes(offset), TimeSpan.FromMinutes(offset));
            }
            case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
            {
                byte[] bytes;
                if (t.IsPlp) bytes = r.Plp();
                else { int len = r.UShort(); bytes = len == 0xFFFF ? null : r.Bytes(len); }
                if (bytes == null) return DBNull.Value;
                return BytesToValue(t, bytes);
            }
            case 0x22: case 0x23: case 0x63:
            {
                // text/ntext/image parameter data: a text pointer length byte may precede it in
                // row data, but in RPC parameters it is a plain LONGLEN value.
                int len = r.Int();
                if (len == -1) return DBNull.Value;
                return BytesToValue(t, r.Bytes(len));
            }
            default: throw new NotSupportedException($"TDS type 0x{t.Type:X2} is not supported by the stand-in");
        }
    }

    static object BytesToValue(TypeInfo t, byte[] bytes) => t.Type switch
    {
        0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(bytes),
        0xA7 or 0xAF or 0x23 => CollationEncoding(t.Collation).GetString(bytes),
        _ => bytes,
    };

    static object Fixed(TdsReader r, byte type, int len)
    {
        switch (type)
        {
            case 0x30: return r.Byte();
            case 0x32: return r.Byte() != 0;
            case 0x34: return (short)r.UShort();
            case 0x38: return r.Int();
            case 0x7F: return r.Long();
            case 0x3B: { var v = BitConverter.ToSingle(r.Bytes(4), 0); return v; }
            case 0x3E: { var v = BitConverter.ToDouble(r.Bytes(8), 0); return v; }
            case 0x7A: return r.Int() / 10000m;
            case 0x3C: { long hi = r.Int(); long lo = r.UInt(); return ((hi << 32) | lo) / 10000m; }
            case 0x3A: { int days = r.UShort(); int mins = r.UShort(); return Epoch1900.AddDays(days).AddMinutes(mins); }
            case 0x3D:
            {
                int days = r.Int(); uint ticks = r.UInt();
                return Epoch1900.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
            }
        }
        throw new NotSupportedException();
    }

    static long ReadUInt(TdsReader r, int n) { long v = 0; for (int i = 0; i < n; i++) v |= (long)r.Byte() << (8 * i); return v; }
    static int TimeLength(int scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
    static long Pow10(int n) { long v = 1; while (n-- > 0) v *= 10; return v; }

    // ---------------- values: encode ----------------

    /// <summary>Writes one value in the given (nullable) type, converting it first.</summary>
    public static void WriteValue(TdsWriter w, TypeInfo t, object value)
    {
        bool isNull = value == null || value is DBNull;
        if (!isNull) value = Convert(value, t);
        switch (t.Type)
        {
            case 0x26:
                if (isNull) { w.Byte(0); return; }
                w.Byte((byte)t.Len);
                long l = (long)value;
                for (int i = 0; i < t.Len; i++) w.Byte((byte)(l >> (8 * i)));
                return;
            case 0x68:
                if (isNull) { w.Byte(0); return; }
                w.Byte(1); w.Byte((bool)value ? (byte)1 : (byte)0); return;
            case 0x6D:
                if (isNull) { w.Byte(0); return; }
                w.Byte((byte)t.Len);
                w.Bytes(t.Len == 4 ? BitConverter.GetBytes((float)(double)value) : BitConverter.GetBytes((double)value));
                return;
            case 0x6E:
            {
                if (isNull) { w.Byte(0); return; }
                long m = (long)decimal.Round((decimal)value * 10000m);
                w.Byte((byte)t.Len);
                if (t.Len == 4) w.Int((int)m); else { w.Int((int)(m >> 32)); w.Int((int)m); }
                return;
            }
            case 0x6F:
            {
                if (isNull) { w.Byte(0); return; }
                var dt = (DateTime)value;
                // Dates before 1753-01-01 are clamped to that day in this stub, whereas SQL Server
                // rejects such values for datetime with an out-of-range conversion error.
                if (dt < new DateTime(1753, 1, 1)) dt = new DateTime(1753, 1, 1);
                w.Byte((byte)t.Len);
                if (t.Len == 4)
                {
                    var mins = (int)Math.Round(dt.TimeOfDay.TotalMinutes);
                    w.UShort((dt.Date - Epoch1900).Days); w.UShort(mins);
                    return;
                }
                int days = (dt.Date - Epoch1900).Days;
                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                // A time that rounds up to a full day of 1/300-second ticks rolls into the next
                // day. For example, 23:59:59.999 gives 25919999.7 ticks, which rounds to 25920000
                // (300 × 86400), so days grows by one and ticks becomes 0.
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                w.Int(days); w.Int((int)ticks);
                return;
            }
            case 0x6A: case 0x6C:
            {
                if (isNull) { w.Byte(0); return; }
                var d = decimal.Round((decimal)value, Math.Min((int)t.Scale, 28));
                var bits = decimal.GetBits(d);
                int scale = (bits[3] >> 16) & 0xFF;
                var mag = new BigInteger(new byte[] {
                    (byte)bits[0], (byte)(bits[0] >> 8), (byte)(bits[0] >> 16), (byte)(bits[0] >> 24),
                    (byte)bits[1], (byte)(bits[1] >> 8), (byte)(bits[1] >> 16), (byte)(bits[1] >> 24),
                    (byte)bits[2], (byte)(bits[2] >> 8), (byte)(bits[2] >> 16), (byte)(bits[2] >> 24) }, isUnsigned: true);
                if (scale < t.Scale) mag *= BigInteger.Pow(10, t.Scale - scale);
                else if (scale > t.Scale) mag /= BigInteger.Pow(10, scale - t.Scale);
                int len = DecimalLength(t.Prec);
                var raw = mag.ToByteArray(isUnsigned: true);
                if (raw.Length > len - 1) throw new OverflowException($"value {value} does not fit decimal({t.Prec},{t.Scale})");
                w.Byte((byte)len); w.Byte(d < 0 ? (byte)0 : (byte)1);
                var fixedBytes = new byte[len - 1]; Buffer.BlockCopy(raw, 0, fixedBytes, 0, raw.Length);
                w.Bytes(fixedBytes);
                return;
            }
            case 0x24:
                if (isNull) { w.Byte(0); return; }
                w.Byte(16); w.Bytes(((Guid)value).ToByteArray()); return;
            case 0x28:
                if (isNull) { w.Byte(0); return; }
                w.Byte(3); WriteUInt(w, ((DateTime)value).Date.Ticks / TimeSpan.TicksPerDay, 3); return;
            case 0x29: case 0x2A: case 0x2B:
            {
                if (isNull) { w.Byte(0); return; }
                int tl = TimeLength(t.Scale);
                DateTime dt; TimeSpan time; short offset = 0;
                if (t.Type == 0x29) { time = (TimeSpan)value; dt = DateTime.MinValue; if (time < TimeSpan.Zero) time = TimeSpan.Zero; }
                else if (t.Type == 0x2A) { dt = (DateTime)value; time = dt.TimeOfDay; }
                else { var dto = (DateTimeOffset)value; dt = dto.UtcDateTime; time = dt.TimeOfDay; offset = (short)dto.Offset.TotalMinutes; }
                w.Byte((byte)(tl + (t.Type == 0x29 ? 0 : 3) + (t.Type == 0x2B ? 2 : 0)));
                WriteUInt(w, time.Ticks / Pow10(7 - t.Scale), tl);
                if (t.Type != 0x29) WriteUInt(w, dt.Date.Ticks / TimeSpan.TicksPerDay, 3);
                if (t.Type == 0x2B) w.UShort(offset);
                return;
            }
            case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
            {
                byte[] bytes = null;
                if (!isNull)
                {
                    bytes = t.Type switch
                    {
                        0xE7 or 0xEF => Encoding.Unicode.GetBytes((string)value),
                        0xA7 or 0xAF => CollationEncoding(t.Collation).GetBytes((string)value),
                        _ => (byte[])value,
                    };
                    // A value longer than the declared non-PLP length is cut silently in this
                    // stub, to an even byte count for Unicode types. SQL Server raises a
                    // truncation error instead of sending shortened data in that case.
                    if (!t.IsPlp && bytes.Length > t.Len) Array.Resize(ref bytes, t.Type is 0xE7 or 0xEF ? t.Len & ~1 : t.Len);
                }
                if (t.IsPlp)
                {
                    if (bytes == null) { w.Long(-1); return; }
                    w.Long(bytes.Length);
                    if (bytes.Length > 0) { w.Int(bytes.Length); w.Bytes(bytes); }
                    w.Int(0);
                    return;
                }
                if (bytes == null) { w.UShort(0xFFFF); return; }
                w.UShort(bytes.Length); w.Bytes(bytes);
                return;
            }
        }
        throw new NotSupportedException($"cannot send TDS type 0x{t.Type:X2}");
    }

    static void WriteUInt(TdsWriter w, long v, int n) { for (int i = 0; i < n; i++) w.Byte((byte)(v >> (8 * i))); }

    /// <summary>Converts a MariaDB/.NET value to the CLR type WriteValue expects for the TDS type.</summary>
    static object Convert(object v, TypeInfo t)
    {
        var inv = CultureInfo.InvariantCulture;
        if (v is byte[] b && t.Type is not (0xA5 or 0xAD)) v = Encoding.UTF8.GetString(b);
        switch (t.Type)
        {
            case 0x26:
                if (v is ulong ul) return unchecked((long)ul);
                if (v is bool bl) return bl ? 1L : 0L;
                if (v is string s1) return long.Parse(s1.Trim(), inv);
                return System.Convert.ToInt64(v, inv);
            case 0x68:
                if (v is string s2) return s2.Trim() is "1" or "true" or "True";
                return System.Convert.ToBoolean(v, inv);
            case 0x6D: return System.Convert.ToDouble(v, inv);
            case 0x6E: case 0x6A: case 0x6C: return System.Convert.ToDecimal(v, inv);
            case 0x6F: case 0x28: case 0x2A:
                if (v is DateTimeOffset dto1) return dto1.DateTime;
                if (v is string s3) return DateTime.Parse(s3, inv);
                return System.Convert.ToDateTime(v, inv);
            case 0x2B:
                if (v is DateTime dt) return new DateTimeOffset(DateTime.SpecifyKind(dt, DateTimeKind.Unspecified), TimeSpan.Zero);
                if (v is string s4) return DateTimeOffset.Parse(s4, inv);
                return (DateTimeOffset)v;
            case 0x29:
                if (v is DateTime dt2) return dt2.TimeOfDay;
                if (v is string s5) return TimeSpan.Parse(s5, inv);
                return (TimeSpan)v;
            case 0x24:
                if (v is string s6) return Guid.Parse(s6);
                return (Guid)v;
            case 0xA5: case 0xAD:
                if (v is byte[]) return v;
                if (v is Guid g) return g.ToByteArray();
                return Encoding.UTF8.GetBytes(System.Convert.ToString(v, inv));
            default:
                if (v is DateTime dt3) return dt3.ToString(dt3.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.FFFFFFF", inv);
                if (v is bool b2) return b2 ? "1" : "0";
                return System.Convert.ToString(v, inv);
        }
    }
}
