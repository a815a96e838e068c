// Stand-in for SQL Server, which can't be had here: a console program (arguments: port and database
// file) that listens on 127.0.0.1, speaks as much TDS 7.4 as System.Data.SqlClient needs for the
// project's commands, and hands the SQL on to a SQLite file created from schema.sql when it is new.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer {
    public static class Program {
        public static void Main(string[] args) {
            var server = new TdsServer(int.Parse(args[0]), args[1]);
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1,{server.Port}, database {Path.GetFullPath(args[1])}");
            server.Run();
        }
    }

    public class TdsServer {
        const byte IntN = 0x26, BitN = 0x68, FloatN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, NVarChar = 0xE7, NChar = 0xEF, NText = 0x63, Image = 0x22;
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const int PacketSize = 4096;
        const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly DateTime BaseDate = new DateTime(1900, 1, 1);
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        // SQL_Latin1_General_CP1_CI_AS
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpListener listener;
        readonly string connectionString;

        record Column(string Name, byte Type, int Length, bool Output = false, object Value = null);

        public TdsServer(int port, string databaseFile) {
            bool isNew = !File.Exists(databaseFile);
            connectionString = new SqliteConnectionStringBuilder { DataSource = databaseFile }.ConnectionString;
            if (isNew) {
                using var database = Open();
                using var schema = new StreamReader(typeof(TdsServer).Assembly.GetManifestResourceStream("schema.sql"));
                using var command = database.CreateCommand();
                command.CommandText = schema.ReadToEnd();
                command.ExecuteNonQuery();
            }
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Run() {
            while (true) {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        SqliteConnection Open() {
            var connection = new SqliteConnection(connectionString);
            connection.Open();
            return connection;
        }

        void Serve(TcpClient client) {
            using (client)
            using (var database = Open()) {
                NetworkStream stream = client.GetStream();
                try {
                    while (true) {
                        (byte type, byte[] data) = Receive(stream);
                        // A packet of any other type, such as an attention that cancels a request,
                        // gets no reply here, whereas SQL Server acknowledges an attention with a
                        // DONE token.
                        switch (type) {
                            case 0x12: Send(stream, PreLogin()); break;
                            case 0x10: Send(stream, Login()); break;
                            case 0x01:
                                int headers = BitConverter.ToInt32(data, 0);
                                Send(stream, Execute(database, Encoding.Unicode.GetString(data, headers, data.Length - headers), new List<Column>(), false));
                                break;
                            case 0x03: Send(stream, Rpc(database, data)); break;
                        }
                    }
                } catch (IOException) {
                }
            }
        }

        static (byte, byte[]) Receive(Stream stream) {
            var data = new MemoryStream();
            var header = new byte[8];
            do {
                stream.ReadExactly(header);
                var body = new byte[(header[2] << 8 | header[3]) - 8];
                stream.ReadExactly(body);
                data.Write(body);
            } while ((header[1] & 1) == 0);
            return (header[0], data.ToArray());
        }

        static void Send(Stream stream, byte[] payload) {
            for (int offset = 0; offset < payload.Length; offset += PacketSize - 8) {
                int length = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + length == payload.Length;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, 1, 0 });
                stream.Write(payload, offset, length);
            }
        }

        // Options VERSION, ENCRYPTION (not supported), INSTOPT and MARS, then their data.
        static byte[] PreLogin() {
            byte[][] options = { new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0, 1, 2, 4 };
            var message = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++) {
                message.Write(new byte[] { tokens[i], (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
                offset += options[i].Length;
            }
            message.WriteByte(0xFF);
            foreach (byte[] option in options) {
                message.Write(option);
            }
            return message.ToArray();
        }

        /// <summary>
        /// Every login succeeds without its user name, password or requested database being read,
        /// unlike SQL Server, which checks the credentials; the reply always names Northwind as the
        /// current database and 4096 as the packet size.
        /// </summary>
        static byte[] Login() {
            var message = new MemoryStream();
            var w = new BinaryWriter(message);
            Token(w, 0xE3, t => { t.Write((byte)1); BVarChar(t, "Northwind"); BVarChar(t, "master"); });
            Token(w, 0xE3, t => { t.Write((byte)7); t.Write((byte)Collation.Length); t.Write(Collation); t.Write((byte)0); });
            Token(w, 0xE3, t => { t.Write((byte)4); BVarChar(t, PacketSize.ToString(Invariant)); BVarChar(t, PacketSize.ToString(Invariant)); });
            Token(w, 0xAD, t => { t.Write((byte)1); t.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar(t, "SQL Server stand-in"); t.Write(new byte[] { 11, 0, 0x0C, 0x38 }); });
            WriteDone(w, Done, 0, 0);
            return message.ToArray();
        }

        // An RPC call of sp_executesql: the statement, the parameters' declaration, then the parameters.
        static byte[] Rpc(SqliteConnection database, byte[] data) {
            var r = new BinaryReader(new MemoryStream(data));
            r.ReadBytes(r.ReadInt32() - 4);
            if (r.ReadUInt16() != 0xFFFF) {
                // A call by procedure name is refused: the IOException ends Serve's loop and
                // closes the connection with no reply, whereas SQL Server would run the named
                // procedure or send an error token.
                throw new IOException("only sp_executesql is served");
            }
            r.ReadBytes(4);
            var parameters = new List<Column>();
            while (r.BaseStream.Position < r.BaseStream.Length) {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                bool output = (r.ReadByte() & 1) == 1;
                byte type = r.ReadByte();
                if (type == NVarChar || type == NChar) {
                    int maxLength = r.ReadUInt16();
                    r.ReadBytes(Collation.Length);
                    parameters.Add(new Column(name, type, maxLength, output, ReadString(r, maxLength == 0xFFFF)));
                } else {
                    int length = r.ReadByte();
                    parameters.Add(new Column(name, type, length, output, ReadFixed(r, type, r.ReadByte())));
                }
            }
            return Execute(database, (string)parameters[0].Value, parameters, true);
        }

        static string ReadString(BinaryReader r, bool partial) {
            if (!partial) {
                int length = r.ReadUInt16();
                return length == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
            }
            if (r.ReadUInt64() == ulong.MaxValue) {
                return null;
            }
            var text = new MemoryStream();
            for (int chunk = r.ReadInt32(); chunk > 0; chunk = r.ReadInt32()) {
                text.Write(r.ReadBytes(chunk));
            }
            return Encoding.Unicode.GetString(text.ToArray());
        }

        static object ReadFixed(BinaryReader r, byte type, int length) {
            if (length == 0) {
                return null;
            }
            switch (type) {
                case IntN: return length switch { 1 => r.ReadByte(), 2 => r.ReadInt16(), 4 => r.ReadInt32(), _ => r.ReadInt64() };
                case BitN: return r.ReadByte() != 0;
                case FloatN: return length == 4 ? r.ReadSingle() : r.ReadDouble();
                case MoneyN: return (length == 4 ? r.ReadInt32() : ((long)r.ReadInt32() << 32 | r.ReadUInt32())) / 10000.0;
                case DateTimeN: return BaseDate.AddDays(r.ReadInt32()).AddTicks(r.ReadUInt32() * 100000L / 3).ToString(DateFormat, Invariant);
                default: throw new IOException($"parameter type 0x{type:X2} is not served");
            }
        }

        // Runs the SQL on SQLite and answers with its result set, or with the value that an assignment
        // "SELECT @out = expr" gives its output parameter, or with the error that SQLite raised.
        static byte[] Execute(SqliteConnection database, string sql, List<Column> parameters, bool rpc) {
            var message = new MemoryStream();
            var w = new BinaryWriter(message);
            // No T-SQL is parsed: beyond a leading SELECT @var = assignment, the dbo. prefix and
            // GETUTCDATE(), the text reaches SQLite as it came, so only SQL that SQLite also
            // accepts runs, unlike on SQL Server.
            Match assignment = Regex.Match(sql, @"^\s*SELECT\s+(@\w+)\s*=\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string sqlite = Regex.Replace(assignment.Success ? "SELECT " + assignment.Groups[2].Value : sql, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            sqlite = Regex.Replace(sqlite, @"GETUTCDATE\(\)", "strftime('%Y-%m-%d %H:%M:%f', 'now')", RegexOptions.IgnoreCase);
            try {
                using var command = database.CreateCommand();
                command.CommandText = sqlite;
                foreach (Column parameter in parameters.Skip(2)) {
                    command.Parameters.AddWithValue(parameter.Name, parameter.Value ?? DBNull.Value);
                }
                using SqliteDataReader reader = command.ExecuteReader();
                int rows = 0;
                if (assignment.Success) {
                    reader.Read();
                    int index = parameters.FindIndex(p => p.Name.Equals(assignment.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
                    parameters[index] = parameters[index] with { Value = reader.GetValue(0) };
                    rows = 1;
                } else if (reader.FieldCount > 0) {
                    // The TDS type comes from the SQLite declared type, so an undeclared or
                    // unknown type goes out as nvarchar of 4000 characters, whereas SQL Server
                    // describes each column by its real type.
                    var columns = Enumerable.Range(0, reader.FieldCount).Select(i => ColumnOf(reader.GetName(i), reader.GetDataTypeName(i))).ToList();
                    w.Write((byte)0x81);
                    w.Write((ushort)columns.Count);
                    foreach (Column column in columns) {
                        w.Write(0);
                        w.Write((ushort)1);
                        WriteTypeInfo(w, column);
                        if (column.Type == NText || column.Type == Image) {
                            w.Write((byte)0);
                        }
                        BVarChar(w, column.Name);
                    }
                    for (; reader.Read(); rows++) {
                        w.Write((byte)0xD1);
                        for (int i = 0; i < columns.Count; i++) {
                            WriteValue(w, columns[i], reader.GetValue(i));
                        }
                    }
                } else {
                    rows = reader.RecordsAffected;
                }
                WriteDone(w, rpc ? DoneInProc : Done, rpc ? 0x11 : 0x10, rows);
            } catch (SqliteException e) {
                Token(w, 0xAA, t => { t.Write(50000); t.Write((byte)1); t.Write((byte)16); UsVarChar(t, e.Message); BVarChar(t, "SqlServer"); BVarChar(t, ""); t.Write(1); });
                WriteDone(w, rpc ? DoneProc : Done, 0x02, 0);
                return message.ToArray();
            }
            if (rpc) {
                w.Write((byte)0x79);
                w.Write(0);
                for (ushort ordinal = 0; ordinal < parameters.Count; ordinal++) {
                    Column parameter = parameters[ordinal];
                    if (parameter.Output) {
                        w.Write((byte)0xAC);
                        w.Write(ordinal);
                        BVarChar(w, parameter.Name);
                        w.Write((byte)1);
                        w.Write(0);
                        w.Write((ushort)1);
                        WriteTypeInfo(w, parameter);
                        WriteValue(w, parameter, parameter.Value);
                    }
                }
                WriteDone(w, DoneProc, 0, 0);
            }
            return message.ToArray();
        }

        // The column's SQL Server type from the type that the schema declares, e.g. "nvarchar(40)".
        static Column ColumnOf(string name, string declared) {
            Match type = Regex.Match(declared.ToLowerInvariant(), @"^(\w+)(?:\((\d+)\))?");
            int size = type.Groups[2].Success ? int.Parse(type.Groups[2].Value, Invariant) : 4000;
            return type.Groups[1].Value switch {
                "int" or "integer" => new Column(name, IntN, 4),
                "smallint" => new Column(name, IntN, 2),
                "bit" => new Column(name, BitN, 1),
                "money" => new Column(name, MoneyN, 8),
                "real" => new Column(name, FloatN, 4),
                "datetime" => new Column(name, DateTimeN, 8),
                "nchar" => new Column(name, NChar, size * 2),
                "ntext" => new Column(name, NText, int.MaxValue - 1),
                "image" or "blob" => new Column(name, Image, int.MaxValue),
                _ => new Column(name, NVarChar, size * 2),
            };
        }

        static void WriteTypeInfo(BinaryWriter w, Column column) {
            w.Write(column.Type);
            if (column.Type == NText || column.Type == Image) {
                w.Write(column.Length);
            } else if (column.Type == NVarChar || column.Type == NChar) {
                w.Write((ushort)column.Length);
            } else {
                w.Write((byte)column.Length);
            }
            if (column.Type == NVarChar || column.Type == NChar || column.Type == NText) {
                w.Write(Collation);
            }
        }

        static void WriteValue(BinaryWriter w, Column column, object value) {
            if (value == null || value is DBNull) {
                w.Write(column.Type == NVarChar || column.Type == NChar ? new byte[] { 0xFF, 0xFF } : new byte[] { 0 });
                return;
            }
            switch (column.Type) {
                case IntN:
                    w.Write((byte)column.Length);
                    if (column.Length == 2) { w.Write(Convert.ToInt16(value, Invariant)); } else { w.Write(Convert.ToInt32(value, Invariant)); }
                    break;
                case BitN: w.Write((byte)1); w.Write(Convert.ToBoolean(value, Invariant)); break;
                case FloatN: w.Write((byte)4); w.Write(Convert.ToSingle(value, Invariant)); break;
                case MoneyN:
                    long money = (long)Math.Round(Convert.ToDecimal(value, Invariant) * 10000);
                    w.Write((byte)8);
                    w.Write((int)(money >> 32));
                    w.Write((uint)money);
                    break;
                case DateTimeN:
                    // Rounded up to SQL Server's 1/300 s, so that an anchor is never earlier than the moment it was taken.
                    long ticks = (long)Math.Ceiling((Convert.ToDateTime(value, Invariant).Ticks - BaseDate.Ticks) * 3m / 100000);
                    long days = (long)Math.Floor(ticks / 25920000m);
                    w.Write((byte)8);
                    w.Write((int)days);
                    w.Write((uint)(ticks - days * 25920000));
                    break;
                case NVarChar:
                case NChar:
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, Invariant));
                    w.Write((ushort)text.Length);
                    w.Write(text);
                    break;
                default:
                    byte[] bytes = column.Type == NText ? Encoding.Unicode.GetBytes(Convert.ToString(value, Invariant)) : (byte[])value;
                    w.Write((byte)16);
                    w.Write(new byte[16 + 8]);
                    w.Write(bytes.Length);
                    w.Write(bytes);
                    break;
            }
        }

        static void WriteDone(BinaryWriter w, byte token, int status, long rows) {
            w.Write(token);
            w.Write((ushort)status);
            w.Write((ushort)0);
            w.Write(rows);
        }

        static void Token(BinaryWriter w, byte token, Action<BinaryWriter> body) {
            var data = new MemoryStream();
            body(new BinaryWriter(data));
            w.Write(token);
            w.Write((ushort)data.Length);
            w.Write(data.ToArray());
        }

        static void BVarChar(BinaryWriter w, string text) {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        static void UsVarChar(BinaryWriter w, string text) {
            w.Write((ushort)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }
    }
}
