// Stand-in for Microsoft SQL Server: one client connection (PRELOGIN with optional TLS, LOGIN7,
// SQL batches, RPC calls of sp_executesql with typed parameters, transaction requests, ATTENTION).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Text;

namespace SqlServerStandIn
{
    class Session
    {
        const string ServerName = "SQLSTANDIN";
        static readonly Encoding Arabic = Encoding.GetEncoding(1256);

        readonly TcpClient client;
        readonly Server server;
        TdsStream tds;
        public string Database = "master";

        public Session(TcpClient client, Server server)
        {
            this.client = client;
            this.server = server;
        }

        public void Run()
        {
            try
            {
                Stream net = client.GetStream();
                tds = new TdsStream(net);
                byte type;
                byte[] msg = tds.ReadMessage(out type);
                if (msg == null || type != 0x12) return;
                byte encrypt = PreloginEncryption(msg);
                bool tls = encrypt == 1 || encrypt == 3;
                // A client that does not ask for encryption gets 2 (not supported) here, so its
                // LOGIN7, password included, travels in clear. SQL Server with a certificate would
                // answer 0 (off) and still encrypt the login packet alone.
                tds.WriteMessage(0x04, PreloginReply(tls ? (byte)1 : (byte)2));
                if (tls)
                {
                    PreloginTlsStream shim = new PreloginTlsStream(net);
                    SslStream ssl = new SslStream(shim, false);
                    ssl.AuthenticateAsServer(server.Certificate, false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
                    shim.Handshaking = false;
                    tds.Inner = ssl;
                }
                msg = tds.ReadMessage(out type);
                if (msg == null || type != 0x10 || !Login(msg)) return;
                while (true)
                {
                    msg = tds.ReadMessage(out type);
                    if (msg == null) return;
                    if (type == 0x01) Batch(msg);
                    else if (type == 0x03) Rpc(msg);
                    else if (type == 0x0E) Transaction(msg);
                    else if (type == 0x06)
                    {
                        TokenWriter w = new TokenWriter();
                        w.DoneToken(TokenWriter.Done, TokenWriter.DoneAttn, 0);
                        tds.WriteMessage(0x04, w.ToArray());
                    }
                    else
                    {
                        TokenWriter w = new TokenWriter();
                        w.Error(new TdsError(40000, 16, 1, "The stand-in does not serve TDS message type " + type + "."), ServerName);
                        w.DoneToken(TokenWriter.Done, TokenWriter.DoneError, 0);
                        tds.WriteMessage(0x04, w.ToArray());
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine("session: " + e); }
            finally
            {
                try { if (transaction != 0) server.Storage.Transaction(this, "rollback"); }
                catch (Exception e) { Console.Error.WriteLine("session: " + e.Message); }
                client.Close();
            }
        }

        static byte PreloginEncryption(byte[] m)
        {
            int p = 0;
            while (p < m.Length && m[p] != 0xFF)
            {
                int off = (m[p + 1] << 8) | m[p + 2];
                int len = (m[p + 3] << 8) | m[p + 4];
                if (m[p] == 1 && len >= 1) return m[off];
                p += 5;
            }
            return 2;
        }

        static byte[] PreloginReply(byte encrypt)
        {
            // VERSION (6), ENCRYPTION (1), INSTOPT (1), THREADID (0), MARS (1), terminator.
            byte[][] values =
            {
                new byte[] { 15, 0, 0x07, 0xD0, 0, 0 },
                new byte[] { encrypt },
                new byte[] { 0 },
                new byte[0],
                new byte[] { 0 },
            };
            MemoryStream ms = new MemoryStream();
            int off = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                ms.WriteByte((byte)i);
                ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off);
                ms.WriteByte((byte)(values[i].Length >> 8)); ms.WriteByte((byte)values[i].Length);
                off += values[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (byte[] v in values) ms.Write(v, 0, v.Length);
            return ms.ToArray();
        }

        bool Login(byte[] m)
        {
            int packetSize = BitConverter.ToInt32(m, 8);
            string user = LoginString(m, 40, false);
            string password = LoginString(m, 44, true);
            string database = LoginString(m, 68, false);
            if (database == "") database = "master";
            TokenWriter w = new TokenWriter();
            string[] users = server.User.Split('|'), passwords = server.Password.Split('|');
            int k = Array.FindIndex(users, u => string.Equals(user, u, StringComparison.OrdinalIgnoreCase));
            if (k < 0 || k >= passwords.Length || password != passwords[k])
            {
                w.Error(new TdsError(18456, 14, 1, "Login failed for user '" + user + "'."), ServerName);
                w.DoneToken(TokenWriter.Done, TokenWriter.DoneError, 0);
                tds.WriteMessage(0x04, w.ToArray());
                return false;
            }
            string name = server.Storage.Find(database);
            if (name == null)
            {
                w.Error(new TdsError(4060, 11, 1, "Cannot open database \"" + database + "\" requested by the login. The login failed."), ServerName);
                w.Error(new TdsError(18456, 14, 1, "Login failed for user '" + user + "'."), ServerName);
                w.DoneToken(TokenWriter.Done, TokenWriter.DoneError, 0);
                tds.WriteMessage(0x04, w.ToArray());
                return false;
            }
            Database = name;
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            w.EnvChange(1, name, "master");
            w.EnvChangeCollation();
            w.LoginAck("Microsoft SQL Server");
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.DoneToken(TokenWriter.Done, 0, 0);
            tds.WriteMessage(0x04, w.ToArray());
            tds.PacketSize = packetSize;
            return true;
        }

        static string LoginString(byte[] m, int at, bool password)
        {
            int off = BitConverter.ToUInt16(m, at);
            int len = BitConverter.ToUInt16(m, at + 2) * 2;
            if (len == 0 || off + len > m.Length) return "";
            byte[] b = new byte[len];
            Buffer.BlockCopy(m, off, b, 0, len);
            if (password)
                for (int i = 0; i < b.Length; i++)
                {
                    int x = b[i] ^ 0xA5;
                    b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4));
                }
            return Encoding.Unicode.GetString(b);
        }

        static int SkipHeaders(byte[] m)
        {
            if (m.Length < 4) return 0;
            int total = BitConverter.ToInt32(m, 0);
            return total >= 4 && total <= m.Length ? total : 0;
        }

        void Batch(byte[] m)
        {
            int p = SkipHeaders(m);
            string text = Encoding.Unicode.GetString(m, p, m.Length - p);
            TokenWriter w = new TokenWriter();
            try
            {
                ExecResult r = server.Storage.Execute(this, text, null);
                WriteResult(w, r, TokenWriter.Done, 0);
            }
            catch (TdsError e)
            {
                w = new TokenWriter();
                w.Error(e, ServerName);
                w.DoneToken(TokenWriter.Done, TokenWriter.DoneError, 0);
            }
            tds.WriteMessage(0x04, w.ToArray());
        }

        // A transaction manager request: begin (5), commit (7) or rollback (8) of the session's
        // transaction, answered with the transaction's descriptor as SQL Server does.
        long transaction;

        void Transaction(byte[] m)
        {
            int p = SkipHeaders(m);
            // Only the request type is read. The isolation level and name that follow a begin
            // request are ignored, and so is the flag on commit or rollback that starts a new
            // transaction, though SQL Server acts on both. Save-point requests (9) get error 40000
            // here.
            int request = BitConverter.ToUInt16(m, p);
            TokenWriter w = new TokenWriter();
            try
            {
                byte[] none = new byte[0];
                if (request == 5)
                {
                    server.Storage.Transaction(this, "begin");
                    transaction = DateTime.UtcNow.Ticks;
                    w.EnvChange(8, BitConverter.GetBytes(transaction), none);
                }
                else if (request == 7 || request == 8)
                {
                    if (transaction == 0)
                        throw request == 7
                            ? new TdsError(3902, 16, 1, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.")
                            : new TdsError(3903, 16, 1, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    server.Storage.Transaction(this, request == 7 ? "commit" : "rollback");
                    w.EnvChange((byte)(request == 7 ? 9 : 10), none, BitConverter.GetBytes(transaction));
                    transaction = 0;
                }
                else
                    throw new TdsError(40000, 16, 1, "The stand-in does not serve transaction request " + request + ".");
                w.DoneToken(TokenWriter.Done, 0, 0);
            }
            catch (TdsError e)
            {
                w = new TokenWriter();
                w.Error(e, ServerName);
                w.DoneToken(TokenWriter.Done, TokenWriter.DoneError, 0);
            }
            tds.WriteMessage(0x04, w.ToArray());
        }

        void Rpc(byte[] m)
        {
            TokenWriter w = new TokenWriter();
            try
            {
                int p = SkipHeaders(m);
                int nameLen = BitConverter.ToUInt16(m, p); p += 2;
                string proc;
                if (nameLen == 0xFFFF)
                {
                    int id = BitConverter.ToUInt16(m, p); p += 2;
                    proc = id == 10 ? "sp_executesql" : "procedure " + id;
                }
                else
                {
                    proc = Encoding.Unicode.GetString(m, p, nameLen * 2); p += nameLen * 2;
                }
                p += 2; // option flags
                List<KeyValuePair<string, object>> pars = new List<KeyValuePair<string, object>>();
                while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF && m[p] != 0xFE)
                {
                    int nl = m[p++];
                    string name = Encoding.Unicode.GetString(m, p, nl * 2); p += nl * 2;
                    // The status flags, the output flag among them, are skipped. SQL Server sends
                    // each output parameter back in a RETURNVALUE token, which this stub never
                    // writes, so output parameters keep their old values on the client.
                    p++; // status flags
                    object v = ReadValue(m, ref p);
                    pars.Add(new KeyValuePair<string, object>(name, v));
                }
                string bare = proc.Replace("[", "").Replace("]", "").ToLowerInvariant();
                // Only sp_executesql is run, whether it is named or given as procedure id 10. Any
                // other procedure, which SQL Server would run, gets error 2812.
                if (bare != "sp_executesql" && bare != "sys.sp_executesql" && bare != "dbo.sp_executesql")
                    throw new TdsError(2812, 16, 62, "Could not find stored procedure '" + proc + "'.");
                if (pars.Count == 0 || !(pars[0].Value is string))
                    throw new TdsError(214, 16, 2, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
                Dictionary<string, object> values = new Dictionary<string, object>();
                // The declaration list in parameter 1 is never read, so each value keeps the type
                // it arrived with. SQL Server would convert it to the declared type. Names are
                // matched after dropping the @ and lower-casing.
                for (int i = 2; i < pars.Count; i++)
                    values[pars[i].Key.TrimStart('@').ToLowerInvariant()] = pars[i].Value;
                ExecResult r = server.Storage.Execute(this, (string)pars[0].Value, values);
                WriteResult(w, r, TokenWriter.DoneInProc, TokenWriter.DoneMore);
                w.ReturnStatus(0);
                w.DoneToken(TokenWriter.DoneProc, 0, 0);
            }
            catch (TdsError e)
            {
                w = new TokenWriter();
                w.Error(e, ServerName);
                w.DoneToken(TokenWriter.DoneProc, TokenWriter.DoneError, 0);
            }
            tds.WriteMessage(0x04, w.ToArray());
        }

        static void WriteResult(TokenWriter w, ExecResult r, byte doneToken, ushort lastMore)
        {
            if (r.NewDatabase != null) w.EnvChange(1, r.NewDatabase, r.OldDatabase);
            if (r.Sets.Count == 0)
            {
                w.DoneToken(doneToken, (ushort)((r.RowsAffected >= 0 ? TokenWriter.DoneCount : 0) | lastMore), Math.Max(0, r.RowsAffected), r.CurCmd);
                return;
            }
            for (int i = 0; i < r.Sets.Count; i++)
            {
                ResultSet s = r.Sets[i];
                w.ColMetadata(s);
                foreach (object[] row in s.Rows) w.Row(s, row);
                ushort more = i < r.Sets.Count - 1 ? TokenWriter.DoneMore : lastMore;
                w.DoneToken(doneToken, (ushort)(TokenWriter.DoneCount | more), s.Rows.Count, 0xC1);
            }
        }

        // ---- RPC parameter values (TYPE_INFO followed by the value) ----

        static object ReadValue(byte[] m, ref int p)
        {
            byte t = m[p++];
            switch (t)
            {
                case 0x1F: return null;
                case 0x30: return (long)m[p++];
                case 0x32: return (long)(m[p++] != 0 ? 1 : 0);
                case 0x34: p += 2; return (long)BitConverter.ToInt16(m, p - 2);
                case 0x38: p += 4; return (long)BitConverter.ToInt32(m, p - 4);
                case 0x7F: p += 8; return BitConverter.ToInt64(m, p - 8);
                case 0x3B: p += 4; return (double)BitConverter.ToSingle(m, p - 4);
                case 0x3E: p += 8; return BitConverter.ToDouble(m, p - 8);
                case 0x3D: return Fixed(m, ref p, 0x6F, 8);
                case 0x3A: return Fixed(m, ref p, 0x6F, 4);
                case 0x3C: return Fixed(m, ref p, 0x6E, 8);
                case 0x7A: return Fixed(m, ref p, 0x6E, 4);
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                    {
                        p++; // max length
                        int len = m[p++];
                        if (len == 0) return null;
                        return Fixed(m, ref p, t, len);
                    }
                case 0x6A: case 0x6C:
                    {
                        p++; // max length
                        p++; // precision
                        int scale = m[p++];
                        int len = m[p++];
                        if (len == 0) return null;
                        bool positive = m[p] == 1;
                        double v = 0;
                        // The magnitude is built up in a double, so decimal and numeric values
                        // with more digits than a double holds lose their low digits. SQL Server
                        // keeps the exact value.
                        for (int i = len - 1; i >= 1; i--) v = v * 256 + m[p + i];
                        p += len;
                        v /= Math.Pow(10, scale);
                        return positive ? v : -v;
                    }
                case 0x28:
                    {
                        int len = m[p++];
                        if (len == 0) return null;
                        DateTime d = new DateTime(1, 1, 1).AddDays(Int24(m, p));
                        p += 3;
                        return Storage.FormatDate(d);
                    }
                case 0x29:
                    {
                        int scale = m[p++];
                        int len = m[p++];
                        if (len == 0) return null;
                        long ticks = Time(m, p, len, scale);
                        p += len;
                        return Storage.FormatDate(new DateTime(1900, 1, 1).AddTicks(ticks));
                    }
                case 0x2A: case 0x2B:
                    {
                        int scale = m[p++];
                        int len = m[p++];
                        if (len == 0) return null;
                        int tl = len - 3 - (t == 0x2B ? 2 : 0);
                        long ticks = Time(m, p, tl, scale);
                        DateTime d = new DateTime(1, 1, 1).AddDays(Int24(m, p + tl)).AddTicks(ticks);
                        if (t == 0x2B) d = d.AddMinutes(BitConverter.ToInt16(m, p + tl + 3));
                        p += len;
                        return Storage.FormatDate(d);
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        int max = BitConverter.ToUInt16(m, p); p += 2;
                        // The collation is skipped, and varchar and char bytes are always decoded
                        // as code page 1256 below. SQL Server would use the code page of the
                        // collation sent with the value. The text case further down does the same.
                        p += 5; // collation
                        byte[] b = max == 0xFFFF ? Plp(m, ref p) : UShortData(m, ref p);
                        if (b == null) return null;
                        return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(b) : Arabic.GetString(b);
                    }
                case 0xA5: case 0xAD:
                    {
                        int max = BitConverter.ToUInt16(m, p); p += 2;
                        return max == 0xFFFF ? Plp(m, ref p) : UShortData(m, ref p);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        p += 4; // max length
                        if (t != 0x22) p += 5; // collation
                        int len = BitConverter.ToInt32(m, p); p += 4;
                        if (len < 0) return null;
                        byte[] b = new byte[len];
                        Buffer.BlockCopy(m, p, b, 0, len); p += len;
                        if (t == 0x22) return b;
                        return t == 0x63 ? Encoding.Unicode.GetString(b) : Arabic.GetString(b);
                    }
                case 0xF1:
                    {
                        bool schema = m[p++] != 0;
                        if (schema)
                        {
                            p += 1 + m[p] * 2;
                            p += 1 + m[p] * 2;
                            p += 2 + BitConverter.ToUInt16(m, p) * 2;
                        }
                        byte[] b = Plp(m, ref p);
                        return b == null ? null : Encoding.Unicode.GetString(b);
                    }
            }
            throw new TdsError(8016, 16, 1, "The stand-in cannot read a parameter of TDS type 0x" + t.ToString("X2") + ".");
        }

        static object Fixed(byte[] m, ref int p, byte t, int len)
        {
            int at = p;
            p += len;
            switch (t)
            {
                case 0x26:
                    if (len == 1) return (long)m[at];
                    if (len == 2) return (long)BitConverter.ToInt16(m, at);
                    if (len == 4) return (long)BitConverter.ToInt32(m, at);
                    return BitConverter.ToInt64(m, at);
                case 0x68: return (long)(m[at] != 0 ? 1 : 0);
                case 0x6D: return len == 4 ? (double)BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
                case 0x6E:
                    if (len == 4) return BitConverter.ToInt32(m, at) / 10000.0;
                    return (((long)BitConverter.ToInt32(m, at) << 32) | BitConverter.ToUInt32(m, at + 4)) / 10000.0;
                case 0x6F:
                    if (len == 4)
                        return Storage.FormatDate(new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, at)).AddMinutes(BitConverter.ToUInt16(m, at + 2)));
                    DateTime d = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, at));
                    d = d.AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, at + 4) * 1000.0 / 300));
                    return Storage.FormatDate(d);
                case 0x24:
                    byte[] g = new byte[16];
                    Buffer.BlockCopy(m, at, g, 0, 16);
                    return new Guid(g).ToString().ToUpperInvariant();
            }
            return null;
        }

        /// <summary>
        /// Reads a three-byte little-endian day count. For example, bytes 01 02 03 give 1 + 2·256 +
        /// 3·65536 = 197121.
        /// </summary>
        static int Int24(byte[] m, int p) { return m[p] | (m[p + 1] << 8) | (m[p + 2] << 16); }

        static long Time(byte[] m, int p, int len, int scale)
        {
            long v = 0;
            for (int i = len - 1; i >= 0; i--) v = (v << 8) | m[p + i];
            // Scales a time stored with the given number of fractional digits up to 100-nanosecond
            // ticks. For example, a value of 5 at scale 5 is multiplied by 10 twice to give 500
            // ticks.
            for (int i = scale; i < 7; i++) v *= 10;
            return v;
        }

        static byte[] UShortData(byte[] m, ref int p)
        {
            int len = BitConverter.ToUInt16(m, p); p += 2;
            if (len == 0xFFFF) return null;
            byte[] b = new byte[len];
            Buffer.BlockCopy(m, p, b, 0, len); p += len;
            return b;
        }

        static byte[] Plp(byte[] m, ref int p)
        {
            ulong total = BitConverter.ToUInt64(m, p); p += 8;
            // A total of all ones marks a null value. Otherwise chunks are read until a chunk
            // length of 0, and the announced total is not checked against the bytes gathered.
            if (total == ulong.MaxValue) return null;
            MemoryStream ms = new MemoryStream();
            while (true)
            {
                int len = BitConverter.ToInt32(m, p); p += 4;
                if (len == 0) break;
                ms.Write(m, p, len); p += len;
            }
            return ms.ToArray();
        }
    }
}
