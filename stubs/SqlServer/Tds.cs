// Stand-in for Microsoft SQL Server: the TDS 7.4 framing it speaks (packets, TLS carried inside
// PRELOGIN packets during the handshake, and the response tokens).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Reads and writes TDS messages; a message is one or more packets.</summary>
    class TdsStream
    {
        public Stream Inner;
        public int PacketSize = 4096;
        byte packetId;

        public TdsStream(Stream inner) { Inner = inner; }

        /// <summary>The next whole message, or null when the client has gone.</summary>
        public byte[] ReadMessage(out byte type)
        {
            MemoryStream ms = new MemoryStream();
            byte[] h = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFull(Inner, h, 8)) return null;
                type = h[0];
                int len = (h[2] << 8) | h[3];
                if (len < 8) return null;
                byte[] body = new byte[len - 8];
                if (!ReadFull(Inner, body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        public void WriteMessage(byte type, byte[] data)
        {
            int max = PacketSize - 8;
            int off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                byte[] p = new byte[n + 8];
                p[0] = type;
                p[1] = (byte)(off + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8);
                p[3] = (byte)(n + 8);
                // The header's bytes 4 and 5 are left zero in this stub, whereas SQL Server fills
                // them with the SPID of the session; byte 6 is a per-stream counter that wraps
                // from 255 back to 0.
                p[6] = ++packetId;
                Buffer.BlockCopy(data, off, p, 8, n);
                Inner.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            Inner.Flush();
        }

        public static bool ReadFull(Stream s, byte[] b, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = s.Read(b, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }
    }

    /// <summary>
    /// The stream under the server's SslStream: while Handshaking, TLS records travel inside
    /// PRELOGIN (0x12) packets; afterwards the bytes pass straight through.
    /// </summary>
    class PreloginTlsStream : Stream
    {
        readonly Stream net;
        public bool Handshaking = true;
        byte[] buf = new byte[0];
        int pos;

        public PreloginTlsStream(Stream net) { this.net = net; }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!Handshaking) return net.Read(buffer, offset, count);
            while (pos >= buf.Length)
            {
                byte[] h = new byte[8];
                if (!TdsStream.ReadFull(net, h, 8)) return 0;
                int len = (h[2] << 8) | h[3];
                buf = new byte[Math.Max(0, len - 8)];
                pos = 0;
                if (!TdsStream.ReadFull(net, buf, buf.Length)) return 0;
            }
            int n = Math.Min(count, buf.Length - pos);
            Buffer.BlockCopy(buf, pos, buffer, offset, n);
            pos += n;
            return n;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (!Handshaking) { net.Write(buffer, offset, count); return; }
            byte[] p = new byte[count + 8];
            p[0] = 0x12;
            p[1] = 1;
            p[2] = (byte)((count + 8) >> 8);
            p[3] = (byte)(count + 8);
            Buffer.BlockCopy(buffer, offset, p, 8, count);
            net.Write(p, 0, p.Length);
        }

        public override void Flush() { net.Flush(); }
        public override bool CanRead { get { return true; } }
        public override bool CanWrite { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
    }

    /// <summary>A SQL Server error, sent as an ERROR token so the client raises SqlException.</summary>
    class TdsError : Exception
    {
        public int Number;
        public byte Class;
        public byte State;
        public TdsError(int number, byte cls, byte state, string message) : base(message)
        {
            Number = number; Class = cls; State = state;
        }
    }

    enum ColType { Int, BigInt, Bit, Float, DateTime, NVarChar, VarBinary }

    class ResultColumn
    {
        public string Name;
        public ColType Type;
        public bool Max;
    }

    class ResultSet
    {
        public List<ResultColumn> Columns = new List<ResultColumn>();
        public List<object[]> Rows = new List<object[]>();
    }

    /// <summary>Builds the token stream of one response.</summary>
    class TokenWriter
    {
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;

        // Arabic_CI_AS: LCID 0x0401 with ignore case, kana and width; code page 1256.
        public static readonly byte[] Collation = { 0x01, 0x04, 0xD0, 0x00, 0x00 };
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        readonly MemoryStream ms = new MemoryStream();

        public byte[] ToArray() { return ms.ToArray(); }
        public void Byte(byte b) { ms.WriteByte(b); }
        public void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
        public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s)
        {
            s = s ?? "";
            Byte((byte)s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }
        public void USVarChar(string s)
        {
            UShort(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        /// <summary>curCmd: 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update, 0 other.</summary>
        public void DoneToken(byte token, ushort status, long count, int curCmd = 0)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(count);
        }

        public void Error(TdsError e, string server)
        {
            string msg = e.Message.Length > 2000 ? e.Message.Substring(0, 2000) : e.Message;
            int len = 4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4;
            Byte(0xAA);
            UShort(len);
            Int(e.Number);
            Byte(e.State);
            Byte(e.Class);
            USVarChar(msg);
            BVarChar(server);
            BVarChar("");
            // In this stub the procedure name is always empty and the line number is always 1,
            // whereas SQL Server reports the procedure and the line that raised the error.
            Int(1);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Byte(0xE3);
            UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            Byte(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            UShort(1 + 1 + newValue.Length + 1 + oldValue.Length);
            Byte(type);
            Byte((byte)newValue.Length);
            Bytes(newValue);
            Byte((byte)oldValue.Length);
            Bytes(oldValue);
        }

        public void EnvChangeCollation()
        {
            Byte(0xE3);
            UShort(1 + 1 + Collation.Length + 1);
            Byte(7);
            Byte((byte)Collation.Length);
            Bytes(Collation);
            Byte(0);
        }

        public void LoginAck(string progName)
        {
            Byte(0xAD);
            UShort(1 + 4 + 1 + progName.Length * 2 + 4);
            Byte(1);
            Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarChar(progName);
            Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        }

        public void ReturnStatus(int v)
        {
            Byte(0x79);
            Int(v);
        }

        public void ColMetadata(ResultSet set)
        {
            Byte(0x81);
            UShort(set.Columns.Count);
            foreach (ResultColumn c in set.Columns)
            {
                Int(0);
                UShort(0x0001);
                switch (c.Type)
                {
                    case ColType.Int: Byte(0x26); Byte(4); break;
                    case ColType.BigInt: Byte(0x26); Byte(8); break;
                    case ColType.Bit: Byte(0x68); Byte(1); break;
                    case ColType.Float: Byte(0x6D); Byte(8); break;
                    case ColType.DateTime: Byte(0x6F); Byte(8); break;
                    case ColType.NVarChar: Byte(0xE7); UShort(c.Max ? 0xFFFF : 8000); Bytes(Collation); break;
                    case ColType.VarBinary: Byte(0xA5); UShort(c.Max ? 0xFFFF : 8000); break;
                }
                BVarChar(c.Name);
            }
        }

        public void Row(ResultSet set, object[] row)
        {
            Byte(0xD1);
            for (int i = 0; i < set.Columns.Count; i++)
            {
                ResultColumn c = set.Columns[i];
                object v = row[i];
                switch (c.Type)
                {
                    case ColType.Int:
                        if (v == null) Byte(0); else { Byte(4); Int((int)(long)v); }
                        break;
                    case ColType.BigInt:
                        if (v == null) Byte(0); else { Byte(8); Long((long)v); }
                        break;
                    case ColType.Bit:
                        if (v == null) Byte(0); else { Byte(1); Byte((byte)((bool)v ? 1 : 0)); }
                        break;
                    case ColType.Float:
                        if (v == null) Byte(0); else { Byte(8); Bytes(BitConverter.GetBytes((double)v)); }
                        break;
                    case ColType.DateTime:
                        if (v == null) Byte(0);
                        else
                        {
                            DateTime d = (DateTime)v;
                            int days = (int)Math.Floor((d.Date - Base1900).TotalDays);
                            long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                            if (ticks >= 300L * 86400) { days++; ticks = 0; }
                            Byte(8); Int(days); Int((int)ticks);
                        }
                        break;
                    case ColType.NVarChar:
                        VarData(c.Max, v == null ? null : Encoding.Unicode.GetBytes((string)v));
                        break;
                    case ColType.VarBinary:
                        VarData(c.Max, (byte[])v);
                        break;
                }
            }
        }

        void VarData(bool max, byte[] data)
        {
            if (!max)
            {
                if (data == null) UShort(0xFFFF);
                else { UShort(data.Length); Bytes(data); }
                return;
            }
            if (data == null) { Long(-1); return; }
            Long(data.Length);
            if (data.Length > 0) { Int(data.Length); Bytes(data); }
            Int(0);
        }
    }
}
