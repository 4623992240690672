// Stands in for SQL Server: the TDS side of one client connection (prelogin, login7, SQL batches, transaction manager requests, attention, result tokens).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    class TdsSession
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static long nextTransaction;
        static readonly DateTime Zero = new DateTime(1900, 1, 1);

        readonly TcpClient client;
        readonly Stream stream;
        readonly int id;
        Engine engine;
        int packetSize = 4096;
        byte packetId;
        long transaction;
        volatile bool executing;
        readonly BlockingCollection<Tuple<byte, byte[]>> queue = new BlockingCollection<Tuple<byte, byte[]>>();

        public TdsSession(TcpClient client, int id)
        {
            this.client = client;
            this.id = id;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                new Thread(ReadLoop) { IsBackground = true }.Start();
                while (true)
                {
                    var item = queue.Take();
                    if (item == null)
                        break;
                    byte type = item.Item1;
                    var msg = item.Item2;
                    switch (type)
                    {
                        case 0x12:
                            Prelogin();
                            break;
                        case 0x10:
                            Login(msg);
                            break;
                        case 0x01:
                            Batch(msg);
                            break;
                        case 0x0E:
                            TransactionRequest(msg);
                            break;
                        case 0x06:
                            Send(Done(0x0020, 0, 0));
                            break;
                        // Other packet types, such as RPC requests, get error 50000 and a DONE
                        // with the error bit; SQL Server runs RPC and bulk load messages itself.
                        default:
                            var w = new MemoryStream();
                            Error(w, new SqlError { Number = 50000, Class = 16, Message = "The SQL Server stand-in does not support TDS packet type " + type });
                            Done(w, 0x0002, 0, 0);
                            Send(w.ToArray());
                            break;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (Exception ex)
            {
                Log.Write(id, "SESSION ERROR: " + ex);
            }
            finally
            {
                if (engine != null)
                    engine.Dispose();
                client.Close();
                Log.Write(id, "disconnected");
            }
        }

        // ---- packets ----

        // Reads client messages on its own thread, so an attention (cancel) can interrupt the batch being run.
        void ReadLoop()
        {
            try
            {
                while (true)
                {
                    byte type;
                    var msg = ReadMessage(out type);
                    if (msg == null)
                        break;
                    if (type == 0x06 && executing && engine != null)
                    {
                        Log.Write(id, "attention: interrupting the running batch");
                        engine.Interrupt();
                    }
                    queue.Add(Tuple.Create(type, msg));
                }
            }
            catch (Exception)
            {
            }
            if (executing && engine != null)
                engine.Interrupt();
            queue.Add(null);
        }

        byte[] ReadMessage(out byte type)
        {
            var ms = new MemoryStream();
            var header = new byte[8];
            type = 0;
            while (true)
            {
                int n = stream.Read(header, 0, 1);
                if (n <= 0)
                    return null;
                ReadExactly(header, 1, 7);
                type = header[0];
                int len = (header[2] << 8) | header[3];
                var body = new byte[len - 8];
                ReadExactly(body, 0, body.Length);
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return ms.ToArray();
            }
        }

        void ReadExactly(byte[] buf, int off, int count)
        {
            while (count > 0)
            {
                int n = stream.Read(buf, off, count);
                if (n <= 0)
                    throw new IOException("closed");
                off += n;
                count -= n;
            }
        }

        void Send(byte[] data)
        {
            int max = packetSize - 8;
            int off = 0;
            do
            {
                int len = Math.Min(max, data.Length - off);
                bool last = off + len >= data.Length;
                var p = new byte[len + 8];
                p[0] = 0x04;
                p[1] = (byte)(last ? 0x01 : 0x00);
                p[2] = (byte)((len + 8) >> 8);
                p[3] = (byte)(len + 8);
                p[4] = 0;
                p[5] = (byte)(50 + id % 100);
                p[6] = ++packetId;
                Buffer.BlockCopy(data, off, p, 8, len);
                stream.Write(p, 0, p.Length);
                off += len;
            }
            while (off < data.Length);
            stream.Flush();
        }

        // ---- writers ----

        static void U8(Stream w, int v)
        {
            w.WriteByte((byte)v);
        }

        static void U16(Stream w, int v)
        {
            w.WriteByte((byte)v);
            w.WriteByte((byte)(v >> 8));
        }

        static void U32(Stream w, long v)
        {
            for (int i = 0; i < 4; i++)
                w.WriteByte((byte)(v >> (8 * i)));
        }

        static void U64(Stream w, ulong v)
        {
            for (int i = 0; i < 8; i++)
                w.WriteByte((byte)(v >> (8 * i)));
        }

        static void Bytes(Stream w, byte[] b)
        {
            w.Write(b, 0, b.Length);
        }

        static void BVarchar(Stream w, string s)
        {
            U8(w, s.Length);
            Bytes(w, Encoding.Unicode.GetBytes(s));
        }

        static void UsVarchar(Stream w, string s)
        {
            U16(w, s.Length);
            Bytes(w, Encoding.Unicode.GetBytes(s));
        }

        static void Token(Stream w, byte token, Action<Stream> body)
        {
            var b = new MemoryStream();
            body(b);
            U8(w, token);
            U16(w, (int)b.Length);
            Bytes(w, b.ToArray());
        }

        static void EnvChange(Stream w, int type, string newValue, string oldValue)
        {
            Token(w, 0xE3, b =>
            {
                U8(b, type);
                BVarchar(b, newValue);
                BVarchar(b, oldValue);
            });
        }

        static void EnvChangeBytes(Stream w, int type, byte[] newValue, byte[] oldValue)
        {
            Token(w, 0xE3, b =>
            {
                U8(b, type);
                U8(b, newValue.Length);
                Bytes(b, newValue);
                U8(b, oldValue.Length);
                Bytes(b, oldValue);
            });
        }

        static void Error(Stream w, SqlError e)
        {
            Token(w, 0xAA, b =>
            {
                U32(b, e.Number);
                // State and line number are always 1 here and the server name is fixed. SQL Server
                // reports the real state, its own name and the line of the failing statement.
                U8(b, 1);
                U8(b, e.Class);
                string msg = e.Message.Length > 4000 ? e.Message.Substring(0, 4000) : e.Message;
                UsVarchar(b, msg);
                BVarchar(b, "TVAMS-SQL-STANDIN");
                BVarchar(b, "");
                U32(b, 1);
            });
        }

        static void Done(Stream w, int status, int curCmd, long count)
        {
            U8(w, 0xFD);
            U16(w, status);
            U16(w, curCmd);
            U64(w, (ulong)count);
        }

        static byte[] Done(int status, int curCmd, long count)
        {
            var w = new MemoryStream();
            Done(w, status, curCmd, count);
            return w.ToArray();
        }

        // ---- requests ----

        void Prelogin()
        {
            // The client's prelogin message is not read: every client gets the same fixed option
            // list. SQL Server answers according to the client's options and its own settings.
            var w = new MemoryStream();
            int off = 4 * 5 + 1;
            byte[][] values = { new byte[] { 13, 0, 0x0F, 0xA0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
            byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
            for (int i = 0; i < tokens.Length; i++)
            {
                U8(w, tokens[i]);
                U8(w, off >> 8);
                U8(w, off);
                U8(w, values[i].Length >> 8);
                U8(w, values[i].Length);
                off += values[i].Length;
            }
            U8(w, 0xFF);
            foreach (var v in values)
                Bytes(w, v);
            Send(w.ToArray());
        }

        void Login(byte[] msg)
        {
            // No password is read or checked, and the database named in the login is reported as
            // current without a check. SQL Server answers a failed login with an error instead of
            // a LOGINACK.
            uint version = BitConverter.ToUInt32(msg, 4);
            int requested = BitConverter.ToInt32(msg, 8);
            int dbOff = BitConverter.ToUInt16(msg, 68);
            int dbLen = BitConverter.ToUInt16(msg, 70);
            string db = dbLen > 0 ? Encoding.Unicode.GetString(msg, dbOff, dbLen * 2) : "master";
            int userOff = BitConverter.ToUInt16(msg, 40);
            int userLen = BitConverter.ToUInt16(msg, 42);
            string user = Encoding.Unicode.GetString(msg, userOff, userLen * 2);
            Log.Write(id, string.Format("login user={0} database={1} tds=0x{2:X8} packet={3}", user, db, version, requested));
            engine = new Engine(id);

            var w = new MemoryStream();
            EnvChange(w, 1, db, "master");
            EnvChange(w, 2, "us_english", "");
            EnvChangeBytes(w, 7, Collation, new byte[0]);
            int size = requested >= 512 && requested <= 32767 ? requested : 4096;
            EnvChange(w, 4, size.ToString(CultureInfo.InvariantCulture), "4096");
            Token(w, 0xAD, b =>
            {
                U8(b, 1);
                byte[] v = { 0x74, 0x00, 0x00, 0x04 };
                if (version < 0x74000004)
                    v = new byte[] { (byte)(version >> 24), (byte)(version >> 16), (byte)(version >> 8), (byte)version };
                Bytes(b, v);
                BVarchar(b, "Microsoft SQL Server");
                Bytes(b, new byte[] { 13, 0, 0x0F, 0xA0 });
            });
            Done(w, 0, 0, 0);
            Send(w.ToArray());
            packetSize = size;
        }

        static int SkipHeaders(byte[] msg)
        {
            if (msg.Length >= 4)
            {
                int total = BitConverter.ToInt32(msg, 0);
                if (total >= 4 && total <= msg.Length)
                    return total;
            }
            return 0;
        }

        void TransactionRequest(byte[] msg)
        {
            int p = SkipHeaders(msg);
            int request = BitConverter.ToUInt16(msg, p);
            p += 2;
            var w = new MemoryStream();
            SqlError err = null;
            bool begin = request == 5;
            // Only begin (5), commit (7) and rollback (8) are handled. SQL Server also serves the
            // other transaction manager requests, such as saving a transaction.
            if (request == 7 || request == 8)
            {
                err = engine.Transaction(request == 7 ? "COMMIT" : "ROLLBACK");
                if (err == null)
                {
                    EnvChangeBytes(w, request == 7 ? 9 : 10, new byte[0], BitConverter.GetBytes(transaction));
                    transaction = 0;
                    int nameLen = msg.Length > p ? msg[p] : 0;
                    p += 1 + nameLen * 2;
                    begin = msg.Length > p && (msg[p] & 0x01) != 0;
                }
            }
            else if (request != 5)
            {
                err = new SqlError { Number = 50000, Class = 16, Message = "The SQL Server stand-in does not support transaction manager request " + request };
            }
            if (begin && err == null)
            {
                // The isolation level and the name sent with a begin request are not read, so the
                // new transaction never takes them on as it would in SQL Server.
                err = engine.Transaction("BEGIN IMMEDIATE");
                if (err == null)
                {
                    transaction = Interlocked.Increment(ref nextTransaction);
                    EnvChangeBytes(w, 8, BitConverter.GetBytes(transaction), new byte[0]);
                }
            }
            if (err != null)
            {
                Log.Write(id, "ERROR " + err.Number + ": " + err.Message);
                Error(w, err);
                Done(w, 0x0002, 0, 0);
            }
            else
            {
                Done(w, 0, 0, 0);
            }
            Send(w.ToArray());
        }

        void Batch(byte[] msg)
        {
            int p = SkipHeaders(msg);
            string sql = Encoding.Unicode.GetString(msg, p, msg.Length - p);
            List<StmtResult> results;
            try
            {
                executing = true;
                // The whole batch runs before any token is written, so all result sets reach the
                // client at once. SQL Server streams each result as it is produced.
                results = engine.ExecuteBatch(sql);
            }
            catch (Exception ex)
            {
                Log.Write(id, "ERROR 50000: " + ex);
                results = new List<StmtResult> { new StmtResult { Error = new SqlError { Number = 50000, Class = 16, Message = ex.Message } } };
            }
            finally
            {
                executing = false;
            }
            var w = new MemoryStream();
            if (results.Count == 0)
                Done(w, 0, 0, 0);
            for (int i = 0; i < results.Count; i++)
            {
                var r = results[i];
                int more = i < results.Count - 1 ? 0x0001 : 0;
                if (r.Error != null)
                {
                    Error(w, r.Error);
                    Done(w, 0x0002 | more, r.CurCmd, 0);
                    continue;
                }
                if (r.Cols != null)
                {
                    ColMetadata(w, r.Cols);
                    foreach (var row in r.Rows)
                        Row(w, r.Cols, row);
                    Done(w, 0x0010 | more, 0xC1, r.Rows.Count);
                }
                else
                {
                    Done(w, (r.HasCount ? 0x0010 : 0) | more, r.CurCmd, r.Count);
                }
            }
            Send(w.ToArray());
        }

        // ---- result sets ----

        static void ColMetadata(Stream w, List<ColInfo> cols)
        {
            U8(w, 0x81);
            U16(w, cols.Count);
            foreach (var c in cols)
            {
                // Every column is sent with user type 0 and marked nullable, whatever its
                // definition. SQL Server reports each column's own nullability.
                U32(w, 0);
                U16(w, 0x0001);
                switch (c.Kind)
                {
                    case ColKind.Bit:
                        U8(w, 0x68);
                        U8(w, 1);
                        break;
                    case ColKind.Int1:
                        U8(w, 0x26);
                        U8(w, 1);
                        break;
                    case ColKind.Int2:
                        U8(w, 0x26);
                        U8(w, 2);
                        break;
                    case ColKind.Int4:
                        U8(w, 0x26);
                        U8(w, 4);
                        break;
                    case ColKind.Int8:
                        U8(w, 0x26);
                        U8(w, 8);
                        break;
                    case ColKind.Guid:
                        U8(w, 0x24);
                        U8(w, 16);
                        break;
                    case ColKind.DateTime:
                        U8(w, 0x6F);
                        U8(w, 8);
                        break;
                    // Decimals always go out with precision 38, and every kind not matched here
                    // goes out as nvarchar(max). SQL Server sends the column's declared precision
                    // and type.
                    case ColKind.Decimal:
                        U8(w, 0x6A);
                        U8(w, 17);
                        U8(w, 38);
                        U8(w, c.Scale);
                        break;
                    case ColKind.Float8:
                        U8(w, 0x6D);
                        U8(w, 8);
                        break;
                    case ColKind.Float4:
                        U8(w, 0x6D);
                        U8(w, 4);
                        break;
                    default:
                        U8(w, 0xE7);
                        U16(w, 0xFFFF);
                        Bytes(w, Collation);
                        break;
                }
                BVarchar(w, c.Name ?? "");
            }
        }

        static void Row(Stream w, List<ColInfo> cols, object[] row)
        {
            U8(w, 0xD1);
            for (int i = 0; i < cols.Count; i++)
                Value(w, cols[i], row[i]);
        }

        static bool TryLong(object v, out long l)
        {
            switch (v)
            {
                case long x:
                    l = x;
                    return true;
                case double d:
                    l = (long)Math.Truncate(d);
                    return true;
                case string s:
                    if (long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
                        return true;
                    if (string.Equals(s, "true", StringComparison.OrdinalIgnoreCase))
                    {
                        l = 1;
                        return true;
                    }
                    if (string.Equals(s, "false", StringComparison.OrdinalIgnoreCase))
                    {
                        l = 0;
                        return true;
                    }
                    double dd;
                    if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out dd))
                    {
                        l = (long)Math.Truncate(dd);
                        return true;
                    }
                    break;
            }
            l = 0;
            return false;
        }

        static void Value(Stream w, ColInfo c, object v)
        {
            long l;
            switch (c.Kind)
            {
                case ColKind.Bit:
                    if (!TryLong(v, out l))
                    {
                        U8(w, 0);
                        return;
                    }
                    U8(w, 1);
                    U8(w, l != 0 ? 1 : 0);
                    return;
                case ColKind.Int1:
                case ColKind.Int2:
                case ColKind.Int4:
                case ColKind.Int8:
                {
                    if (!TryLong(v, out l))
                    {
                        U8(w, 0);
                        return;
                    }
                    int size = c.Kind == ColKind.Int1 ? 1 : c.Kind == ColKind.Int2 ? 2 : c.Kind == ColKind.Int4 ? 4 : 8;
                    U8(w, size);
                    for (int i = 0; i < size; i++)
                        w.WriteByte((byte)(l >> (8 * i)));
                    return;
                }
                case ColKind.Guid:
                {
                    Guid g;
                    if (!(v is string s) || !Guid.TryParse(s, out g))
                    {
                        U8(w, 0);
                        return;
                    }
                    U8(w, 16);
                    Bytes(w, g.ToByteArray());
                    return;
                }
                case ColKind.DateTime:
                {
                    var d = Functions.ToDate(v);
                    if (d == null)
                    {
                        U8(w, 0);
                        return;
                    }
                    int days = (int)Math.Floor((d.Value.Date - Zero).TotalDays);
                    long ticks = (long)Math.Round(d.Value.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                    if (ticks >= 300L * 86400)
                    {
                        days++;
                        ticks = 0;
                    }
                    U8(w, 8);
                    U32(w, days);
                    U32(w, ticks);
                    return;
                }
                case ColKind.Decimal:
                {
                    decimal m;
                    if (v is long x)
                        m = x;
                    else if (v is double d)
                        m = (decimal)d;
                    else if (!(v is string s) || !decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out m))
                    {
                        U8(w, 0);
                        return;
                    }
                    m = Math.Round(m, c.Scale, MidpointRounding.AwayFromZero);
                    bool neg = m < 0;
                    decimal scaled = decimal.Truncate(Math.Abs(m) * Pow10(c.Scale));
                    int[] bits = decimal.GetBits(scaled);
                    U8(w, 17);
                    U8(w, neg ? 0 : 1);
                    U32(w, (uint)bits[0]);
                    U32(w, (uint)bits[1]);
                    U32(w, (uint)bits[2]);
                    U32(w, 0);
                    return;
                }
                case ColKind.Float8:
                case ColKind.Float4:
                {
                    double d;
                    if (v is long x)
                        d = x;
                    else if (v is double y)
                        d = y;
                    else if (!(v is string s) || !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    {
                        U8(w, 0);
                        return;
                    }
                    if (c.Kind == ColKind.Float8)
                    {
                        U8(w, 8);
                        Bytes(w, BitConverter.GetBytes(d));
                    }
                    else
                    {
                        U8(w, 4);
                        Bytes(w, BitConverter.GetBytes((float)d));
                    }
                    return;
                }
                default:
                {
                    if (v == null)
                    {
                        U64(w, ulong.MaxValue);
                        return;
                    }
                    string s = v is double d ? d.ToString("R", CultureInfo.InvariantCulture)
                        : v is byte[] b ? BitConverter.ToString(b).Replace("-", "") : Convert.ToString(v, CultureInfo.InvariantCulture);
                    var bytes = Encoding.Unicode.GetBytes(s);
                    U64(w, (ulong)bytes.Length);
                    if (bytes.Length > 0)
                    {
                        U32(w, bytes.Length);
                        Bytes(w, bytes);
                    }
                    U32(w, 0);
                    return;
                }
            }
        }

        static decimal Pow10(int n)
        {
            decimal r = 1;
            for (int i = 0; i < n; i++)
                r *= 10;
            return r;
        }
    }
}
