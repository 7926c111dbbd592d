// Stand-in for SQL Server: the TDS 7.4 packets, tokens and data types that Mono's System.Data.SqlClient speaks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>An error the server reports to the client as an ERROR token.</summary>
    class SqlError : Exception
    {
        public int Number;
        public byte Class;

        public SqlError(int number, string message, byte cls = 16) : base(message)
        {
            Number = number;
            Class = cls;
        }
    }

    /// <summary>One result column: its name and TDS type (Len -1 means a (max) type sent in PLP chunks).</summary>
    class Col
    {
        public string Name;
        public byte Type;
        public int Len;
        public byte Prec, Scale;
    }

    /// <summary>Reads the fields of a client message.</summary>
    class Buf
    {
        public byte[] B;
        public int P;

        public Buf(byte[] b, int p = 0) { B = b; P = p; }

        public bool End => P >= B.Length;
        public byte U8() => B[P++];
        public int U16() { P += 2; return B[P - 2] | B[P - 1] << 8; }
        public int I32() { P += 4; return BitConverter.ToInt32(B, P - 4); }
        public long I64() { P += 8; return BitConverter.ToInt64(B, P - 8); }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(B, P, r, 0, n); P += n; return r; }
        public string Ucs(int chars) { P += chars * 2; return Encoding.Unicode.GetString(B, P - chars * 2, chars * 2); }

        /// <summary>Skips the ALL_HEADERS block that starts SQL batch, RPC and transaction requests.</summary>
        public void SkipHeaders() { P += BitConverter.ToInt32(B, P); }

        /// <summary>Reads a TYPE_INFO and the value that follows it (an RPC parameter).</summary>
        public object Value()
        {
            byte t = U8();
            // SQL Server accepts RPC parameters of every TDS type. This reader knows only INTN,
            // BITN, GUID, DATETIME2 and NVARCHAR, and answers any other type with error 8009.
            switch (t)
            {
                case 0x26: case 0x68: case 0x24:
                    {
                        U8();
                        int n = U8();
                        if (n == 0) return DBNull.Value;
                        var b = new Buf(Bytes(n));
                        if (t == 0x26) return n == 4 ? b.I32() : (object)b.I64();
                        if (t == 0x68) return b.U8() != 0;
                        return new Guid(b.B);
                    }
                case 0x2A:
                    {
                        byte scale = U8();
                        int n = U8();
                        if (n == 0) return DBNull.Value;
                        var b = Bytes(n);
                        long units = 0;
                        for (int i = n - 4; i >= 0; i--) units = units << 8 | b[i];
                        var day = new DateTime(1, 1, 1).AddDays(b[n - 3] | b[n - 2] << 8 | b[n - 1] << 16);
                        return day.AddTicks(units * (long)Math.Pow(10, 7 - scale));
                    }
                case 0xE7:
                    {
                        int max = U16();
                        P += 5;
                        byte[] data;
                        if (max == 0xFFFF)
                        {
                            var ms = new MemoryStream();
                            if (I64() == -1) data = null;
                            else
                            {
                                for (int n; (n = I32()) != 0;) ms.Write(Bytes(n), 0, n);
                                data = ms.ToArray();
                            }
                        }
                        else
                        {
                            int n = U16();
                            data = n == 0xFFFF ? null : Bytes(n);
                        }
                        if (data == null) return DBNull.Value;
                        return Encoding.Unicode.GetString(data);
                    }
                default:
                    throw new SqlError(8009, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x" + t.ToString("X2") + " is not supported here.");
            }
        }
    }

    /// <summary>Builds the tokens of one server response.</summary>
    class Writer
    {
        public MemoryStream M = new MemoryStream();

        public void U8(int v) => M.WriteByte((byte)v);
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void I32(int v) => Raw(BitConverter.GetBytes(v));
        public void I64(long v) => Raw(BitConverter.GetBytes(v));
        public void Raw(byte[] b) => M.Write(b, 0, b.Length);
        public void BVar(string s) { s = s ?? ""; U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public void UsVar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Writes a token whose body is preceded by its 2-byte length.</summary>
        public void Sized(byte token, Action<Writer> body)
        {
            var w = new Writer();
            body(w);
            U8(token);
            U16((int)w.M.Length);
            w.M.WriteTo(M);
        }

        public void Done(byte token, int status, long count)
        {
            // CurCmd is always written as 0 here, where SQL Server fills it with the kind of
            // statement that produced this DONE token.
            U8(token); U16(status); U16(0); I64(count);
        }

        public void Message(int number, string text, byte cls, bool info = false)
        {
            Sized(info ? (byte)0xAB : (byte)0xAA, w =>
            {
                // State and line number are always 1 and the procedure name is empty, where SQL
                // Server sends the error's real state, the procedure and the line of the batch
                // that failed.
                w.I32(number); w.U8(1); w.U8(cls); w.UsVar(text);
                w.BVar(Environment.MachineName); w.BVar(""); w.I32(1);
            });
        }

        public void EnvChange(byte type, string newValue, string oldValue) =>
            Sized(0xE3, w => { w.U8(type); w.BVar(newValue); w.BVar(oldValue); });

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue) =>
            Sized(0xE3, w => { w.U8(type); w.U8(newValue.Length); w.Raw(newValue); w.U8(oldValue.Length); w.Raw(oldValue); });

        public void LoginAck()
        {
            Sized(0xAD, w =>
            {
                // TDS 7.4 is always acknowledged, whatever version the client's login asked for,
                // where SQL Server answers with the lower of the two versions.
                w.U8(1); w.Raw(new byte[] { 0x74, 0, 0, 4 });
                w.BVar("Microsoft SQL Server");
                w.Raw(Tds.Version);
            });
        }

        public void ColMetadata(List<Col> cols)
        {
            U8(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                // Every column is sent with user type 0 and flags 1, so each reads as nullable,
                // where SQL Server sends each column's real nullability and other flags.
                I32(0); U16(1); U8(c.Type);
                switch (c.Type)
                {
                    // Decimal columns always declare length 17, the widest, where SQL Server sizes
                    // the value by precision at 5, 9, 13 or 17 bytes.
                    case 0x6A: U8(17); U8(c.Prec); U8(c.Scale); break;
                    case 0xA5: U16(c.Len < 0 ? 0xFFFF : c.Len); break;
                    case 0xAF: case 0xE7: U16(c.Len < 0 ? 0xFFFF : c.Len); Raw(Tds.Collation); break;
                    default: U8(c.Len); break;
                }
                BVar(c.Name);
            }
        }

        public void Row(List<Col> cols, object[] values)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        void Value(Col c, object v)
        {
            var inv = CultureInfo.InvariantCulture;
            if (v == null || v is DBNull)
            {
                if (c.Len == -1) I64(-1);
                else if (c.Type >= 0xA5) U16(0xFFFF);
                else U8(0);
                return;
            }
            switch (c.Type)
            {
                case 0x26:
                    U8(c.Len); M.Write(BitConverter.GetBytes(Convert.ToInt64(v, inv)), 0, c.Len);
                    break;
                case 0x68: U8(1); U8(Convert.ToBoolean(v, inv) ? 1 : 0); break;
                case 0x6D: U8(8); Raw(BitConverter.GetBytes(Convert.ToDouble(v, inv))); break;
                case 0x6A:
                    decimal d = Convert.ToDecimal(v, inv);
                    var bits = decimal.GetBits(decimal.Truncate(Math.Abs(Math.Round(d, c.Scale)) * (decimal)Math.Pow(10, c.Scale)));
                    U8(17); U8(d < 0 ? 0 : 1); I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                    break;
                case 0x6F:
                    var dt = Tds.Date(v);
                    long t300 = (long)Math.Round(dt.TimeOfDay.Ticks / 100000m * 3);
                    U8(8); I32((dt.Date - Tds.Epoch).Days); I32((int)t300);
                    break;
                case 0x24:
                    U8(16); Raw(v is Guid g ? g.ToByteArray() : v is byte[] gb ? gb : new Guid(v.ToString()).ToByteArray());
                    break;
                default:
                    byte[] data = v as byte[];
                    if (data == null)
                    {
                        string s = Convert.ToString(v, inv);
                        data = (c.Type == 0xA5 ? Encoding.UTF8 : c.Type == 0xE7 ? Encoding.Unicode : Tds.Ansi).GetBytes(s);
                    }
                    if (c.Len != -1) { U16(data.Length); Raw(data); break; }
                    I64(data.Length);
                    if (data.Length > 0) { I32(data.Length); Raw(data); }
                    I32(0);
                    break;
            }
        }
    }

    /// <summary>Packet framing on the client's socket.</summary>
    class Tds
    {
        public static readonly DateTime Epoch = new DateTime(1900, 1, 1);
        public static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        // Latin1_General_CI_AS: LCID 0x0409 with the ignore-case, ignore-kana and ignore-width flags.
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x00 };
        // Reported as SQL Server 11.0.7001 (2012).
        public static readonly byte[] Version = { 11, 0, 0x1B, 0x59 };

        readonly Stream s;
        public int PacketSize = 4096;
        public short Spid;

        public Tds(Stream stream, short spid) { s = stream; Spid = spid; }

        public static DateTime Date(object v) => v is DateTime d ? d : DateTime.Parse(v.ToString(), CultureInfo.InvariantCulture);

        byte[] Exact(int n)
        {
            var b = new byte[n];
            for (int got = 0, r; got < n; got += r)
                if ((r = s.Read(b, got, n - got)) <= 0) return null;
            return b;
        }

        /// <summary>Reads one whole message; null when the client has gone.</summary>
        public byte[] Read(out byte type, out byte status)
        {
            var ms = new MemoryStream();
            type = status = 0;
            for (bool first = true; ; first = false)
            {
                var h = Exact(8);
                if (h == null) return null;
                if (first) { type = h[0]; status = h[1]; }
                var body = Exact((h[2] << 8 | h[3]) - 8);
                if (body == null) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        /// <summary>Sends a response (packet type 4), split into packets of the agreed size.</summary>
        public void Send(byte[] data)
        {
            int max = PacketSize - 8, id = 1;
            for (int off = 0; off < data.Length || off == 0; off += max, id++)
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var h = new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(Spid >> 8), (byte)Spid, (byte)id, 0 };
                s.Write(h, 0, 8);
                s.Write(data, off, n);
                if (last) break;
            }
            s.Flush();
        }
    }
}
