// Stand-in for SQL Server (the Subiekt database server, which cannot run here): a small TDS server on 127.0.0.1
// that hands the SQL to SQLite. One SQLite file per database in the data folder, made from seed/<database>.sql
// when missing. Usage: SqlServer <port> <data folder> [seed folder]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// Accepts TDS connections on the loopback address, one task per client, and answers each
    /// message by running its SQL against the SQLite file named by the login's database. Unlike SQL
    /// Server, it offers no encryption or authentication and infers result column types from the
    /// returned values. It emulates stored procedures by saving their bodies in a __procedures
    /// table and rerunning them as batches.
    /// </summary>
    public static class Program
    {
        public static string DataFolder;
        public static string SeedFolder;

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            DataFolder = Path.GetFullPath(args.Length > 1 ? args[1] : "data");
            SeedFolder = Path.GetFullPath(args.Length > 2 ? args[2] : Path.Combine(AppContext.BaseDirectory, "seed"));
            Directory.CreateDirectory(DataFolder);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {DataFolder}");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Run(() =>
                {
                    try { using (client) new Session(client.GetStream()).Run(); }
                    catch (Exception ex) when (ex is IOException || ex is EndOfStreamException) { }
                    catch (Exception ex) { Console.Error.WriteLine(ex); }
                });
            }
        }

        /// <summary>Databases that exist: files in the data folder and seeds not yet made.</summary>
        public static IEnumerable<string> DatabaseNames()
        {
            var files = Directory.GetFiles(DataFolder, "*.db").Select(Path.GetFileNameWithoutExtension);
            var seeds = Directory.Exists(SeedFolder) ? Directory.GetFiles(SeedFolder, "*.sql").Select(Path.GetFileNameWithoutExtension) : Enumerable.Empty<string>();
            return files.Concat(seeds).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(n => n, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Opens a database, making it from its seed when its file is missing; null when it does not exist.</summary>
        public static SqliteConnection Open(string database)
        {
            string name = DatabaseNames().FirstOrDefault(n => string.Equals(n, database, StringComparison.OrdinalIgnoreCase));
            if (name == null) return null;
            string file = Path.Combine(DataFolder, name + ".db");
            bool create = !File.Exists(file);
            var connection = new SqliteConnection("Data Source=" + file);
            connection.Open();
            Execute(connection, "CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, parameters TEXT, body TEXT)");
            if (create && File.Exists(Path.Combine(SeedFolder, name + ".sql")))
                Execute(connection, File.ReadAllText(Path.Combine(SeedFolder, name + ".sql")));
            return connection;
        }

        public static void Execute(SqliteConnection connection, string sql)
        {
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }
    }

    /// <summary>An error that SQL Server reports under its own number.</summary>
    public class ServerError : Exception
    {
        public int Number { get; }
        public ServerError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>A result of a statement: columns with rows, or a count of changed rows.</summary>
    public class Result
    {
        public List<string> Columns = new List<string>();
        public List<object[]> Rows = new List<object[]>();
        public int Affected;
    }

    /// <summary>One client connection speaking TDS 7.4.</summary>
    public class Session
    {
        private static readonly Regex DateText = new Regex(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}(:\d{2}(\.\d+)?)?)?$");
        private readonly Stream stream;
        private SqliteConnection db;
        private string dbName;

        public Session(Stream stream) { this.stream = stream; }

        public void Run()
        {
            while (true)
            {
                var (type, payload) = ReadMessage();
                var output = new TdsWriter();
                switch (type)
                {
                    case 0x12: WritePrelogin(output); break;
                    case 0x10: Login(payload, output); break;
                    case 0x01: Batch(Encoding.Unicode.GetString(payload, SkipHeaders(payload), payload.Length - SkipHeaders(payload)), output); break;
                    case 0x03: Rpc(payload, output); break;
                    case 0x06: output.Done(0xFD, 0x20, 0); break;
                    default: output.Done(0xFD, 0, 0); break;
                }
                Send(output.ToArray());
                if (type == 0x10 && db == null) return;
            }
        }

        private (byte, byte[]) ReadMessage()
        {
            var payload = new MemoryStream();
            byte type;
            while (true)
            {
                byte[] header = ReadExactly(8);
                type = header[0];
                int length = header[2] << 8 | header[3];
                payload.Write(ReadExactly(length - 8));
                if ((header[1] & 1) == 1) break;
            }
            return (type, payload.ToArray());
        }

        private byte[] ReadExactly(int count)
        {
            var buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) throw new EndOfStreamException();
                read += n;
            }
            return buffer;
        }

        private void Send(byte[] data)
        {
            const int size = 4096;
            for (int offset = 0; offset < data.Length || offset == 0; offset += size - 8)
            {
                int chunk = Math.Min(size - 8, data.Length - offset);
                bool last = offset + chunk >= data.Length;
                var packet = new byte[chunk + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((chunk + 8) >> 8);
                packet[3] = (byte)(chunk + 8);
                packet[6] = 1;
                Array.Copy(data, offset, packet, 8, chunk);
                stream.Write(packet, 0, packet.Length);
                if (last) break;
            }
            stream.Flush();
        }

        private static int SkipHeaders(byte[] payload) => payload.Length >= 4 ? BitConverter.ToInt32(payload, 0) : 0;

        private static void WritePrelogin(TdsWriter output)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
            byte[][] values = { new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                output.Byte((byte)i);
                output.Byte((byte)(offset >> 8)); output.Byte((byte)offset);
                output.Byte((byte)(values[i].Length >> 8)); output.Byte((byte)values[i].Length);
                offset += values[i].Length;
            }
            output.Byte(0xFF);
            foreach (byte[] value in values) output.Bytes(value);
        }

        private void Login(byte[] payload, TdsWriter output)
        {
            // Only the database name of the login record is read; user name and password are never
            // checked, so any login to an existing database succeeds. An empty name means master,
            // rather than the login's default database as in SQL Server.
            int offset = BitConverter.ToUInt16(payload, 68), length = BitConverter.ToUInt16(payload, 70);
            dbName = length > 0 ? Encoding.Unicode.GetString(payload, offset, length * 2) : "master";
            db = Program.Open(dbName);
            if (db == null)
            {
                output.Error(4060, $"Cannot open database \"{dbName}\" requested by the login. The login failed.");
                output.Done(0xFD, 0x02, 0);
                return;
            }
            output.EnvChange(1, dbName, "master");
            output.Byte(0xAD);
            var ack = new TdsWriter();
            ack.Byte(1); ack.Bytes(new byte[] { 0x74, 0, 0, 4 }); ack.BVarChar("Microsoft SQL Server"); ack.Bytes(new byte[] { 16, 0, 0, 0 });
            output.UShort((ushort)ack.Length); output.Bytes(ack.ToArray());
            output.Byte(0xE3); output.UShort(8); output.Byte(7); output.Byte(5); output.Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); output.Byte(0);
            // The packet size is always reported as 4096, whatever the client asked for in its
            // login, unlike SQL Server, which negotiates it.
            output.EnvChange(4, "4096", "4096");
            output.Done(0xFD, 0, 0);
        }

        private void Batch(string sql, TdsWriter output)
        {
            var results = new List<Result>();
            try
            {
                results = Run(sql, new Dictionary<string, object>());
            }
            catch (Exception ex)
            {
                // Any failure ends the whole batch with one error of class 16. Errors other than
                // ServerError carry number 50000 and the SQLite message, not the number and text
                // SQL Server would give.
                output.Error((ex as ServerError)?.Number ?? 50000, ex.Message);
                output.Done(0xFD, 0x02, 0);
                return;
            }
            for (int i = 0; i < results.Count; i++)
            {
                output.ResultSet(results[i], this);
                output.Done(0xFD, (ushort)(0x10 | (i < results.Count - 1 ? 1 : 0)), results[i].Rows.Count > 0 || results[i].Columns.Count > 0 ? results[i].Rows.Count : results[i].Affected);
            }
            if (results.Count == 0) output.Done(0xFD, 0, 0);
        }

        private void Rpc(byte[] payload, TdsWriter output)
        {
            var reader = new TdsReader(payload, SkipHeaders(payload));
            ushort nameLength = reader.UShort();
            // Of the procedure IDs, only sp_executesql (10) is recognised. Any other ID becomes a
            // name that the lookup below cannot find, whereas SQL Server also serves sp_prepare,
            // sp_execute and the rest.
            string procedure = nameLength == 0xFFFF ? (reader.UShort() == 10 ? "sp_executesql" : "?") : reader.Chars(nameLength);
            reader.UShort();
            var parameters = new List<KeyValuePair<string, object>>();
            // Parameters are read outside the try below, so a type that TdsReader.Value rejects
            // throws to the connection task, which logs it and closes the connection without a
            // reply.
            while (reader.More)
            {
                string name = reader.Chars(reader.Byte());
                // The status flags of each parameter are skipped, so output parameters are never
                // sent back.
                reader.Byte();
                parameters.Add(new KeyValuePair<string, object>(name, reader.Value()));
            }
            List<Result> results;
            try
            {
                string sql;
                var bound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                if (procedure == "sp_executesql")
                {
                    sql = Convert.ToString(parameters[0].Value);
                    // The first two parameters are the statement and its parameter definitions;
                    // the declared types are ignored and values are bound as they arrived.
                    foreach (var parameter in parameters.Skip(2)) bound[parameter.Key] = parameter.Value;
                }
                else
                {
                    string name = procedure.Split('.').Last().Trim('[', ']');
                    using var command = db.CreateCommand();
                    command.CommandText = "SELECT parameters, body FROM __procedures WHERE name = $name";
                    command.Parameters.AddWithValue("$name", name);
                    using var found = command.ExecuteReader();
                    if (!found.Read()) throw new InvalidOperationException($"Could not find stored procedure '{name}'.");
                    // Every declared parameter starts as null, so defaults written in the
                    // procedure header are ignored, and a missing argument runs as NULL instead of
                    // failing as in SQL Server.
                    foreach (string declared in found.GetString(0).Split(',', StringSplitOptions.RemoveEmptyEntries)) bound[declared.Trim()] = null;
                    sql = found.GetString(1);
                    foreach (var parameter in parameters) bound[parameter.Key] = parameter.Value;
                }
                results = Run(sql, bound);
            }
            catch (Exception ex)
            {
                output.Error((ex as ServerError)?.Number ?? 50000, ex.Message);
                output.Done(0xFE, 0x02, 0);
                return;
            }
            foreach (Result result in results.Where(r => r.Columns.Count > 0))
            {
                output.ResultSet(result, this);
                output.Done(0xFF, 0x11, result.Rows.Count);
            }
            // The return status is always 0, whatever the procedure body does, unlike SQL Server,
            // which sends its RETURN value.
            output.Byte(0x79); output.Int(0);
            output.Done(0xFE, 0, 0);
        }

        /// <summary>Runs a batch: SET options are ignored, CREATE PROCEDURE stores a procedure (error 2714 when it exists,
        /// unless OR ALTER), CREATE OR ALTER VIEW drops the view first, the database list is
        /// made from every database's extended_properties, the rest goes to SQLite. GO lines split a batch.</summary>
        private List<Result> Run(string sql, Dictionary<string, object> parameters)
        {
            var results = new List<Result>();
            foreach (string part in Regex.Split(sql, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                string text = Regex.Replace(part.Trim(), @"\bCREATE\s+OR\s+ALTER\s+VIEW\s+([\w\[\].]+)", "DROP VIEW IF EXISTS $1; CREATE VIEW $1", RegexOptions.IgnoreCase);
                var create = Regex.Match(text, @"^(?:\s*--[^\n]*\n)*\s*CREATE\s+(OR\s+ALTER\s+)?PROC(?:EDURE)?\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?(.*?)\bAS\b(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (create.Success)
                {
                    if (!create.Groups[1].Success && Sqlite("SELECT 1 FROM __procedures WHERE name = @name", new Dictionary<string, object> { ["@name"] = create.Groups[2].Value })[0].Rows.Count > 0)
                        throw new ServerError(2714, $"There is already an object named '{create.Groups[2].Value}' in the database.");
                    string declared = string.Join(",", Regex.Matches(create.Groups[3].Value, @"@\w+").Select(m => m.Value));
                    using var command = db.CreateCommand();
                    command.CommandText = "INSERT OR REPLACE INTO __procedures VALUES ($n, $p, $b)";
                    command.Parameters.AddWithValue("$n", create.Groups[2].Value);
                    command.Parameters.AddWithValue("$p", declared);
                    command.Parameters.AddWithValue("$b", create.Groups[4].Value);
                    command.ExecuteNonQuery();
                    results.Add(new Result());
                }
                else if (text.Contains("sp_msforeachdb", StringComparison.OrdinalIgnoreCase) && text.Contains("sys.extended_properties", StringComparison.OrdinalIgnoreCase))
                    results.Add(DatabaseList(text));
                else if (Regex.IsMatch(text, @"^(SET\s+\w+\s+\w+\s*;?\s*)+$", RegexOptions.IgnoreCase))
                    results.Add(new Result());
                else if (Regex.Replace(text, @"--[^\n]*|/\*.*?\*/", "", RegexOptions.Singleline).Trim().Length > 0)
                    results.AddRange(Sqlite(text, parameters));
            }
            return results;
        }

        private List<Result> Sqlite(string sql, Dictionary<string, object> parameters)
        {
            using var command = db.CreateCommand();
            command.CommandText = sql;
            foreach (var parameter in parameters.Where(p => sql.Contains(p.Key, StringComparison.OrdinalIgnoreCase)))
                command.Parameters.AddWithValue(parameter.Key, ToSqlite(parameter.Value));
            var results = new List<Result>();
            using var reader = command.ExecuteReader();
            do
            {
                var result = new Result { Affected = Math.Max(reader.RecordsAffected, 0) };
                for (int i = 0; i < reader.FieldCount; i++) result.Columns.Add(reader.GetName(i));
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    result.Rows.Add(row);
                }
                results.Add(result);
            } while (reader.NextResult());
            return results;
        }

        private static object ToSqlite(object value) => value switch
        {
            null => DBNull.Value,
            DateTime date => date.TimeOfDay == TimeSpan.Zero ? date.ToString("yyyy-MM-dd") : date.ToString("yyyy-MM-dd HH:mm:ss"),
            bool flag => flag ? 1 : 0,
            _ => value
        };

        private static Result DatabaseList(string sql)
        {
            // Only the PropertyName IN (...) list of the query is honoured. A database whose
            // extended_properties table is missing or unreadable is left out silently.
            var names = Regex.Match(sql, @"PropertyName\s+IN\s*\(([^)]*)\)", RegexOptions.IgnoreCase).Groups[1].Value
                .Split(',').Select(n => n.Trim().Trim('\'')).Where(n => n.Length > 0).ToList();
            var result = new Result { Columns = { "Name", "PropertyName", "PropertyValue" } };
            foreach (string database in Program.DatabaseNames())
            {
                using SqliteConnection connection = Program.Open(database);
                using var command = connection.CreateCommand();
                command.CommandText = "SELECT name, value FROM extended_properties";
                try
                {
                    using var reader = command.ExecuteReader();
                    while (reader.Read())
                        if (names.Count == 0 || names.Contains(reader.GetString(0)))
                            result.Rows.Add(new object[] { database, reader.GetString(0), Convert.ToString(reader.GetValue(1)) });
                }
                catch (SqliteException) { }
            }
            return result;
        }

        /// <summary>TDS type of a result column: 0x26 INTN, 0x6D FLTN, 0x6F DATETIMN or 0xE7 NVARCHAR.</summary>
        public static (byte type, byte size) ColumnType(Result result, int column)
        {
            // Types come from the returned values, not from the declared columns as in SQL Server.
            // A column with no non-null value is sent as NVARCHAR, and text in the date pattern is
            // sent as DATETIME.
            var values = result.Rows.Select(r => r[column]).Where(v => v != null).ToList();
            if (values.Count == 0) return (0xE7, 0);
            if (values.All(v => v is long)) return IntType(values);
            if (values.All(v => v is long || v is double)) return (0x6D, 8);
            if (values.All(v => v is string s && DateText.IsMatch(s))) return (0x6F, 8);
            return (0xE7, 0);
        }

        private static (byte, byte) IntType(List<object> values) => values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? ((byte)0x26, (byte)4) : ((byte)0x26, (byte)8);

        public static DateTime ParseDate(string text) => DateTime.ParseExact(text, new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
    }

    /// <summary>Reads RPC parameters.</summary>
    public class TdsReader
    {
        private readonly byte[] data;
        private int position;

        public TdsReader(byte[] data, int position) { this.data = data; this.position = position; }
        public bool More => position < data.Length;
        public byte Byte() => data[position++];
        public ushort UShort() { ushort v = BitConverter.ToUInt16(data, position); position += 2; return v; }
        public string Chars(int count) { string s = Encoding.Unicode.GetString(data, position, count * 2); position += count * 2; return s; }
        private byte[] Take(int count) { var b = data.Skip(position).Take(count).ToArray(); position += count; return b; }

        public object Value()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F:
                {
                    Byte();
                    int length = Byte();
                    if (length == 0) return null;
                    byte[] b = Take(length);
                    if (type == 0x68) return b[0] != 0;
                    if (type == 0x6D) return length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                    if (type == 0x6F) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(BitConverter.ToUInt32(b, 4) * 10 / 3.0);
                    return length == 1 ? b[0] : length == 2 ? BitConverter.ToInt16(b, 0) : length == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                }
                case 0x6A: case 0x6C:
                {
                    Byte(); Byte(); int scale = Byte();
                    int length = Byte();
                    if (length == 0) return null;
                    byte[] b = Take(length);
                    decimal value = 0;
                    for (int i = length - 1; i >= 1; i--) value = value * 256 + b[i];
                    return (b[0] == 1 ? 1 : -1) * value / (decimal)Math.Pow(10, scale);
                }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                {
                    ushort max = UShort();
                    Take(5);
                    Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1;
                    if (max == 0xFFFF)
                    {
                        ulong total = BitConverter.ToUInt64(Take(8), 0);
                        if (total == ulong.MaxValue) return null;
                        var bytes = new List<byte>();
                        for (uint chunk = BitConverter.ToUInt32(Take(4), 0); chunk != 0; chunk = BitConverter.ToUInt32(Take(4), 0)) bytes.AddRange(Take((int)chunk));
                        return encoding.GetString(bytes.ToArray());
                    }
                    ushort length = UShort();
                    return length == 0xFFFF ? null : encoding.GetString(Take(length));
                }
                default:
                    throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported by the stand-in.");
            }
        }
    }

    /// <summary>Writes tokens of a TDS response.</summary>
    public class TdsWriter
    {
        private readonly MemoryStream buffer = new MemoryStream();
        public int Length => (int)buffer.Length;
        public byte[] ToArray() => buffer.ToArray();
        public void Byte(byte b) => buffer.WriteByte(b);
        public void Bytes(byte[] b) => buffer.Write(b, 0, b.Length);
        public void UShort(ushort v) => Bytes(BitConverter.GetBytes(v));
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { UShort((ushort)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Byte(0xE3); UShort((ushort)(3 + 2 * (newValue.Length + oldValue.Length))); Byte(type); BVarChar(newValue); BVarChar(oldValue);
        }

        public void Done(byte token, ushort status, long count)
        {
            Byte(token); UShort(status); UShort(0xC1); Bytes(BitConverter.GetBytes(count));
        }

        public void Error(int number, string message)
        {
            var body = new TdsWriter();
            body.Int(number); body.Byte(1); body.Byte(16); body.UsVarChar(message); body.BVarChar("SqlServerStandIn"); body.BVarChar(""); body.Int(1);
            Byte(0xAA); UShort((ushort)body.Length); Bytes(body.ToArray());
        }

        public void ResultSet(Result result, Session session)
        {
            if (result.Columns.Count == 0) return;
            var types = Enumerable.Range(0, result.Columns.Count).Select(i => Session.ColumnType(result, i)).ToList();
            Byte(0x81); UShort((ushort)result.Columns.Count);
            for (int i = 0; i < result.Columns.Count; i++)
            {
                Int(0); UShort(0x09);
                Byte(types[i].type);
                if (types[i].type == 0xE7) { UShort(8000); Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); }
                else Byte(types[i].size);
                BVarChar(result.Columns[i]);
            }
            foreach (object[] row in result.Rows)
            {
                Byte(0xD1);
                for (int i = 0; i < row.Length; i++)
                {
                    object value = row[i];
                    switch (types[i].type)
                    {
                        case 0x26:
                            if (value == null) { Byte(0); break; }
                            Byte(types[i].size);
                            if (types[i].size == 4) Int((int)(long)value); else Bytes(BitConverter.GetBytes((long)value));
                            break;
                        case 0x6D:
                            if (value == null) { Byte(0); break; }
                            Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(value)));
                            break;
                        case 0x6F:
                            if (value == null) { Byte(0); break; }
                            DateTime date = Session.ParseDate((string)value);
                            Byte(8); Int((date.Date - new DateTime(1900, 1, 1)).Days); Int((int)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3));
                            break;
                        default:
                            if (value == null) { UShort(0xFFFF); break; }
                            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                            // Text is cut to 4000 characters, the limit of the 8000-byte NVARCHAR
                            // column declared above, where SQL Server would send a longer
                            // nvarchar(max) value in full.
                            if (text.Length > 4000) text = text.Substring(0, 4000);
                            UShort((ushort)(text.Length * 2)); Bytes(Encoding.Unicode.GetBytes(text));
                            break;
                    }
                }
            }
        }
    }
}
