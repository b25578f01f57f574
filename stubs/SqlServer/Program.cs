// Stand-in for SQL Server, which cannot be had on these machines. It listens on 127.0.0.1 and
// speaks the part of the TDS 7.4 protocol that the site's System.Data.SqlClient uses: pre-login
// (no encryption), login (any login is taken), SQL batches, RPC calls (sp_executesql and stored
// procedures by name) and transaction requests. The SQL itself runs on SQLite, on one database
// made fresh at every start from the T-SQL files named after the port (batches split by GO lines).
// A CREATE PROCEDURE batch is kept, and an RPC that names it runs its statements one by one with
// the call's parameters; RETURN gives the procedure's return status.
//
// Usage: SqlServer PORT FILE.sql...
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

int port = int.Parse(args[0]);
string database = Path.Combine(Path.GetTempPath(), $"sqlserver-standin-{port}.db");
foreach (string file in new[] { database, database + "-wal", database + "-shm" })
    File.Delete(file);
var procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);

using (var setup = Open())
{
    // Readers and the writer of each connection's transaction don't block one another.
    new SqliteCommand("PRAGMA journal_mode=WAL", setup).ExecuteNonQuery();
    foreach (string file in args.Skip(1))
        foreach (string batch in Regex.Split(File.ReadAllText(file), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            if (batch.Trim() == "")
                continue;
            var procedure = Procedure.Parse(batch);
            if (procedure != null)
                procedures[procedure.Name] = procedure;
            else
                new SqliteCommand(batch, setup).ExecuteNonQuery();
        }
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new Session(client, Open(), procedures).Run());
}

SqliteConnection Open()
{
    var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = database }.ToString());
    connection.Open();
    // GETDATE here returns the local time as text in yyyy-MM-dd HH:mm:ss form, whereas SQL
    // Server's GETDATE returns a datetime value.
    connection.CreateFunction("GETDATE", () => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
    return connection;
}

/// <summary>A stored procedure from the schema: its name and the statements of its body.</summary>
class Procedure
{
    public string Name;
    public List<string> Statements;

    /// <summary>CREATE PROCEDURE name @param type, ... AS statement; ...; or null for any other batch.</summary>
    public static Procedure Parse(string batch)
    {
        var match = Regex.Match(batch, @"^(?:\s*--.*\n)*\s*CREATE\s+PROCEDURE\s+(\w+)[\s\S]*?\bAS\b([\s\S]*)$", RegexOptions.IgnoreCase);
        if (!match.Success)
            return null;
        // The body is split on semicolons and each piece later runs as its own SQLite statement,
        // so T-SQL control flow such as IF or BEGIN...END, which SQL Server runs, cannot work
        // here.
        return new Procedure
        {
            Name = match.Groups[1].Value,
            Statements = match.Groups[2].Value.Split(';').Select(s => s.Trim()).Where(s => s != "").ToList(),
        };
    }
}

/// <summary>One client connection, with its own SQLite connection.</summary>
class Session(TcpClient client, SqliteConnection db, Dictionary<string, Procedure> procedures)
{
    const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    const ushort More = 0x01, Error = 0x02, Count = 0x10;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
    static long transactions;

    readonly NetworkStream stream = client.GetStream();
    int packetSize = 4096;
    byte packetId;
    long transaction;   // descriptor of the open transaction, 0 when there is none

    public void Run()
    {
        using (client)
        using (db)
        {
            try
            {
                while (true)
                {
                    var (type, message) = Receive();
                    var reply = new MemoryStream();
                    var w = new BinaryWriter(reply, Encoding.Unicode);
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(message, w); break;
                        case 0x01: Batch(message, w); break;
                        case 0x03: Rpc(message, w); break;
                        case 0x0E: TransactionRequest(message, w); break;
                        default:
                            WriteError(w, $"Request type 0x{type:X2} is not supported.");
                            WriteDone(w, Done, Error, 0);
                            break;
                    }
                    Send(reply.ToArray());
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
        }
    }

    // ---- packets ----

    (byte Type, byte[] Message) Receive()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        do
        {
            stream.ReadExactly(header);
            var payload = new byte[(header[2] << 8 | header[3]) - 8];
            stream.ReadExactly(payload);
            message.Write(payload);
        } while ((header[1] & 0x01) == 0);   // end of message
        return (header[0], message.ToArray());
    }

    void Send(byte[] message)
    {
        int offset = 0;
        do
        {
            int length = Math.Min(packetSize - 8, message.Length - offset);
            bool last = offset + length == message.Length;
            var packet = new byte[length + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)(packet.Length >> 8);
            packet[3] = (byte)packet.Length;
            packet[6] = ++packetId;
            Array.Copy(message, offset, packet, 8, length);
            stream.Write(packet);
            offset += length;
        } while (offset < message.Length);
    }

    // ---- requests ----

    void PreLogin(BinaryWriter w)
    {
        // Options as (token, offset, length), big-endian, then their data: version 15.0,
        // encryption not supported, default instance, no thread id, no MARS.
        byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            w.Write((byte)i);
            w.Write((byte)(offset >> 8)); w.Write((byte)offset);
            w.Write((byte)0); w.Write((byte)data[i].Length);
            offset += data[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var d in data)
            w.Write(d);
    }

    void Login(byte[] message, BinaryWriter w)
    {
        int requested = BitConverter.ToInt32(message, 8);
        // The database change always reports WRLJOB, whatever database the login asks for, while
        // SQL Server reports the database the session actually gets.
        WriteEnvChange(w, 1, BVarChar("WRLJOB"), BVarChar("master"));
        WriteEnvChange(w, 7, BVarByte(Collation), BVarByte(new byte[0]));
        WriteEnvChange(w, 4, BVarChar(requested.ToString()), BVarChar(packetSize.ToString()));
        var ack = new MemoryStream();
        var a = new BinaryWriter(ack, Encoding.Unicode);
        a.Write((byte)1);
        a.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        a.Write(BVarChar("SQL Server stand-in"));
        a.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        w.Write((byte)0xAD);
        w.Write((ushort)ack.Length);
        w.Write(ack.ToArray());
        WriteDone(w, Done, 0, 0);
        packetSize = requested;
    }

    void Batch(byte[] message, BinaryWriter w)
    {
        int pos = BitConverter.ToInt32(message, 0);   // past ALL_HEADERS
        string sql = Encoding.Unicode.GetString(message, pos, message.Length - pos);
        try
        {
            int affected = Execute(sql, new List<(string, object)>(), w, Done);
            WriteDone(w, Done, (ushort)(affected >= 0 ? Count : 0), affected);
        }
        catch (Exception e)
        {
            WriteError(w, e.Message);
            WriteDone(w, Done, Error, 0);
        }
    }

    void Rpc(byte[] message, BinaryWriter w)
    {
        var r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
        r.BaseStream.Position = r.ReadInt32();   // past ALL_HEADERS
        ushort nameLength = r.ReadUInt16();
        // Only procedure ID 10, sp_executesql, is recognized. SQL Server also serves others by ID,
        // such as sp_prepare and sp_execute, which here become an empty name and fail as not
        // found.
        string name = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
        r.ReadUInt16();   // option flags
        var parameters = new List<(string Name, object Value)>();
        while (r.BaseStream.Position < message.Length && message[r.BaseStream.Position] != 0x80 && message[r.BaseStream.Position] != 0xFF)
        {
            string parameter = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            r.ReadByte();   // status flags
            parameters.Add((parameter, ReadValue(r)));
        }
        try
        {
            int status = 0;
            if (name == "sp_executesql")
            {
                // @stmt, @params (the declarations, which SQLite doesn't need), then the values.
                Execute((string)parameters[0].Value, parameters.Skip(2).ToList(), w, DoneInProc);
            }
            else if (procedures.TryGetValue(name, out var procedure))
            {
                foreach (string statement in procedure.Statements)
                {
                    var ret = Regex.Match(statement, @"^RETURN\b\s*([\s\S]*)$", RegexOptions.IgnoreCase);
                    if (ret.Success)
                    {
                        var command = Command("SELECT " + ret.Groups[1].Value, parameters);
                        status = Convert.ToInt32(command.ExecuteScalar());
                        break;
                    }
                    Execute(statement, parameters, w, DoneInProc);
                }
            }
            else
            {
                throw new InvalidOperationException($"Could not find stored procedure '{name}'.");
            }
            // Only the return status goes back to the client. SQL Server also returns the value of
            // each OUTPUT parameter, which this never sends.
            w.Write((byte)0x79);
            w.Write(status);
            WriteDone(w, DoneProc, 0, 0);
        }
        catch (Exception e)
        {
            WriteError(w, e.Message);
            WriteDone(w, DoneProc, Error, 0);
        }
    }

    void TransactionRequest(byte[] message, BinaryWriter w)
    {
        int pos = BitConverter.ToInt32(message, 0);   // past ALL_HEADERS
        ushort request = BitConverter.ToUInt16(message, pos);
        var none = BVarByte(new byte[0]);
        switch (request)
        {
            case 5:   // begin
                new SqliteCommand("BEGIN", db).ExecuteNonQuery();
                transaction = Interlocked.Increment(ref transactions);
                WriteEnvChange(w, 8, BVarByte(BitConverter.GetBytes(transaction)), none);
                break;
            case 7:   // commit
            case 8:   // rollback
                new SqliteCommand(request == 7 ? "COMMIT" : "ROLLBACK", db).ExecuteNonQuery();
                WriteEnvChange(w, (byte)(request == 7 ? 9 : 10), none, BVarByte(BitConverter.GetBytes(transaction)));
                transaction = 0;
                break;
            default:
                WriteError(w, $"Transaction request {request} is not supported.");
                WriteDone(w, Done, Error, 0);
                return;
        }
        WriteDone(w, Done, 0, 0);
    }

    // ---- SQL on SQLite ----

    SqliteCommand Command(string sql, List<(string Name, object Value)> parameters)
    {
        var command = new SqliteCommand(sql, db);
        foreach (var (name, value) in parameters)
            if (name != "")
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return command;
    }

    /// <summary>Runs the SQL and writes each result set; returns the rows changed, or -1.</summary>
    int Execute(string sql, List<(string Name, object Value)> parameters, BinaryWriter w, byte doneToken)
    {
        using var command = Command(sql, parameters);
        using var reader = command.ExecuteReader();
        do
        {
            if (reader.FieldCount == 0)
                continue;
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            // A column is an integer when every value in it that isn't null is one; else text.
            var integer = Enumerable.Range(0, reader.FieldCount)
                .Select(i => rows.All(row => row[i] is long || row[i] is DBNull)).ToArray();
            // Each column is described as either bigint or nvarchar(4000), chosen from its values.
            // SQL Server sends the column's declared type, so dates, decimals and bits arrive here
            // as strings.
            w.Write((byte)0x81);
            w.Write((ushort)reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                w.Write(0);   // user type
                w.Write((ushort)0x0001);   // nullable
                if (integer[i])
                {
                    w.Write((byte)0x26); w.Write((byte)8);   // INTN(8)
                }
                else
                {
                    w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation);   // NVARCHAR(4000)
                }
                w.Write(BVarChar(reader.GetName(i)));
            }
            foreach (var row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++)
                {
                    if (integer[i] && row[i] is long value)
                    {
                        w.Write((byte)8); w.Write(value);
                    }
                    else if (integer[i])
                    {
                        w.Write((byte)0);
                    }
                    else if (row[i] is DBNull)
                    {
                        w.Write((ushort)0xFFFF);
                    }
                    else
                    {
                        var text = Encoding.Unicode.GetBytes(Convert.ToString(row[i], System.Globalization.CultureInfo.InvariantCulture));
                        w.Write((ushort)text.Length); w.Write(text);
                    }
                }
            }
            WriteDone(w, doneToken, More | Count, rows.Count);
        } while (reader.NextResult());
        return reader.RecordsAffected;
    }

    /// <summary>A parameter's TYPE_INFO and value: the page sends nvarchar and varchar strings.</summary>
    static object ReadValue(BinaryReader r)
    {
        // Only nvarchar and varchar parameters are read and any other type is refused, whereas SQL
        // Server accepts parameters of every type.
        byte type = r.ReadByte();
        if (type != 0xE7 && type != 0xA7)
            throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported.");
        r.ReadUInt16();   // maximum length
        r.ReadBytes(5);   // collation
        ushort length = r.ReadUInt16();
        if (length == 0xFFFF)
            return null;
        var bytes = r.ReadBytes(length);
        return type == 0xE7 ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
    }

    // ---- tokens ----

    static byte[] BVarChar(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

    static byte[] BVarByte(byte[] b) => new[] { (byte)b.Length }.Concat(b).ToArray();

    static void WriteEnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + newValue.Length + oldValue.Length));
        w.Write(type);
        w.Write(newValue);
        w.Write(oldValue);
    }

    static void WriteDone(BinaryWriter w, byte token, ushort status, long rows)
    {
        w.Write(token);
        w.Write(status);
        w.Write((ushort)0);
        w.Write(Math.Max(rows, 0));
    }

    static void WriteError(BinaryWriter w, string text)
    {
        var body = new MemoryStream();
        var b = new BinaryWriter(body, Encoding.Unicode);
        // Every error carries number 50000 and class 16. SQL Server gives each error its own
        // number and severity.
        b.Write(50000);   // number
        b.Write((byte)1);   // state
        b.Write((byte)16);   // class
        b.Write((ushort)text.Length); b.Write(Encoding.Unicode.GetBytes(text));
        b.Write(BVarChar("127.0.0.1"));
        b.Write(BVarChar(""));
        b.Write(0);   // line
        w.Write((byte)0xAA);
        w.Write((ushort)body.Length);
        w.Write(body.ToArray());
    }
}
