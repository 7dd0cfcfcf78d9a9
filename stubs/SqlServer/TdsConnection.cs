// Stand-in for Microsoft SQL Server used for local runs and tests: it speaks TDS and hands SQL to
// SQLite. This file serves one client connection: packets, PRELOGIN, LOGIN7, SQL batches,
// sp_executesql RPCs, transaction manager requests and attention, and writes the result tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves one client on its own thread. Run reads whole TDS messages, dispatches on the packet
    /// type and sends each reply, cut into packets of the size agreed at login. Each request takes
    /// the shared Database lock for its own batch, or holds it from a transaction begin to its
    /// commit or rollback, so statements from different connections never interleave inside a
    /// transaction. Results go back as COLMETADATA, ROW and DONE tokens built with TdsWriter, and
    /// TdsReader decodes RPC parameters.
    /// </summary>
    public sealed class TdsConnection
    {
        const byte PacketBatch = 1, PacketRpc = 3, PacketReply = 4, PacketAttention = 6, PacketTransaction = 14, PacketLogin = 16, PacketPrelogin = 18;
        const ushort DoneFinal = 0, DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttention = 0x20;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static readonly DateTime BaseDate = new DateTime(1900, 1, 1);

        readonly TcpClient _client;
        readonly Stream _stream;
        readonly Database _db;
        readonly string _user, _password;
        int _packetSize = 4096;
        byte _packetId;
        bool _transaction;

        public TdsConnection(TcpClient client, Database db, string user, string password)
        {
            _client = client;
            _client.NoDelay = true;
            _stream = client.GetStream();
            _db = db;
            _user = user;
            _password = password;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type;
                    byte[] message = ReadMessage(out type);
                    if (message == null) break;
                    switch (type)
                    {
                        case PacketPrelogin: Send(Prelogin()); break;
                        // No login is required before other requests: a batch sent without LOGIN7
                        // is still executed, unlike SQL Server, which requires a login first.
                        case PacketLogin: if (!Login(message)) return; break;
                        case PacketBatch: Send(Batch(message)); break;
                        case PacketRpc: Send(Rpc(message)); break;
                        case PacketTransaction: Send(Transaction(message)); break;
                        // Attention only gets an acknowledging DONE. Requests run one at a time on
                        // this thread, so nothing is running to cancel, whereas SQL Server stops
                        // the batch in progress.
                        case PacketAttention: Send(Done(0xFD, DoneAttention, 0, 0)); break;
                        default: Send(ErrorReply(0xFD, "Unsupported TDS packet type " + type + ".")); break;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine("connection error: " + e); }
            finally
            {
                _client.Close();
                if (_transaction) try { End("ROLLBACK"); } catch (SqlError) { }
            }
        }

        #region Packets

        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var data = new MemoryStream();
            var header = new byte[8];
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                var body = new byte[length - 8];
                if (!ReadExactly(body, body.Length)) return null;
                data.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return data.ToArray(); // EOM; the reset-connection bit is ignored
            }
        }

        bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = _stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        void Send(byte[] data)
        {
            int chunk = _packetSize - 8;
            int offset = 0;
            var packet = new byte[_packetSize];
            do
            {
                int size = Math.Min(chunk, data.Length - offset);
                bool last = offset + size >= data.Length;
                int length = size + 8;
                packet[0] = PacketReply;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)(length >> 8);
                packet[3] = (byte)length;
                packet[4] = 0; packet[5] = 0;
                packet[6] = ++_packetId;
                packet[7] = 0;
                Buffer.BlockCopy(data, offset, packet, 8, size);
                _stream.Write(packet, 0, length);
                offset += size;
            } while (offset < data.Length);
            _stream.Flush();
        }

        #endregion

        #region Login

        static byte[] Prelogin()
        {
            // Options: VERSION, ENCRYPTION (NOT_SUP, so no TLS), INSTOPT, THREADID, MARS.
            byte[][] values =
            {
                new byte[] { 15, 0, 0x07, 0xD0, 0, 0 },
                new byte[] { 2 },
                new byte[] { 0 },
                new byte[0],
                new byte[] { 0 }
            };
            var w = new TdsWriter();
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                w.Byte((byte)i); w.UShortBE((ushort)offset); w.UShortBE((ushort)values[i].Length);
                offset += values[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] v in values) w.Bytes(v);
            return w.ToArray();
        }

        bool Login(byte[] m)
        {
            int requestedPacketSize = BitConverter.ToInt32(m, 8);
            string user = LoginString(m, 40, false);
            string password = LoginString(m, 44, true);
            string database = LoginString(m, 68, false);
            // Any database name is accepted and only echoed in the ENVCHANGE, and every connection
            // uses the one SQLite file. SQL Server instead fails the login for a database that
            // does not exist.
            if (string.IsNullOrEmpty(database)) database = "master";

            var w = new TdsWriter();
            if (user != _user || password != _password)
            {
                Error(w, 18456, 14, "Login failed for user '" + user + "'.");
                w.Raw(Done(0xFD, DoneError, 0, 0));
                Send(w.ToArray());
                return false;
            }

            int packetSize = requestedPacketSize >= 512 && requestedPacketSize <= 32767 ? requestedPacketSize : 4096;
            // LOGINACK: interface SQL, TDS 7.4, program name and version.
            string program = "Microsoft SQL Server";
            w.Byte(0xAD); w.UShort((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
            w.Byte(1); w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar(program); w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            EnvChange(w, 1, database, "master");
            // ENVCHANGE 7, SQL collation: new value 5 bytes, old value empty.
            w.Byte(0xE3); w.UShort(1 + 1 + 5 + 1); w.Byte(7); w.Byte(5); w.Bytes(Collation); w.Byte(0);
            EnvChange(w, 4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            w.Raw(Done(0xFD, DoneFinal, 0, 0));
            Send(w.ToArray());
            _packetSize = packetSize;
            return true;
        }

        static string LoginString(byte[] m, int position, bool password)
        {
            int offset = BitConverter.ToUInt16(m, position);
            int length = BitConverter.ToUInt16(m, position + 2) * 2;
            if (length == 0 || offset + length > m.Length) return "";
            var bytes = new byte[length];
            Buffer.BlockCopy(m, offset, bytes, 0, length);
            if (password)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    int b = bytes[i] ^ 0xA5;
                    bytes[i] = (byte)(((b << 4) & 0xF0) | (b >> 4));
                }
            }
            return Encoding.Unicode.GetString(bytes);
        }

        static void EnvChange(TdsWriter w, byte type, string newValue, string oldValue)
        {
            w.Byte(0xE3); w.UShort((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
            w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue);
        }

        #endregion

        #region Requests

        byte[] Batch(byte[] m)
        {
            int start = (int)BitConverter.ToUInt32(m, 0); // ALL_HEADERS total length
            string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
            return Execute(sql, null, false);
        }

        byte[] Rpc(byte[] m)
        {
            var r = new TdsReader(m);
            r.Position = (int)BitConverter.ToUInt32(m, 0);
            int nameLength = r.UShort();
            string procedure = nameLength == 0xFFFF ? "#" + r.UShort() : r.Unicode(nameLength * 2);
            r.UShort(); // option flags
            if (procedure != "#10" && !procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                return ErrorReply(0xFE, "Only sp_executesql is supported, not " + procedure + ".");
            }

            string sql = null;
            var parameters = new Dictionary<string, object>();
            int index = 0;
            try
            {
                while (r.Position < m.Length && m[r.Position] != 0x80 && m[r.Position] != 0xFF)
                {
                    string name = r.Unicode(r.Byte() * 2);
                    r.Byte(); // status flags
                    object value = r.TypedValue();
                    if (index == 0) sql = value as string;
                    else if (index > 1 || (name.Length > 0 && !name.Equals("@params", StringComparison.OrdinalIgnoreCase)))
                        parameters[name.ToLowerInvariant()] = value;
                    index++;
                }
            }
            catch (Exception e)
            {
                return ErrorReply(0xFE, "Could not read the RPC parameters: " + e.Message);
            }
            if (sql == null) return ErrorReply(0xFE, "sp_executesql without a statement.");
            return Execute(sql, parameters, true);
        }

        /// <summary>
        /// Transaction manager requests: begin, commit or roll back a local transaction. From begin
        /// to its end this connection holds the database lock, so no other connection's statement
        /// runs inside the transaction (the database is one SQLite connection).
        /// </summary>
        byte[] Transaction(byte[] m)
        {
            ushort request = BitConverter.ToUInt16(m, (int)BitConverter.ToUInt32(m, 0));
            var w = new TdsWriter();
            try
            {
                // Only begin, commit and rollback are handled. A begin while a transaction is
                // already open, save points and other requests get an error reply, where SQL
                // Server supports them.
                if (request == 5 && !_transaction) // TM_BEGIN_XACT
                {
                    Monitor.Enter(_db.Lock);
                    try { _db.Execute("BEGIN", null); }
                    catch { Monitor.Exit(_db.Lock); throw; }
                    _transaction = true;
                    // ENVCHANGE 8: the new transaction descriptor, no old value.
                    w.Byte(0xE3); w.UShort(1 + 1 + 8 + 1); w.Byte(8); w.Byte(8); w.Long(1); w.Byte(0);
                }
                else if ((request == 7 || request == 8) && _transaction) // TM_COMMIT_XACT, TM_ROLLBACK_XACT
                {
                    End(request == 7 ? "COMMIT" : "ROLLBACK");
                    // ENVCHANGE 9 (commit) or 10 (rollback): no new value, the old descriptor.
                    w.Byte(0xE3); w.UShort(1 + 1 + 1 + 8); w.Byte((byte)(request == 7 ? 9 : 10)); w.Byte(0); w.Byte(8); w.Long(1);
                }
                else
                {
                    return ErrorReply(0xFD, "Unsupported transaction manager request " + request + ".");
                }
            }
            catch (Exception e)
            {
                return ErrorReply(0xFD, e.Message);
            }
            w.Raw(Done(0xFD, DoneFinal, 0, 0));
            return w.ToArray();
        }

        /// <summary>Commits or rolls back the open transaction and releases the database lock.</summary>
        void End(string statement)
        {
            try { _db.Execute(statement, null); }
            finally { _transaction = false; Monitor.Exit(_db.Lock); }
        }

        byte[] Execute(string sql, Dictionary<string, object> parameters, bool rpc)
        {
            var w = new TdsWriter();
            List<StatementResult> results;
            try
            {
                lock (_db.Lock) results = _db.Execute(sql, parameters);
            }
            catch (Exception e)
            {
                if (!(e is SqlError)) Console.Error.WriteLine(e);
                return ErrorReply(rpc ? (byte)0xFE : (byte)0xFD, e.Message);
            }
            for (int i = 0; i < results.Count; i++)
            {
                StatementResult result = results[i];
                if (result.Columns != null) WriteRows(w, result);
                bool more = rpc || i < results.Count - 1;
                ushort status = (ushort)((more ? DoneMore : DoneFinal) | (result.HasCount ? DoneCount : 0));
                w.Raw(Done(rpc ? (byte)0xFF : (byte)0xFD, status, (ushort)(result.Columns != null ? 0xC1 : 0), result.RowCount));
            }
            if (rpc)
            {
                w.Byte(0x79); w.Int(0); // RETURNSTATUS
                w.Raw(Done(0xFE, DoneFinal, 0xE0, 0));
            }
            else if (results.Count == 0)
            {
                w.Raw(Done(0xFD, DoneFinal, 0, 0));
            }
            return w.ToArray();
        }

        #endregion

        #region Tokens

        static byte[] Done(byte token, ushort status, ushort command, long count)
        {
            var w = new TdsWriter();
            w.Byte(token); w.UShort(status); w.UShort(command); w.Long(count);
            return w.ToArray();
        }

        static void Error(TdsWriter w, int number, byte severity, string message)
        {
            string server = "KVKKSQL";
            w.Byte(0xAA);
            w.UShort((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            w.Int(number); w.Byte(1); w.Byte(severity);
            w.UShort((ushort)message.Length); w.Bytes(Encoding.Unicode.GetBytes(message));
            w.BVarChar(server); w.BVarChar(""); w.Int(1);
        }

        static byte[] ErrorReply(byte doneToken, string message)
        {
            if (message.Length > 2000) message = message.Substring(0, 2000);
            var w = new TdsWriter();
            // Every failure is reported as error 50000, severity 16, under a fixed server name,
            // whatever went wrong. SQL Server gives each error its own number, so client code that
            // tests for specific numbers never sees them here.
            Error(w, 50000, 16, message);
            if (doneToken == 0xFE) { w.Byte(0x79); w.Int(-6); }
            w.Raw(Done(doneToken, DoneError, 0, 0));
            return w.ToArray();
        }

        static void WriteRows(TdsWriter w, StatementResult result)
        {
            w.Byte(0x81); w.UShort((ushort)result.Columns.Count);
            foreach (ResultColumn c in result.Columns)
            {
                // Every column is described as nullable with user type 0, whatever the table
                // declares, unlike SQL Server, which reports each column's real nullability.
                w.Int(0); w.UShort(0x0001); // user type, flags: nullable
                switch (c.Kind)
                {
                    case ColumnKind.TinyInt: w.Byte(0x26); w.Byte(1); break;
                    case ColumnKind.SmallInt: w.Byte(0x26); w.Byte(2); break;
                    case ColumnKind.Int: w.Byte(0x26); w.Byte(4); break;
                    case ColumnKind.BigInt: w.Byte(0x26); w.Byte(8); break;
                    case ColumnKind.Bit: w.Byte(0x68); w.Byte(1); break;
                    case ColumnKind.Float: w.Byte(0x6D); w.Byte(8); break;
                    case ColumnKind.DateTime: w.Byte(0x6F); w.Byte(8); break;
                    // A non-MAX text or binary column always reports 8000 as its maximum length
                    // rather than the column's declared size.
                    case ColumnKind.NVarChar: w.Byte(0xE7); w.UShort(c.Max ? (ushort)0xFFFF : (ushort)8000); w.Bytes(Collation); break;
                    case ColumnKind.VarBinary: w.Byte(0xA5); w.UShort(c.Max ? (ushort)0xFFFF : (ushort)8000); break;
                }
                string name = c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name;
                w.BVarChar(name);
            }
            foreach (object[] row in result.Rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < row.Length; i++) WriteValue(w, result.Columns[i], row[i]);
            }
        }

        static void WriteValue(TdsWriter w, ResultColumn c, object v)
        {
            switch (c.Kind)
            {
                case ColumnKind.TinyInt: case ColumnKind.SmallInt: case ColumnKind.Int: case ColumnKind.BigInt:
                    if (v == null) { w.Byte(0); break; }
                    long l = (long)v;
                    if (c.Kind == ColumnKind.TinyInt) { w.Byte(1); w.Byte((byte)l); }
                    else if (c.Kind == ColumnKind.SmallInt) { w.Byte(2); w.UShort((ushort)(short)l); }
                    else if (c.Kind == ColumnKind.Int) { w.Byte(4); w.Int((int)l); }
                    else { w.Byte(8); w.Long(l); }
                    break;
                case ColumnKind.Bit:
                    if (v == null) w.Byte(0); else { w.Byte(1); w.Byte((bool)v ? (byte)1 : (byte)0); }
                    break;
                case ColumnKind.Float:
                    if (v == null) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes((double)v)); }
                    break;
                case ColumnKind.DateTime:
                    if (v == null) { w.Byte(0); break; }
                    var dt = (DateTime)v;
                    w.Byte(8);
                    w.Int((dt.Date - BaseDate).Days);
                    w.Int((int)Math.Min(25919999, Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond)));
                    break;
                case ColumnKind.NVarChar:
                    WriteVariable(w, c.Max, v == null ? null : Encoding.Unicode.GetBytes((string)v));
                    break;
                case ColumnKind.VarBinary:
                    WriteVariable(w, c.Max, (byte[])v);
                    break;
            }
        }

        static void WriteVariable(TdsWriter w, bool plp, byte[] data)
        {
            if (!plp)
            {
                if (data == null) w.UShort(0xFFFF); else { w.UShort((ushort)data.Length); w.Bytes(data); }
                return;
            }
            if (data == null) { w.Long(-1); return; }
            w.Long(data.Length);
            if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
            w.Int(0);
        }

        #endregion
    }

    /// <summary>Little-endian token writer.</summary>
    sealed class TdsWriter
    {
        readonly MemoryStream _s = new MemoryStream();
        public void Byte(byte b) => _s.WriteByte(b);
        public void Bytes(byte[] b) => _s.Write(b, 0, b.Length);
        public void Raw(byte[] b) => Bytes(b);
        public void UShort(ushort v) { _s.WriteByte((byte)v); _s.WriteByte((byte)(v >> 8)); }
        public void UShortBE(ushort v) { _s.WriteByte((byte)(v >> 8)); _s.WriteByte((byte)v); }
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public byte[] ToArray() => _s.ToArray();
    }

    /// <summary>Reads RPC parameter values: the TYPE_INFO forms SqlClient sends for Dapper's types.</summary>
    sealed class TdsReader
    {
        readonly byte[] _m;
        public int Position;
        public TdsReader(byte[] m) { _m = m; }

        public byte Byte() => _m[Position++];
        public ushort UShort() { ushort v = BitConverter.ToUInt16(_m, Position); Position += 2; return v; }
        public byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(_m, Position, b, 0, n); Position += n; return b; }
        public string Unicode(int bytes) { string s = Encoding.Unicode.GetString(_m, Position, bytes); Position += bytes; return s; }

        /// <summary>Reads TYPE_INFO and the value; returns null, long, double, string or byte[].</summary>
        public object TypedValue()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x30: return (long)Byte();                                 // INT1
                case 0x34: return (long)BitConverter.ToInt16(Take(2), 0);        // INT2
                case 0x38: return (long)BitConverter.ToInt32(Take(4), 0);        // INT4
                case 0x7F: return BitConverter.ToInt64(Take(8), 0);              // INT8
                case 0x32: return (long)(Byte() != 0 ? 1 : 0);                  // BIT
                case 0x3E: return BitConverter.ToDouble(Take(8), 0);             // FLT8
                case 0x3D: return DateTimeValue(Take(8));                        // DATETIME
                case 0x26: case 0x68: case 0x6D: case 0x6F:                      // INTN BITN FLTN DATETIMN
                {
                    Byte();
                    int length = Byte();
                    if (length == 0) return null;
                    byte[] b = Take(length);
                    if (type == 0x26) return length == 1 ? b[0] : length == 2 ? BitConverter.ToInt16(b, 0) : length == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                    if (type == 0x68) return (long)(b[0] != 0 ? 1 : 0);
                    if (type == 0x6D) return length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                    return DateTimeValue(b);
                }
                case 0x6A: case 0x6C:                                            // DECIMALN NUMERICN
                {
                    Byte(); Byte(); int scale = Byte();
                    int length = Byte();
                    if (length == 0) return null;
                    byte[] b = Take(length);
                    var magnitude = new System.Numerics.BigInteger(new ReadOnlySpan<byte>(b, 1, length - 1), isUnsigned: true);
                    decimal d = (decimal)magnitude / (decimal)Math.Pow(10, scale);
                    if (b[0] == 0) d = -d;
                    // Decimal and numeric parameters lose their exact form: scale 0 becomes a
                    // long, anything else a double. SQL Server keeps them exact.
                    return scale == 0 ? (object)(long)d : (double)d;
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:                      // NVARCHAR NCHAR VARCHAR CHAR
                {
                    ushort max = UShort(); Take(5);
                    byte[] b = VariableValue(max);
                    if (b == null) return null;
                    // VARCHAR, CHAR and TEXT bytes are always decoded as Latin-1, ignoring the
                    // collation bytes skipped above, whereas SQL Server uses the collation's code
                    // page.
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                }
                case 0xA5: case 0xAD:                                            // VARBINARY BINARY
                    return VariableValue(UShort());
                case 0x63: case 0x23: case 0x22:                                 // NTEXT TEXT IMAGE
                {
                    Take(4); if (type != 0x22) Take(5);
                    int length = BitConverter.ToInt32(Take(4), 0);
                    if (length == -1) return null;
                    byte[] b = Take(length);
                    return type == 0x63 ? Encoding.Unicode.GetString(b) : type == 0x23 ? Encoding.Latin1.GetString(b) : (object)b;
                }
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        byte[] VariableValue(ushort max)
        {
            if (max != 0xFFFF)
            {
                ushort length = UShort();
                return length == 0xFFFF ? null : Take(length);
            }
            ulong total = BitConverter.ToUInt64(Take(8), 0);
            if (total == ulong.MaxValue) return null;
            var data = new MemoryStream(total < int.MaxValue ? (int)total : 0);
            while (true)
            {
                int chunk = BitConverter.ToInt32(Take(4), 0);
                if (chunk == 0) break;
                data.Write(_m, Position, chunk);
                Position += chunk;
            }
            return data.ToArray();
        }

        static string DateTimeValue(byte[] b)
        {
            DateTime dt;
            if (b.Length == 4) dt = new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
            else dt = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
            return dt.ToString(Database.DateFormat, CultureInfo.InvariantCulture);
        }
    }
}
