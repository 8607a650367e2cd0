// Part of the staging SQL Server stand-in (see Program.cs): one client connection, spoken in the
// subset of TDS 7.4 that Mono's SqlClient uses: PRELOGIN (no encryption), LOGIN7, SQL batches,
// RPC (sp_executesql with its parameters, or a stored procedure by name) and the transaction
// manager's begin, commit and rollback.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public class TdsSession
    {
        private const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06,
            TransactionManager = 0x0E, TabularResult = 0x04;
        private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly SqliteDatabase database;
        private SqliteConnection connection;
        private int packetSize = 4096;
        private long transactionId;

        public TdsSession(TcpClient client, SqliteDatabase database)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.database = database;
        }

        public void Run()
        {
            try
            {
                using (connection = database.Open())
                {
                    byte type;
                    byte[] message;
                    while (ReadMessage(out type, out message))
                    {
                        var answer = new MemoryStream();
                        var tokens = new BinaryWriter(answer, Encoding.Unicode);
                        switch (type)
                        {
                            case PreLogin: WritePreLogin(tokens); break;
                            case Login7: WriteLoginAck(tokens, message); break;
                            case SqlBatch: ExecuteBatch(tokens, message); break;
                            case Rpc: ExecuteRpc(tokens, message); break;
                            case TransactionManager: ExecuteTransactionRequest(tokens, message); break;
                            // An attention is answered at once with a DONE whose attention bit is
                            // set and nothing is cancelled, since each request has already run to
                            // its end before the next message is read; SQL Server stops the
                            // running request.
                            case Attention: WriteDone(tokens, 0xFD, DoneAttention, 0); break;
                            default: throw new InvalidDataException("Unsupported TDS packet type " + type);
                        }
                        WriteMessage(answer.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                if (!(ex is IOException))
                    Console.Error.WriteLine(ex);
            }
            finally
            {
                client.Close();
            }
        }

        #region Packets

        private bool ReadMessage(out byte type, out byte[] message)
        {
            var body = new MemoryStream();
            type = 0;
            message = null;
            while (true)
            {
                byte[] header = ReadExactly(8);
                if (header == null)
                    return false;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] payload = ReadExactly(length - 8);
                if (payload == null)
                    return false;
                body.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0)
                    break;
            }
            message = body.ToArray();
            return true;
        }

        private byte[] ReadExactly(int count)
        {
            var buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    return null;
                read += n;
            }
            return buffer;
        }

        private void WriteMessage(byte[] message)
        {
            int chunk = packetSize - 8;
            byte packetId = 1;
            for (int offset = 0; offset == 0 || offset < message.Length; offset += chunk)
            {
                int length = Math.Min(chunk, message.Length - offset);
                bool last = offset + length >= message.Length;
                var packet = new byte[length + 8];
                packet[0] = TabularResult;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                // Header bytes 4 and 5 (the SPID) stay zero in this stub, unlike SQL Server, which
                // puts the session's process id there.
                packet[6] = packetId++;
                Buffer.BlockCopy(message, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                if (last)
                    break;
            }
        }

        #endregion

        #region Login

        private static void WritePreLogin(BinaryWriter w)
        {
            // Options: VERSION (6 bytes), ENCRYPTION (not supported), INSTOPT, THREADID (empty), MARS.
            byte[][] options = { new byte[] { 14, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write((byte)i);
                w.Write(BigEndian((ushort)offset));
                w.Write(BigEndian((ushort)options[i].Length));
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] option in options)
                w.Write(option);
        }

        private void WriteLoginAck(BinaryWriter w, byte[] login)
        {
            // The login's user name and password are never read, so any credentials are accepted.
            // The requested database is reported as current without a check that it exists. SQL
            // Server refuses the login in either case.
            packetSize = BitConverter.ToInt32(login, 8);
            string databaseName = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);

            var ack = new MemoryStream();
            var a = new BinaryWriter(ack, Encoding.Unicode);
            a.Write((byte)1);
            a.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            WriteBVarChar(a, "Staging SQL Server stand-in");
            a.Write(new byte[] { 14, 0, 0, 0 });
            w.Write((byte)0xAD);
            w.Write((ushort)ack.Length);
            w.Write(ack.ToArray());

            WriteEnvChange(w, 1, StringValue(databaseName), StringValue("master"));
            WriteEnvChange(w, 7, ByteValue(Collation), ByteValue(new byte[0]));
            WriteEnvChange(w, 4, StringValue(packetSize.ToString(CultureInfo.InvariantCulture)), StringValue("4096"));
            WriteDone(w, 0xFD, 0, 0);
        }

        #endregion

        #region Requests

        /// <summary>
        /// The position after ALL_HEADERS, whose first four bytes give its length.
        /// </summary>
        private static int SkipAllHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        private void ExecuteBatch(BinaryWriter w, byte[] message)
        {
            int start = SkipAllHeaders(message);
            string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
            Execute(w, sql, null, 0xFD);
        }

        private void ExecuteRpc(BinaryWriter w, byte[] message)
        {
            var r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
            r.BaseStream.Position = SkipAllHeaders(message);
            ushort nameLength = r.ReadUInt16();
            // A procedure sent by number is named "#" plus its number, and only 10 (sp_executesql)
            // is handled. Another, such as sp_prepare (11), is looked up among kept procedures and
            // reported as not found; SQL Server runs it.
            string procedure = nameLength == 0xFFFF ? "#" + r.ReadUInt16() : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            // The RPC option flags are read and ignored.
            r.ReadUInt16();

            var values = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                // Each parameter's status flags are skipped, so an output parameter is never sent
                // back as a RETURNVALUE token as SQL Server would.
                r.ReadByte();
                values.Add(new KeyValuePair<string, object>(name, ReadParameterValue(r)));
            }

            string sql;
            var parameters = new Dictionary<string, object>();
            if (procedure == "#10")
            {
                // sp_executesql: the statement, the parameters' declarations, then the parameters.
                sql = (string)values[0].Value;
                foreach (var value in values.Skip(2))
                    parameters[value.Key] = value.Value;
            }
            else
            {
                sql = database.GetProcedure(procedure);
                foreach (var value in values)
                    parameters[value.Key] = value.Value;
                if (sql == null)
                {
                    WriteError(w, "Could not find stored procedure '" + procedure + "'.");
                    WriteDone(w, 0xFE, DoneError, 0);
                    return;
                }
            }
            if (Execute(w, sql, parameters, 0xFF))
            {
                // The return status is always 0 in this stub; SQL Server sends the procedure's own
                // return value.
                w.Write((byte)0x79);
                w.Write(0);
                WriteDone(w, 0xFE, 0, 0);
            }
        }

        private void ExecuteTransactionRequest(BinaryWriter w, byte[] message)
        {
            int start = SkipAllHeaders(message);
            byte[] descriptor = BitConverter.GetBytes(transactionId);
            // Only begin (5), commit (7) and rollback (8) are known. The isolation level sent with
            // a begin is ignored, as is a commit's or rollback's request to begin a new
            // transaction. The descriptor is a counter per connection.
            switch (BitConverter.ToUInt16(message, start))
            {
                case 5:
                    RunStatement("BEGIN");
                    descriptor = BitConverter.GetBytes(++transactionId);
                    WriteEnvChange(w, 8, ByteValue(descriptor), ByteValue(new byte[0]));
                    break;
                case 7:
                    RunStatement("COMMIT");
                    WriteEnvChange(w, 9, ByteValue(new byte[0]), ByteValue(descriptor));
                    break;
                case 8:
                    RunStatement("ROLLBACK");
                    WriteEnvChange(w, 10, ByteValue(new byte[0]), ByteValue(descriptor));
                    break;
                default:
                    throw new InvalidDataException("Unsupported transaction manager request");
            }
            WriteDone(w, 0xFD, 0, 0);
        }

        private void RunStatement(string sql)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the statements and writes their results, each ended by a DONE token of the given
        /// kind; a failure is written as an ERROR token. Returns whether all succeeded.
        /// </summary>
        private bool Execute(BinaryWriter w, string sql, IDictionary<string, object> parameters, byte doneToken)
        {
            var results = new List<StatementResult>();
            try
            {
                database.Execute(connection, sql, parameters, results.Add);
            }
            catch (Exception ex)
            {
                foreach (StatementResult result in results)
                    WriteResult(w, result, doneToken, DoneMore);
                WriteError(w, ex.Message);
                WriteDone(w, doneToken == 0xFF ? (byte)0xFE : doneToken, DoneError, 0);
                return false;
            }
            for (int i = 0; i < results.Count; i++)
                WriteResult(w, results[i], doneToken, (ushort)(doneToken == 0xFF || i < results.Count - 1 ? DoneMore : 0));
            if (results.Count == 0)
                WriteDone(w, doneToken, (ushort)(doneToken == 0xFF ? DoneMore : 0), 0);
            return true;
        }

        #endregion

        #region Parameter values

        private static object ReadParameterValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x6D: // FLTN
                case 0x68: // BITN
                case 0x6F: // DATETIMN
                case 0x24: // GUID
                {
                    r.ReadByte();
                    int length = r.ReadByte();
                    if (length == 0)
                        return null;
                    byte[] data = r.ReadBytes(length);
                    if (type == 0x26)
                        return length == 1 ? data[0] : length == 2 ? BitConverter.ToInt16(data, 0) : length == 4 ? BitConverter.ToInt32(data, 0) : (object)BitConverter.ToInt64(data, 0);
                    if (type == 0x6D)
                        return length == 4 ? BitConverter.ToSingle(data, 0) : BitConverter.ToDouble(data, 0);
                    if (type == 0x68)
                        return data[0] != 0;
                    if (type == 0x24)
                        return new Guid(data).ToString();
                    return length == 4
                        ? SqlEpoch.AddDays(BitConverter.ToUInt16(data, 0)).AddMinutes(BitConverter.ToUInt16(data, 2))
                        : SqlEpoch.AddDays(BitConverter.ToInt32(data, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, 4) / 0.3));
                }
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                {
                    r.ReadByte();
                    r.ReadByte();
                    byte scale = r.ReadByte();
                    int length = r.ReadByte();
                    if (length == 0)
                        return null;
                    bool positive = r.ReadByte() == 1;
                    byte[] magnitude = new byte[16];
                    Array.Copy(r.ReadBytes(length - 1), magnitude, length - 1);
                    return new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), !positive, scale);
                }
                case 0x2A: // DATETIME2N
                {
                    byte scale = r.ReadByte();
                    int length = r.ReadByte();
                    if (length == 0)
                        return null;
                    byte[] data = r.ReadBytes(length);
                    byte[] time = new byte[8];
                    Array.Copy(data, time, length - 3);
                    long ticks = BitConverter.ToInt64(time, 0) * (long)Math.Pow(10, 7 - scale);
                    int days = data[length - 3] | (data[length - 2] << 8) | (data[length - 1] << 16);
                    return new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                }
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                {
                    ushort maxLength = r.ReadUInt16();
                    r.ReadBytes(5);
                    byte[] data = maxLength == 0xFFFF ? ReadPartiallyLengthPrefixed(r) : ReadShortLengthPrefixed(r);
                    if (data == null)
                        return null;
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1252).GetString(data);
                }
                case 0x63: // NTEXT
                {
                    r.ReadInt32();
                    r.ReadBytes(5);
                    int length = r.ReadInt32();
                    return length < 0 ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
                }
                case 0xA5: // VARBINARY
                case 0xAD: // BINARY
                {
                    ushort maxLength = r.ReadUInt16();
                    return maxLength == 0xFFFF ? ReadPartiallyLengthPrefixed(r) : ReadShortLengthPrefixed(r);
                }
                default:
                    throw new InvalidDataException("Unsupported parameter type 0x" + type.ToString("X2"));
            }
        }

        private static byte[] ReadShortLengthPrefixed(BinaryReader r)
        {
            ushort length = r.ReadUInt16();
            return length == 0xFFFF ? null : r.ReadBytes(length);
        }

        private static byte[] ReadPartiallyLengthPrefixed(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue)
                return null;
            var data = new MemoryStream();
            for (int chunk = r.ReadInt32(); chunk > 0; chunk = r.ReadInt32())
                data.Write(r.ReadBytes(chunk), 0, chunk);
            return data.ToArray();
        }

        #endregion

        #region Results

        private enum ColumnType { Int, BigInt, Bit, Decimal, DateTime, Float, NVarChar }

        private static ColumnType TypeOf(string declared, IEnumerable<object> values)
        {
            string type = (declared ?? "").ToLowerInvariant();
            if (type.StartsWith("bigint")) return ColumnType.BigInt;
            // tinyint and smallint columns go out as 4-byte INTN rather than SQL Server's 1- and
            // 2-byte forms.
            if (type.StartsWith("int") || type.StartsWith("smallint") || type.StartsWith("tinyint")) return ColumnType.Int;
            if (type.StartsWith("bit")) return ColumnType.Bit;
            if (type.StartsWith("decimal") || type.StartsWith("numeric") || type.StartsWith("money")) return ColumnType.Decimal;
            // date, datetime2 and smalldatetime declarations all go out as 8-byte DATETIMN, so
            // their values take datetime's range and its 1/300-second steps.
            if (type.StartsWith("date") || type.StartsWith("smalldatetime")) return ColumnType.DateTime;
            if (type.StartsWith("float") || type.StartsWith("real") || type.StartsWith("double")) return ColumnType.Float;
            if (type.Length > 0) return ColumnType.NVarChar;
            // An expression has no declared type: its values tell.
            object sample = values.FirstOrDefault(v => v != null && v != DBNull.Value);
            if (sample is long || sample is int) return ColumnType.BigInt;
            if (sample is double) return ColumnType.Float;
            if (sample is decimal) return ColumnType.Decimal;
            return ColumnType.NVarChar;
        }

        private static void DecimalSize(string declared, out byte precision, out byte scale)
        {
            precision = 18;
            scale = 0;
            int open = (declared ?? "").IndexOf('(');
            if (open < 0)
            {
                if (declared == null || declared.Length == 0)
                    scale = 10;
                return;
            }
            string[] parts = declared.Substring(open + 1).TrimEnd(')', ' ').Split(',');
            precision = byte.Parse(parts[0].Trim());
            if (parts.Length > 1)
                scale = byte.Parse(parts[1].Trim());
        }

        private static byte DecimalLength(byte precision)
        {
            return (byte)(precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17);
        }

        private static void WriteResult(BinaryWriter w, StatementResult result, byte doneToken, ushort status)
        {
            if (result.IsQuery)
            {
                var types = new ColumnType[result.Names.Count];
                w.Write((byte)0x81);
                w.Write((ushort)types.Length);
                for (int i = 0; i < types.Length; i++)
                {
                    types[i] = TypeOf(result.Types[i], result.Rows.Select(row => row[i]));
                    w.Write(0);
                    // Every column is flagged nullable with user type 0, whatever its declaration,
                    // whereas SQL Server reports each column's own nullability.
                    w.Write((ushort)0x0001);
                    WriteTypeInfo(w, types[i], result.Types[i]);
                    WriteBVarChar(w, result.Names[i]);
                }
                foreach (object[] row in result.Rows)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < types.Length; i++)
                        WriteValue(w, types[i], result.Types[i], row[i]);
                }
            }
            WriteDone(w, doneToken, (ushort)(status | DoneCount), result.RecordsAffected);
        }

        private static void WriteTypeInfo(BinaryWriter w, ColumnType type, string declared)
        {
            switch (type)
            {
                case ColumnType.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                case ColumnType.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                case ColumnType.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case ColumnType.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case ColumnType.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case ColumnType.Decimal:
                    byte precision, scale;
                    DecimalSize(declared, out precision, out scale);
                    w.Write((byte)0x6A);
                    w.Write(DecimalLength(precision));
                    w.Write(precision);
                    w.Write(scale);
                    break;
                default:
                    // varchar, char and any other declared type not matched above go out as
                    // nvarchar with an 8000-byte maximum length and this one collation.
                    w.Write((byte)0xE7);
                    w.Write((ushort)8000);
                    w.Write(Collation);
                    break;
            }
        }

        private static void WriteValue(BinaryWriter w, ColumnType type, string declared, object value)
        {
            bool isNull = value == null || value == DBNull.Value;
            if (type == ColumnType.NVarChar)
            {
                if (isNull)
                {
                    w.Write((ushort)0xFFFF);
                    return;
                }
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                w.Write((ushort)text.Length);
                w.Write(text);
                return;
            }
            if (isNull)
            {
                w.Write((byte)0);
                return;
            }
            switch (type)
            {
                case ColumnType.Int: w.Write((byte)4); w.Write(Convert.ToInt32(value)); break;
                case ColumnType.BigInt: w.Write((byte)8); w.Write(Convert.ToInt64(value)); break;
                case ColumnType.Bit: w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(value) ? 1 : 0)); break;
                case ColumnType.Float: w.Write((byte)8); w.Write(Convert.ToDouble(value)); break;
                case ColumnType.DateTime:
                    DateTime date = value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
                    w.Write((byte)8);
                    w.Write((int)Math.Floor((date - SqlEpoch).TotalDays));
                    w.Write((uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                case ColumnType.Decimal:
                    byte precision, scale;
                    DecimalSize(declared, out precision, out scale);
                    decimal number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                    decimal scaled = decimal.Truncate(Math.Round(Math.Abs(number) * (decimal)Math.Pow(10, scale)));
                    int[] bits = decimal.GetBits(scaled);
                    byte length = DecimalLength(precision);
                    var magnitude = new byte[16];
                    Buffer.BlockCopy(bits, 0, magnitude, 0, 12);
                    w.Write(length);
                    w.Write((byte)(number < 0 ? 0 : 1));
                    w.Write(magnitude, 0, length - 1);
                    break;
            }
        }

        #endregion

        #region Tokens

        private static void WriteDone(BinaryWriter w, byte token, ushort status, long rowCount)
        {
            w.Write(token);
            w.Write(status);
            w.Write((ushort)0);
            w.Write(rowCount);
        }

        private static void WriteError(BinaryWriter w, string message)
        {
            var error = new MemoryStream();
            var e = new BinaryWriter(error, Encoding.Unicode);
            // The error number, state, class and line are fixed at 50000, 1, 16 and 1 for every
            // failure, whereas SQL Server sends each error's own number, such as 2812 for a
            // missing stored procedure.
            e.Write(50000);
            e.Write((byte)1);
            e.Write((byte)16);
            e.Write((ushort)message.Length);
            e.Write(Encoding.Unicode.GetBytes(message));
            WriteBVarChar(e, "127.0.0.1");
            WriteBVarChar(e, "");
            e.Write(1);
            w.Write((byte)0xAA);
            w.Write((ushort)error.Length);
            w.Write(error.ToArray());
        }

        private static void WriteEnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        private static byte[] StringValue(string value)
        {
            return new[] { (byte)value.Length }.Concat(Encoding.Unicode.GetBytes(value)).ToArray();
        }

        private static byte[] ByteValue(byte[] value)
        {
            return new[] { (byte)value.Length }.Concat(value).ToArray();
        }

        private static void WriteBVarChar(BinaryWriter w, string value)
        {
            w.Write(StringValue(value));
        }

        private static byte[] BigEndian(ushort value)
        {
            return new[] { (byte)(value >> 8), (byte)value };
        }

        #endregion
    }
}
