// Stand-in for SQL Server's network side: the TDS 7.4 protocol as System.Data.SqlClient speaks it
// (prelogin without encryption, login7 with a SQL login, SQL batches, sp_executesql and procedure RPCs, transaction manager requests).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    sealed class TdsConnection : IResultSink
    {
        /// <summary>
        /// Every login and text column reports this one collation, whereas SQL Server sends each
        /// database's and each column's own collation.
        /// </summary>
        static readonly byte[] Collation = { 0x1F, 0x04, 0x90, 0x01, 0x00 };   // Turkish_CI_AS
        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);
        const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;

        readonly NetworkStream net;
        readonly Settings cfg;
        readonly MemoryStream buf = new MemoryStream();
        readonly BinaryWriter w;
        Session session;
        string loginDatabase;
        int packetSize = 4096;
        long tranId;
        bool inRpc;
        int attention;

        public TdsConnection(TcpClient client, Settings settings)
        {
            client.NoDelay = true;
            net = client.GetStream();
            cfg = settings;
            w = new BinaryWriter(buf, Encoding.Unicode);
        }

        // Requests are read on their own thread so that an attention (cancel) can interrupt the running one.
        public void Run()
        {
            var queue = new BlockingCollection<(byte, byte, byte[])>();
            new Thread(() =>
            {
                try
                {
                    for (var m = ReadMessage(); m.Item3 != null; m = ReadMessage())
                    {
                        if (m.Item1 == 0x06)
                        {
                            Interlocked.Exchange(ref attention, 1);
                            session?.Cancel();
                        }
                        queue.Add(m);
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                queue.CompleteAdding();
            }) { IsBackground = true }.Start();
            try
            {
                foreach (var (type, status, data) in queue.GetConsumingEnumerable())
                {
                    if (type != 0x06 && session != null)
                        session.Cancelled = false;
                    if ((status & 0x18) != 0 && session != null)
                    {
                        session.Reset(loginDatabase);
                        EnvChange(18, new byte[0], new byte[0]);
                    }
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(new Reader(data))) { Send(); return; } break;
                        case 0x01: Batch(new Reader(data)); break;
                        case 0x03: Rpc(new Reader(data)); break;
                        case 0x0E: TransactionManager(new Reader(data)); break;
                        case 0x06: break;
                        // Bulk load and any other message type not listed are refused with an
                        // error here, while SQL Server accepts bulk load requests.
                        default: Error(new SqlError(40000, $"TDS message type {type} is not supported by the stand-in.")); Done(0xFD, DoneError, 0, 0); break;
                    }
                    if (Interlocked.Exchange(ref attention, 0) == 1)
                    {
                        buf.SetLength(0);
                        Done(0xFD, DoneAttn, 0, 0);
                    }
                    Send();
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                session?.Dispose();
                net.Dispose();
            }
        }

        // ---------- packets ----------

        (byte, byte, byte[]) ReadMessage()
        {
            var ms = new MemoryStream();
            var h = new byte[8];
            byte type = 0, first = 0, status;
            bool start = true;
            do
            {
                if (!ReadFull(h, 8))
                    return (0, 0, null);
                type = h[0];
                status = h[1];
                if (start) { first = status; start = false; }
                var body = new byte[((h[2] << 8) | h[3]) - 8];
                if (!ReadFull(body, body.Length))
                    return (0, 0, null);
                ms.Write(body, 0, body.Length);
            } while ((status & 1) == 0);
            return (type, first, ms.ToArray());
        }

        bool ReadFull(byte[] b, int n)
        {
            for (int got = 0; got < n;)
            {
                int r = net.Read(b, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        void Send()
        {
            w.Flush();
            var data = buf.ToArray();
            buf.SetLength(0);
            if (data.Length == 0)
                return;
            int max = packetSize - 8, id = 1;
            for (int off = 0; off < data.Length; off += max)
            {
                int len = Math.Min(max, data.Length - off);
                bool last = off + len >= data.Length;
                var p = new byte[len + 8];
                // Header bytes 4 and 5 stay zero, so no session id reaches the client, unlike SQL
                // Server, which puts the server process id there.
                p[0] = 4; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((len + 8) >> 8); p[3] = (byte)(len + 8); p[6] = (byte)id++;
                Buffer.BlockCopy(data, off, p, 8, len);
                net.Write(p, 0, p.Length);
            }
        }

        // ---------- login ----------

        void PreLogin()
        {
            // Options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then their data.
            byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                w.Write((byte)i);
                w.Write(BE((ushort)offset));
                w.Write(BE((ushort)values[i].Length));
                offset += values[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (var v in values)
                w.Write(v);
        }

        static ushort BE(ushort v) => (ushort)((v >> 8) | (v << 8));

        bool Login(Reader r)
        {
            packetSize = Math.Max(512, Math.Min(32767, r.I32At(8)));
            string Field(int at, bool password = false)
            {
                int off = r.U16At(at), len = r.U16At(at + 2) * 2;
                var bytes = r.Slice(off, len);
                if (password)
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        int b = bytes[i] ^ 0xA5;
                        bytes[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
                    }
                return Encoding.Unicode.GetString(bytes);
            }
            string user = Field(40), password = Field(44, true), database = Field(68);
            if (!user.Equals(cfg.Login, StringComparison.OrdinalIgnoreCase) || password != cfg.Password)
                return LoginFailed(new SqlError(18456, $"Login failed for user '{user}'.", 14));
            loginDatabase = database == "" ? "master" : database;
            try
            {
                session = new Session(loginDatabase, user) { Sink = this };
            }
            catch (SqlError)
            {
                return LoginFailed(new SqlError(4060, $"Cannot open database \"{loginDatabase}\" requested by the login. The login failed.", 11));
            }
            loginDatabase = session.Database;
            EnvChange(1, Name(session.Database), Name("master"));
            EnvChange(7, Collation, new byte[0]);
            EnvChange(2, Name("us_english"), Name(""));
            var prog = Name("Microsoft SQL Server");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + prog.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write(prog);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            EnvChange(4, Name(packetSize.ToString()), Name("4096"));
            Done(0xFD, 0, 0, 0);
            return true;
        }

        bool LoginFailed(SqlError e)
        {
            Error(e);
            Done(0xFD, DoneError, 0, 0);
            return false;
        }

        // B_VARCHAR: length in characters, then UTF-16.
        static byte[] Name(string s)
        {
            var b = Encoding.Unicode.GetBytes(s);
            return new[] { (byte)s.Length }.Concat(b).ToArray();
        }

        // Names come encoded as B_VARCHAR; raw values (collation, transaction descriptor) get their length byte here.
        void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            if (type == 7 || type == 8 || type == 9 || type == 10 || type == 18)
            {
                newValue = new[] { (byte)newValue.Length }.Concat(newValue).ToArray();
                oldValue = new[] { (byte)oldValue.Length }.Concat(oldValue).ToArray();
            }
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        // ---------- requests ----------

        static void SkipHeaders(Reader r) => r.Pos += r.I32At(0);

        void Batch(Reader r)
        {
            SkipHeaders(r);
            string text = Encoding.Unicode.GetString(r.Slice(r.Pos, r.Length - r.Pos));
            inRpc = false;
            bool failed = Execute(() => session.ExecuteBatch(text));
            Done(0xFD, failed ? DoneError : (ushort)0, 0, 0);
        }

        void Rpc(Reader r)
        {
            SkipHeaders(r);
            inRpc = true;
            while (r.Pos < r.Length)
            {
                int nameLen = r.U16();
                // Only the well-known procedure id 10 is recognised. Others, such as sp_prepare,
                // sp_execute and the cursor procedures, become "?" here, though SQL Server runs
                // them.
                string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Unicode(nameLen);
                r.U16();   // option flags
                var ps = new List<(string Name, bool Output, Variable Var)>();
                while (r.Pos < r.Length && r.Peek() != 0x80 && r.Peek() != 0xFF)
                {
                    string name = r.Unicode(r.U8());
                    byte status = r.U8();
                    var (type, value) = ReadValue(r);
                    ps.Add((name, (status & 1) != 0, new Variable { Name = name, Type = type, Value = SqlType.ToStorage(value) }));
                }
                object rc = 0L;
                bool failed = Execute(() =>
                {
                    if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                        rc = session.CallProcedure(proc, ps.Select(p => p.Var).ToList());
                    else if (ps.Count > 0)
                        session.ExecuteBatch(SqlType.ToText(ps[0].Var.Value), ps.Skip(2).Select(p => p.Var));
                });
                if (!failed)
                    for (int i = 0; i < ps.Count; i++)
                        if (ps[i].Output)
                        {
                            w.Write((byte)0xAC);
                            w.Write((ushort)i);
                            w.Write(Name(ps[i].Name));
                            w.Write((byte)1);
                            var t = ps[i].Var.Type;
                            var v = t.ToClr(ps[i].Var.Value);
                            ColumnInfo(t, new[] { v });
                            WriteValue(t, v, WireOf(t, new[] { v }));
                        }
                w.Write((byte)0x79);
                w.Write((int)SqlType.ToDouble(rc));
                bool more = r.Pos < r.Length;
                if (more) r.U8();
                Done(0xFE, (ushort)((failed ? DoneError : 0) | (more ? DoneMore : 0)), 0, 0);
            }
        }

        void TransactionManager(Reader r)
        {
            SkipHeaders(r);
            int request = r.U16();
            inRpc = false;
            bool failed = Execute(() =>
            {
                switch (request)
                {
                    case 5: session.BeginTran(); break;
                    case 7:
                        session.CommitTran();
                        r.Pos += 1 + r.U8() * 2;
                        if (r.Pos < r.Length && (r.U8() & 1) != 0) session.BeginTran();
                        break;
                    case 8:
                        // Any savepoint name is skipped and the whole transaction rolls back,
                        // whereas SQL Server rolls back only to the named savepoint.
                        session.RollbackTran();
                        r.Pos += 1 + r.U8() * 2;
                        if (r.Pos < r.Length && (r.U8() & 1) != 0) session.BeginTran();
                        break;
                    // A save-transaction request is accepted and does nothing here, while SQL
                    // Server records a savepoint that a later rollback can return to.
                    case 9: break;
                    default: throw new SqlError(40000, $"Transaction manager request {request} is not supported by the stand-in.");
                }
            });
            Done(0xFD, failed ? DoneError : (ushort)0, 0, 0);
        }

        bool Execute(Action a)
        {
            try
            {
                a();
                return false;
            }
            catch (SqlError e)
            {
                Error(e);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                Error(new SqlError(50000, e.Message));
            }
            return true;
        }

        void Error(SqlError e, byte token = 0xAA)
        {
            var server = Name(Environment.MachineName);
            string msg = e.Message;
            w.Write(token);
            w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + server.Length + 1 + 4));
            w.Write(e.Number);
            w.Write((byte)1);
            w.Write(e.Class);
            w.Write((ushort)msg.Length);
            w.Write(Encoding.Unicode.GetBytes(msg));
            w.Write(server);
            w.Write((byte)0);
            w.Write(1);
        }

        void Done(byte token, ushort status, ushort cmd, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(cmd);
            w.Write(count);
        }

        // ---------- IResultSink ----------

        public void Rows(ResultSet rs, bool count)
        {
            int n = rs.Names.Length;
            var wires = new Wire[n];
            w.Write((byte)0x81);
            w.Write((ushort)n);
            for (int i = 0; i < n; i++)
            {
                wires[i] = ColumnInfo(rs.Types[i], rs.Rows.Select(x => x[i]));
                w.Write(Name(rs.Names[i]));
            }
            foreach (var row in rs.Rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < n; i++)
                    WriteValue(rs.Types[i], row[i], wires[i]);
            }
            Done(inRpc ? (byte)0xFF : (byte)0xFD, (ushort)(DoneMore | (count ? DoneCount : 0)), 0xC1, rs.Rows.Count);
        }

        public void Done(byte cmd, long count) =>
            Done(inRpc ? (byte)0xFF : (byte)0xFD, (ushort)(DoneMore | (count >= 0 ? DoneCount : 0)), cmd, Math.Max(0, count));

        public void Message(string text) => Error(new SqlError(0, text, 0), 0xAB);

        public void DatabaseChanged(string from, string to)
        {
            EnvChange(1, Name(to), Name(from));
            Error(new SqlError(5701, $"Changed database context to '{to}'.", 0), 0xAB);
        }

        public void Transaction(byte envType)
        {
            if (envType == 8)
                EnvChange(8, BitConverter.GetBytes(++tranId), new byte[0]);
            else
                EnvChange(envType, new byte[0], BitConverter.GetBytes(tranId));
        }

        // ---------- types on the wire ----------

        struct Wire
        {
            public byte Type, Len, Precision;
            public bool Plp;
        }

        // Writes UserType, Flags and TYPE_INFO for a column; the length is chosen from the values.
        Wire ColumnInfo(SqlType t, IEnumerable<object> values)
        {
            var wire = WireOf(t, values);
            w.Write(0);
            w.Write((ushort)0x09);
            w.Write(wire.Type);
            switch (wire.Type)
            {
                case 0x28: break;
                case 0x29: case 0x2A: w.Write((byte)7); break;
                case 0x6A: w.Write((byte)17); w.Write(wire.Precision); w.Write((byte)t.Scale); break;
                case 0xE7:
                    w.Write(wire.Plp ? (ushort)0xFFFF : (ushort)(Math.Min(4000, t.Length > 0 && !wire.Plp ? Math.Max(t.Length, MaxChars(values)) : 4000) * 2));
                    w.Write(Collation);
                    break;
                case 0xA5: w.Write(wire.Plp ? (ushort)0xFFFF : (ushort)8000); break;
                default: w.Write(wire.Len); break;
            }
            return wire;
        }

        static int MaxChars(IEnumerable<object> values) => values.Select(v => v is string s ? s.Length : 0).DefaultIfEmpty(0).Max();

        static Wire WireOf(SqlType t, IEnumerable<object> values)
        {
            switch (t.Kind)
            {
                case SqlKind.Bit: return new Wire { Type = 0x68, Len = 1 };
                case SqlKind.TinyInt: return new Wire { Type = 0x26, Len = 1 };
                case SqlKind.SmallInt: return new Wire { Type = 0x26, Len = 2 };
                case SqlKind.Int: return new Wire { Type = 0x26, Len = 4 };
                case SqlKind.BigInt: return new Wire { Type = 0x26, Len = 8 };
                case SqlKind.Decimal:
                    {
                        int digits = values.Select(v => v is decimal d ? Mantissa(d, t.Scale).ToString().TrimStart('-').Length : 0).DefaultIfEmpty(0).Max();
                        return new Wire { Type = 0x6A, Len = 17, Precision = (byte)Math.Min(38, Math.Max(Math.Max(t.Precision, t.Scale + 1), digits)) };
                    }
                case SqlKind.Money: return new Wire { Type = 0x6E, Len = 8 };
                case SqlKind.SmallMoney: return new Wire { Type = 0x6E, Len = 4 };
                case SqlKind.Float: return new Wire { Type = 0x6D, Len = 8 };
                case SqlKind.Real: return new Wire { Type = 0x6D, Len = 4 };
                case SqlKind.DateTime: return new Wire { Type = 0x6F, Len = 8 };
                case SqlKind.SmallDateTime: return new Wire { Type = 0x6F, Len = 4 };
                case SqlKind.Date: return new Wire { Type = 0x28 };
                case SqlKind.Time: return new Wire { Type = 0x29 };
                case SqlKind.DateTime2: return new Wire { Type = 0x2A };
                case SqlKind.UniqueIdentifier: return new Wire { Type = 0x24, Len = 16 };
                case SqlKind.VarBinary: case SqlKind.Binary: case SqlKind.Image:
                    return new Wire { Type = 0xA5, Plp = t.Length < 0 || t.Length > 8000 || values.Any(v => v is byte[] b && b.Length > 8000) };
                default:
                    // Char, varchar and other non-binary kinds all go out as nvarchar here,
                    // whereas SQL Server sends varchar columns as varchar with their code page.
                    return new Wire { Type = 0xE7, Plp = t.Length < 0 || t.Length > 4000 || MaxChars(values) > 4000 };
            }
        }

        static BigInteger Mantissa(decimal d, int scale)
        {
            d = Math.Round(d, scale, MidpointRounding.AwayFromZero);
            var bits = decimal.GetBits(d);
            var m = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            int ds = (bits[3] >> 16) & 0xFF;
            m *= BigInteger.Pow(10, scale - ds);
            return bits[3] < 0 ? -m : m;
        }

        void WriteValue(SqlType t, object v, Wire wire)
        {
            bool isNull = v == null || v is DBNull;
            if (wire.Type == 0xE7 || wire.Type == 0xA5)
            {
                byte[] b = isNull ? null : wire.Type == 0xE7 ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                if (wire.Plp)
                {
                    if (b == null) { w.Write(ulong.MaxValue); return; }
                    w.Write((ulong)b.Length);
                    if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                    w.Write(0);
                }
                else if (b == null) w.Write((ushort)0xFFFF);
                else { w.Write((ushort)b.Length); w.Write(b); }
                return;
            }
            if (isNull) { w.Write((byte)0); return; }
            switch (wire.Type)
            {
                case 0x68: w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0)); break;
                case 0x26:
                    w.Write(wire.Len);
                    if (wire.Len == 1) w.Write((byte)v); else if (wire.Len == 2) w.Write((short)v); else if (wire.Len == 4) w.Write((int)v); else w.Write((long)v);
                    break;
                case 0x6A:
                    {
                        var m = Mantissa((decimal)v, t.Scale);
                        var bytes = BigInteger.Abs(m).ToByteArray();
                        w.Write((byte)17);
                        w.Write((byte)(m.Sign < 0 ? 0 : 1));
                        var fixedBytes = new byte[16];
                        Array.Copy(bytes, fixedBytes, Math.Min(16, bytes.Length));
                        w.Write(fixedBytes);
                        break;
                    }
                case 0x6E:
                    {
                        long m = (long)Math.Round((decimal)v * 10000m);
                        if (wire.Len == 8) { w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); }
                        else { w.Write((byte)4); w.Write((int)m); }
                        break;
                    }
                case 0x6D:
                    if (wire.Len == 8) { w.Write((byte)8); w.Write((double)v); } else { w.Write((byte)4); w.Write((float)v); }
                    break;
                case 0x6F:
                    {
                        var d = (DateTime)v;
                        if (wire.Len == 8)
                        {
                            int days = (d.Date - Epoch1900).Days;
                            long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                            if (ticks >= 300L * 86400) { days++; ticks = 0; }
                            w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                        }
                        else
                        {
                            w.Write((byte)4); w.Write((ushort)(d.Date - Epoch1900).Days); w.Write((ushort)d.TimeOfDay.TotalMinutes);
                        }
                        break;
                    }
                case 0x28:
                    w.Write((byte)3); Write3(((DateTime)v).Date.Ticks / TimeSpan.TicksPerDay);
                    break;
                case 0x29:
                    w.Write((byte)5); Write5(((TimeSpan)v).Ticks);
                    break;
                case 0x2A:
                    {
                        var d = (DateTime)v;
                        w.Write((byte)8); Write5(d.TimeOfDay.Ticks); Write3(d.Date.Ticks / TimeSpan.TicksPerDay);
                        break;
                    }
                case 0x24:
                    w.Write((byte)16); w.Write(((Guid)v).ToByteArray());
                    break;
            }
        }

        void Write3(long x) { w.Write((byte)x); w.Write((byte)(x >> 8)); w.Write((byte)(x >> 16)); }
        void Write5(long x) { Write3(x); w.Write((byte)(x >> 24)); w.Write((byte)(x >> 32)); }

        // A parameter's TYPE_INFO and value (RPC), as a .NET value.
        static (SqlType, object) ReadValue(Reader r)
        {
            byte type = r.U8();
            switch (type)
            {
                case 0x26:
                    {
                        int len = r.U8(), vl = r.U8();
                        var t = new SqlType(len == 1 ? SqlKind.TinyInt : len == 2 ? SqlKind.SmallInt : len == 4 ? SqlKind.Int : SqlKind.BigInt);
                        return (t, vl == 0 ? null : vl == 1 ? r.U8() : vl == 2 ? (short)r.U16() : vl == 4 ? r.I32() : (object)r.I64());
                    }
                case 0x68: { r.U8(); int vl = r.U8(); return (SqlType.Bit, vl == 0 ? null : (object)(r.U8() != 0)); }
                case 0x6D:
                    {
                        r.U8(); int vl = r.U8();
                        return (new SqlType(vl == 4 ? SqlKind.Real : SqlKind.Float), vl == 0 ? null : vl == 4 ? BitConverter.ToSingle(r.Bytes(4), 0) : (object)BitConverter.ToDouble(r.Bytes(8), 0));
                    }
                case 0x6E:
                    {
                        r.U8(); int vl = r.U8();
                        if (vl == 0) return (SqlType.Money, null);
                        long m = vl == 8 ? ((long)r.I32() << 32) | (uint)r.I32() : r.I32();
                        return (SqlType.Money, m / 10000m);
                    }
                case 0x6F:
                    {
                        r.U8(); int vl = r.U8();
                        if (vl == 0) return (SqlType.DateTime, null);
                        if (vl == 4) return (SqlType.DateTime, Epoch1900.AddDays(r.U16()).AddMinutes(r.U16()));
                        int days = r.I32(); uint ticks = (uint)r.I32();
                        return (SqlType.DateTime, Epoch1900.AddDays(days).AddTicks((long)Math.Round(ticks * (double)TimeSpan.TicksPerSecond / 300)));
                    }
                case 0x6A: case 0x6C:
                    {
                        r.U8(); int prec = r.U8(), scale = r.U8(), vl = r.U8();
                        var t = new SqlType(SqlKind.Decimal, 0, prec, scale);
                        if (vl == 0) return (t, null);
                        bool positive = r.U8() == 1;
                        var m = new BigInteger(r.Bytes(vl - 1).Concat(new byte[] { 0 }).ToArray());
                        decimal d = (decimal)m / (decimal)BigInteger.Pow(10, scale);
                        return (t, positive ? d : -d);
                    }
                case 0x24: { r.U8(); int vl = r.U8(); return (SqlType.Guid, vl == 0 ? null : (object)new Guid(r.Bytes(16))); }
                case 0x28: { int vl = r.U8(); return (new SqlType(SqlKind.Date), vl == 0 ? null : (object)new DateTime(r.U24() * TimeSpan.TicksPerDay)); }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = r.U8(), vl = r.U8();
                        var t = new SqlType(type == 0x29 ? SqlKind.Time : SqlKind.DateTime2, 0, 0, 7);
                        if (vl == 0) return (t, null);
                        int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        var tb = r.Bytes(tl).Concat(new byte[8 - tl]).ToArray();
                        long time = BitConverter.ToInt64(tb, 0) * (long)Math.Pow(10, 7 - scale);
                        if (type == 0x29) return (t, new TimeSpan(time));
                        var d = new DateTime(r.U24() * TimeSpan.TicksPerDay + time);
                        if (type == 0x2B) d = d.AddMinutes((short)r.U16());
                        return (t, d);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = r.U16();
                        bool text = type != 0xA5 && type != 0xAD;
                        byte[] coll = text ? r.Bytes(5) : null;
                        byte[] b = max == 0xFFFF ? r.Plp() : r.VarBytes();
                        var kind = type == 0xE7 || type == 0xEF ? SqlKind.NVarChar : text ? SqlKind.VarChar : SqlKind.VarBinary;
                        var t = new SqlType(kind, max == 0xFFFF ? -1 : kind == SqlKind.NVarChar ? max / 2 : max);
                        if (b == null) return (t, null);
                        if (!text) return (t, b);
                        return (t, kind == SqlKind.NVarChar ? Encoding.Unicode.GetString(b) : CodePage(coll).GetString(b));
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        r.I32();
                        byte[] coll = type != 0x22 ? r.Bytes(5) : null;
                        int len = r.I32();
                        byte[] b = len < 0 ? null : r.Bytes(len);
                        var t = new SqlType(type == 0x63 ? SqlKind.NText : type == 0x23 ? SqlKind.Text : SqlKind.Image, -1);
                        return (t, b == null ? null : type == 0x22 ? b : type == 0x63 ? Encoding.Unicode.GetString(b) : (object)CodePage(coll).GetString(b));
                    }
                case 0xF1:
                    {
                        if (r.U8() != 0) throw new SqlError(40000, "Typed XML parameters are not supported by the stand-in.");
                        var b = r.Plp();
                        return (new SqlType(SqlKind.Xml, -1), b == null ? null : Encoding.Unicode.GetString(b));
                    }
                default:
                    throw new SqlError(40000, $"Parameter type 0x{type:X2} is not supported by the stand-in.");
            }
        }

        static Encoding CodePage(byte[] collation)
        {
            int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
            // One LCID maps to 1254 and every other collation falls back to 1252, unlike SQL
            // Server, which uses each collation's own code page.
            return Encoding.GetEncoding(lcid == 0x041F ? 1254 : 1252);
        }

        sealed class Reader
        {
            readonly byte[] b;
            public int Pos;
            public int Length => b.Length;

            public Reader(byte[] data) { b = data; }

            public byte Peek() => b[Pos];
            public byte U8() => b[Pos++];
            public int U16() { int v = b[Pos] | (b[Pos + 1] << 8); Pos += 2; return v; }
            public int U24() { int v = b[Pos] | (b[Pos + 1] << 8) | (b[Pos + 2] << 16); Pos += 3; return v; }
            public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
            public long I64() { long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
            public int U16At(int at) => b[at] | (b[at + 1] << 8);
            public int I32At(int at) => BitConverter.ToInt32(b, at);
            public byte[] Slice(int at, int len) { var r = new byte[len]; Array.Copy(b, at, r, 0, len); return r; }
            public byte[] Bytes(int n) { var r = Slice(Pos, n); Pos += n; return r; }
            public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

            public byte[] VarBytes()
            {
                int len = U16();
                return len == 0xFFFF ? null : Bytes(len);
            }

            // Partially length-prefixed value: total length, then chunks ending with an empty one.
            public byte[] Plp()
            {
                ulong total = (ulong)I64();
                if (total == ulong.MaxValue)
                    return null;
                var ms = new MemoryStream();
                for (int len; (len = I32()) != 0;)
                    ms.Write(Bytes(len), 0, len);
                return ms.ToArray();
            }
        }
    }
}
