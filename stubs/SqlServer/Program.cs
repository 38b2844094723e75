// SQL Server stand-in for the "Sistema de Control de Gas" project (written for this project).
// It lets the program's System.Data.SqlClient (Mono) talk to MariaDB:
//  - SQL Browser on UDP 1434: answers for instance SQLEXPRESS with its TCP port;
//  - TDS 7.4 on 127.0.0.1:1433 (TDS_PORT): PRELOGIN (no encryption), LOGIN7 (incl. the new password of
//    SqlConnection.ChangePassword), SQL batches, RPC sp_executesql with typed parameters, attention,
//    transaction manager requests (SqlConnection.BeginTransaction, Commit, Rollback);
//  - each TDS session opens ONE MariaDB connection (MARIADB_HOST/MARIADB_PORT, default 127.0.0.1:3306) as the
//    same user with the same password, so MariaDB checks logins; it holds no data and answers nothing itself;
//  - translates the T-SQL the program sends (Tsql.cs) and maps MariaDB errors and types to SQL Server ones.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;
using MySqlConnector;

static class Program
{
    public static string DbHost = Environment.GetEnvironmentVariable("MARIADB_HOST") ?? "127.0.0.1";
    public static int DbPort = int.Parse(Environment.GetEnvironmentVariable("MARIADB_PORT") ?? "3306");
    public static int TdsPort = int.Parse(Environment.GetEnvironmentVariable("TDS_PORT") ?? "1433");
    static int BrowserPort = int.Parse(Environment.GetEnvironmentVariable("BROWSER_PORT") ?? "1434");
    static int sessions;

    public static void Log(string s) => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + s);

    static void Main()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        new Thread(Browser) { IsBackground = true }.Start();
        var listener = new TcpListener(IPAddress.Loopback, TdsPort);
        listener.Start();
        Log($"SQL Server stand-in: TDS on 127.0.0.1:{TdsPort}, browser on UDP {BrowserPort}, MariaDB at {DbHost}:{DbPort}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            int id = Interlocked.Increment(ref sessions);
            new Thread(() => new Session(client, id).Run()) { IsBackground = true }.Start();
        }
    }

    // SQL Browser (SSRP, UDP 1434 or BROWSER_PORT): 0x02/0x03 = all instances, 0x04 + name = one instance; answer SVR_RESP (0x05, length, text).
    static void Browser()
    {
        try
        {
            UdpClient udp;
            for (int tries = 0; ; tries++)
            {
                udp = new UdpClient(AddressFamily.InterNetwork);
                udp.Client.ExclusiveAddressUse = true; // a second stand-in must not take the first one's requests
                try { udp.Client.Bind(new IPEndPoint(IPAddress.Any, BrowserPort)); break; }
                catch (SocketException e)
                {
                    udp.Dispose();
                    if (tries == 0) Log($"browser: UDP {BrowserPort}: {e.Message}; retrying every second");
                    Thread.Sleep(1000);
                }
            }
            // Only instance SQLEXPRESS is announced, with a fixed version and this process's TCP
            // port; a real SQL Browser lists the instances actually installed, with their own
            // versions.
            string text = $"ServerName;{Environment.MachineName};InstanceName;SQLEXPRESS;IsClustered;No;Version;15.0.2000.5;tcp;{TdsPort};;";
            byte[] body = Encoding.ASCII.GetBytes(text);
            byte[] resp = new byte[3 + body.Length];
            resp[0] = 0x05; resp[1] = (byte)body.Length; resp[2] = (byte)(body.Length >> 8);
            body.CopyTo(resp, 3);
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] req = udp.Receive(ref from);
                if (req.Length == 0) continue;
                bool answer = req[0] == 0x02 || req[0] == 0x03;
                if (req[0] == 0x04)
                    answer = Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0').Equals("SQLEXPRESS", StringComparison.OrdinalIgnoreCase);
                if (answer) udp.Send(resp, resp.Length, from);
            }
        }
        catch (Exception e) { Log("browser: " + e.Message); }
    }
}

// Builds TDS token streams (little-endian).
class Tds
{
    public readonly MemoryStream Buf = new MemoryStream();
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General CI_AS, code page 1252
    public void U8(int v) => Buf.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void U32(long v) { U16((int)v); U16((int)(v >> 16)); }
    public void U64(long v) { U32(v); U32(v >> 32); }
    public void Raw(byte[] b) => Buf.Write(b, 0, b.Length);
    public void BVar(string s) { U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

    public void Done(int token, int status, int curCmd, long count) { U8(token); U16(status); U16(curCmd); U64(count); }

    public void Error(int number, string msg, int cls)
    {
        if (msg.Length > 2000) msg = msg.Substring(0, 2000);
        string server = "SQLEXPRESS";
        // Unlike SQL Server, every error here carries server name SQLEXPRESS, no procedure name
        // and line number 1, and messages are cut to 2000 characters.
        U8(0xAA); U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4);
        U32(number); U8(1); U8(cls); UsVar(msg); BVar(server); BVar(""); U32(1);
    }

    public void EnvChange(int type, string nv, string ov)
    {
        U8(0xE3); U16(1 + 1 + nv.Length * 2 + 1 + ov.Length * 2); U8(type); BVar(nv); BVar(ov);
    }
}

class Session
{
    readonly TcpClient client;
    readonly NetworkStream net;
    readonly int id;
    int packetSize = 4096;
    byte packetId;
    MySqlConnection my;
    string user;

    public Session(TcpClient c, int id) { client = c; net = c.GetStream(); this.id = id; }

    void Log(string s) => Program.Log($"[{id}] {s}");

    public void Run()
    {
        try
        {
            if (Login()) Loop();
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
        catch (Exception e) { Log("session error: " + e); }
        finally
        {
            try { my?.Dispose(); } catch { }
            client.Close();
            Log("closed");
        }
    }

    // One TDS message: the packets up to the one with status EOM.
    (int type, int status, byte[] data) Read()
    {
        var ms = new MemoryStream();
        int type = -1, status = 0, first = -1;
        byte[] h = new byte[8];
        do
        {
            if (!Fill(h, 8)) return (-1, 0, null);
            type = h[0]; status = h[1];
            if (first < 0) first = status;
            int len = (h[2] << 8) | h[3];
            byte[] b = new byte[len - 8];
            if (!Fill(b, b.Length)) return (-1, 0, null);
            ms.Write(b, 0, b.Length);
        } while ((status & 0x01) == 0);
        return (type, first, ms.ToArray());
    }

    bool Fill(byte[] b, int n)
    {
        int o = 0;
        while (o < n) { int r = net.Read(b, o, n - o); if (r <= 0) return false; o += r; }
        return true;
    }

    void Send(Tds t, int type = 0x04)
    {
        byte[] data = t.Buf.ToArray();
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            byte[] p = new byte[n + 8];
            p[0] = (byte)type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = 0; p[5] = (byte)id; p[6] = ++packetId; p[7] = 0;
            Array.Copy(data, off, p, 8, n);
            net.Write(p, 0, p.Length);
            off += n;
        } while (off < data.Length);
    }

    bool Login()
    {
        var (type, _, pre) = Read();
        if (type != 0x12) return false;
        // PRELOGIN answer: VERSION, ENCRYPTION (not supported), INSTOPT (ok), THREADID, MARS (off).
        var t = new Tds();
        // Encryption is answered as not supported, so a client that requires encryption cannot
        // connect, whereas SQL Server can negotiate TLS.
        byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            t.U8(i); t.U8(off >> 8); t.U8(off); t.U8(0); t.U8(opts[i].Length); off += opts[i].Length;
        }
        t.U8(0xFF);
        foreach (var o in opts) t.Raw(o);
        Send(t);

        var (ltype, _, l) = Read();
        if (ltype != 0x10) return false;
        int requested = BitConverter.ToInt32(l, 8);
        string Field(int at, bool pwd = false)
        {
            int o = BitConverter.ToUInt16(l, at), n = BitConverter.ToUInt16(l, at + 2) * 2;
            if (n == 0 || o + n > l.Length) return "";
            byte[] b = new byte[n];
            Array.Copy(l, o, b, 0, n);
            if (pwd) for (int i = 0; i < n; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x << 4) & 0xF0) | (x >> 4)); }
            return Encoding.Unicode.GetString(b);
        }
        user = Field(40);
        string password = Field(44, true), database = Field(68);
        string newPassword = (l[27] & 0x01) != 0 ? Field(86, true) : null;
        // An empty database name falls back to Gas here; SQL Server would use the login's default
        // database instead.
        if (database == "") database = "Gas";
        if (requested >= 512 && requested <= 32767) packetSize = requested;
        Log($"login {user} database {database}" + (newPassword != null ? " (change password)" : ""));

        t = new Tds();
        try
        {
            if (newPassword != null)
            {
                using (var c = Open(password, database))
                using (var cmd = new MySqlCommand("SET PASSWORD = PASSWORD(@p)", c))
                {
                    cmd.Parameters.AddWithValue("@p", newPassword);
                    cmd.ExecuteNonQuery();
                }
                password = newPassword;
            }
            my = Open(password, database);
            try { new MySqlCommand("SELECT 1", my).ExecuteScalar(); }
            catch (MySqlException e) when (e.Number == 1820 || e.Number == 1862)
            {
                return LoginFailed(18488, $"Login failed for user '{user}'. Reason: The password of the account must be changed.");
            }
        }
        catch (MySqlException e) when (e.Number == 1819)
        {
            return LoginFailed(15118, "Password validation failed. The password does not meet the requirements: " + e.Message);
        }
        catch (Exception e)
        {
            Log("login failed: " + e.Message);
            return LoginFailed(18456, $"Login failed for user '{user}'.");
        }

        t.EnvChange(1, database, "master");
        t.U8(0xE3); t.U16(1 + 1 + 5 + 1); t.U8(7); t.U8(5); t.Raw(Tds.Collation); t.U8(0);
        t.EnvChange(2, "us_english", "");
        // The login acknowledgement always reports TDS 7.4 and version 15.0.2000, whatever MariaDB
        // server is behind it.
        t.U8(0xAD); t.U16(1 + 4 + 1 + "Microsoft SQL Server".Length * 2 + 4);
        t.U8(1); t.U8(0x74); t.U8(0); t.U8(0); t.U8(4); t.BVar("Microsoft SQL Server"); t.U8(15); t.U8(0); t.U8(0x07); t.U8(0xD0);
        t.EnvChange(4, packetSize.ToString(), "4096");
        t.Done(0xFD, 0, 0, 0);
        Send(t);
        return true;
    }

    bool LoginFailed(int number, string msg)
    {
        Log($"login error {number}: {msg}");
        var t = new Tds();
        t.Error(number, msg, 14);
        t.Done(0xFD, 0x02, 0, 0);
        Send(t);
        return false;
    }

    MySqlConnection Open(string password, string database)
    {
        var csb = new MySqlConnectionStringBuilder
        {
            Server = Program.DbHost, Port = (uint)Program.DbPort, UserID = user, Password = password, Database = database,
            AllowUserVariables = true, Pooling = false, ConvertZeroDateTime = true, SslMode = MySqlSslMode.None,
            DefaultCommandTimeout = 0, CharacterSet = "utf8mb4", AllowPublicKeyRetrieval = true,
        };
        var c = new MySqlConnection(csb.ConnectionString);
        try { c.Open(); } catch { c.Dispose(); throw; }
        return c;
    }

    void Loop()
    {
        while (true)
        {
            var (type, status, data) = Read();
            if (data == null) return;
            var t = new Tds();
            try
            {
                if (type == 0x01)
                {
                    int hdr = BitConverter.ToInt32(data, 0);
                    string sql = Encoding.Unicode.GetString(data, hdr, data.Length - hdr);
                    Execute(t, sql, new List<(string, object)>(), false);
                }
                else if (type == 0x03) Rpc(t, data);
                else if (type == 0x06) t.Done(0xFD, 0x20, 0, 0);
                else if (type == 0x0E) Transaction(t, data);
                else throw new NotSupportedException($"TDS message type {type}");
            }
            catch (Exception e) when (!(e is IOException || e is SocketException))
            {
                Log("error: " + e);
                t = new Tds(); // the whole answer is buffered: drop what was written and send only the error
                t.Error(40000, "SQL Server stand-in: " + e.Message, 16);
                t.Done(0xFD, 0x02, 0, 0);
            }
            Send(t);
            if (my.State != System.Data.ConnectionState.Open) return;
        }
    }

    // Begin (5), commit (7) or rollback (8) of a local transaction, on the session's MariaDB connection;
    // the ENVCHANGE answers carry the transaction descriptor SqlClient sends back in later headers.
    void Transaction(Tds t, byte[] d)
    {
        int kind = BitConverter.ToUInt16(d, BitConverter.ToInt32(d, 0));
        string sql = kind == 5 ? "START TRANSACTION" : kind == 7 ? "COMMIT" : kind == 8 ? "ROLLBACK" : null;
        if (sql == null) throw new NotSupportedException($"transaction request {kind}");
        Log(sql);
        using (var cmd = new MySqlCommand(sql, my)) cmd.ExecuteNonQuery();
        // The descriptor is the session id, so every transaction in one session gets the same
        // descriptor, while SQL Server issues a new one for each transaction.
        byte[] descriptor = BitConverter.GetBytes((long)id);
        t.U8(0xE3); t.U16(1 + 1 + 8 + 1); t.U8(kind == 5 ? 8 : kind == 7 ? 9 : 10);
        if (kind == 5) { t.U8(8); t.Raw(descriptor); t.U8(0); }
        else { t.U8(0); t.U8(8); t.Raw(descriptor); }
        t.Done(0xFD, 0, 0, 0);
    }

    void Rpc(Tds t, byte[] d)
    {
        var r = new Reader(d) { Pos = BitConverter.ToInt32(d, 0) };
        while (r.Pos < d.Length)
        {
            int nameLen = r.U16();
            // Only procedure id 10, sp_executesql, is recognised by number; any other id becomes
            // "?", whereas SQL Server accepts its other numbered system procedures too.
            string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Str(nameLen * 2, Encoding.Unicode);
            r.U16(); // option flags
            var ps = new List<(string, object)>();
            while (r.Pos < d.Length && d[r.Pos] != 0xFF && d[r.Pos] != 0x80)
            {
                string name = r.Str(r.U8() * 2, Encoding.Unicode);
                r.U8(); // status
                object v = r.Value();
                ps.Add((name == "" ? "@__p" + ps.Count : name, v));
            }
            if (r.Pos < d.Length) r.Pos++; // batch separator
            string sql;
            if (proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase) && ps.Count > 0)
            {
                sql = ps[0].Item2 as string ?? "";
                ps.RemoveRange(0, Math.Min(2, ps.Count));
            }
            else
            {
                // Any other procedure is sent as plain text listing only the parameter names, with
                // no output parameters sent back, unlike a real SQL Server procedure call.
                sql = "exec " + proc + " " + string.Join(", ", ps.ConvertAll(p => p.Item1));
            }
            Execute(t, sql, ps, true, r.Pos < d.Length);
        }
    }

    /// <summary>
    /// Only these MariaDB error numbers are turned into their SQL Server counterparts; every other
    /// error reaches the client with its MariaDB number.
    /// </summary>
    static int MapError(int n)
    {
        switch (n)
        {
            case 1062: return 2627;
            case 1396: return 15025;
            case 1819: return 15118;
            case 1820: case 1862: return 18488;
            case 1045: return 18456;
            default: return n;
        }
    }

    // Runs the batch statement by statement and writes each result set; rpc: DONEINPROC + RETURNSTATUS + DONEPROC.
    void Execute(Tds t, string sql, List<(string name, object value)> ps, bool rpc, bool moreRpc = false)
    {
        int done = rpc ? 0xFF : 0xFD;
        bool failed = false;
        List<string> statements;
        try { statements = Tsql.Translate(sql); }
        catch (Exception e) { statements = new List<string>(); t.Error(102, "Incorrect syntax: " + e.Message, 16); failed = true; }
        foreach (string s in statements)
        {
            string line = ps.Count > 0 ? $"{s}  -- {string.Join(", ", ps.ConvertAll(p => p.name + "=" + Show(p.name, p.value)))}" : s;
            Log(line.Length > 1000 ? line.Substring(0, 1000) + "..." : line);
            var cmd = new MySqlCommand(s, my);
            foreach (var (name, value) in ps) cmd.Parameters.AddWithValue(name, Tsql.Value(value));
            try
            {
                try
                {
                    bool results = false;
                    using (var rdr = cmd.ExecuteReader())
                    {
                        do
                        {
                            if (rdr.FieldCount == 0) continue;
                            results = true;
                            long n = Results.Write(t, rdr);
                            t.Done(done, 0x01 | 0x10, 0xC1, n);
                        } while (rdr.NextResult());
                        rdr.Close();
                        bool call = s.StartsWith("CALL ", StringComparison.Ordinal);
                        if (!results && !call && rdr.RecordsAffected >= 0) t.Done(done, 0x01 | 0x10, 0xC3, rdr.RecordsAffected);
                    }
                }
                catch (MySqlException e) when (my.State == System.Data.ConnectionState.Open)
                {
                    Log($"error {e.Number}: {e.Message}");
                    t.Error(MapError(e.Number), e.Message, 16);
                    failed = true;
                }
            }
            finally { cmd.Dispose(); }
            if (failed) break;
        }
        if (rpc)
        {
            // The return status is 1 after an error and 0 otherwise, not a value returned by a
            // procedure as on SQL Server.
            t.U8(0x79); t.U32(failed ? 1 : 0);
            t.Done(0xFE, (failed ? 0x02 : 0) | (moreRpc ? 0x01 : 0), 0, 0);
        }
        else t.Done(0xFD, failed ? 0x02 : 0, 0, 0);
    }

    static string Show(string name, object v) => name.Contains("contras", StringComparison.OrdinalIgnoreCase)
        || name.Contains("pass", StringComparison.OrdinalIgnoreCase) ? "***" : v == null || v is DBNull ? "NULL" : v is string s ? "'" + s + "'" : Convert.ToString(v, CultureInfo.InvariantCulture);
}

// Reads RPC parameter values (TYPE_INFO + value) as .NET values.
class Reader
{
    readonly byte[] d;
    public int Pos;
    static readonly Encoding Latin = Encoding.GetEncoding(1252);
    public Reader(byte[] d) { this.d = d; }
    public int U8() => d[Pos++];
    public int U16() { int v = BitConverter.ToUInt16(d, Pos); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
    public byte[] Bytes(int n) { byte[] b = new byte[n]; Array.Copy(d, Pos, b, 0, n); Pos += n; return b; }
    public string Str(int n, Encoding e) { string s = e.GetString(d, Pos, n); Pos += n; return s; }

    object Fixed(int type, int len)
    {
        switch (type)
        {
            case 0x30: return (byte)U8();
            case 0x32: return U8() != 0;
            case 0x34: return (short)U16();
            case 0x38: return I32();
            case 0x7F: { long v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
            case 0x3B: { float v = BitConverter.ToSingle(d, Pos); Pos += 4; return (double)v; }
            case 0x3E: { double v = BitConverter.ToDouble(d, Pos); Pos += 8; return v; }
            case 0x7A: return I32() / 10000m;
            case 0x3C: { long hi = I32(); long lo = (uint)I32(); return ((hi << 32) | lo) / 10000m; }
            case 0x3A: { int days = U16(), min = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(min); }
            case 0x3D: { int days = I32(); long ticks = (uint)I32(); return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0)); }
        }
        throw new NotSupportedException($"parameter type 0x{type:X2} ({len})");
    }

    public object Value()
    {
        int type = U8();
        switch (type)
        {
            case 0x1F: return DBNull.Value;
            case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E: case 0x7A: case 0x3C: case 0x3A: case 0x3D:
                return Fixed(type, 0);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    U8();
                    int len = U8();
                    if (len == 0) return DBNull.Value;
                    if (type == 0x24) return new Guid(Bytes(16)).ToString();
                    int ft = type == 0x26 ? (len == 1 ? 0x30 : len == 2 ? 0x34 : len == 4 ? 0x38 : 0x7F)
                           : type == 0x68 ? 0x32 : type == 0x6D ? (len == 4 ? 0x3B : 0x3E)
                           : type == 0x6E ? (len == 4 ? 0x7A : 0x3C) : (len == 4 ? 0x3A : 0x3D);
                    return Fixed(ft, len);
                }
            case 0x6A: case 0x6C:
                {
                    U8(); U8(); int scale = U8();
                    int len = U8();
                    if (len == 0) return DBNull.Value;
                    bool positive = U8() == 1;
                    byte[] m = new byte[16];
                    Array.Copy(d, Pos, m, 0, len - 1); Pos += len - 1;
                    return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), !positive, (byte)scale);
                }
            case 0x28:
                {
                    int len = U8();
                    if (len == 0) return DBNull.Value;
                    int days = d[Pos] | d[Pos + 1] << 8 | d[Pos + 2] << 16; Pos += 3;
                    return new DateTime(1, 1, 1).AddDays(days);
                }
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = U8(), len = U8();
                    if (len == 0) return DBNull.Value;
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long time = 0;
                    for (int i = tl - 1; i >= 0; i--) time = time << 8 | d[Pos + i];
                    Pos += tl;
                    long ticks = time * (long)Math.Pow(10, 7 - scale);
                    // time parameters are passed on as text rather than as a time value.
                    if (type == 0x29) return new TimeSpan(ticks).ToString();
                    int days = d[Pos] | d[Pos + 1] << 8 | d[Pos + 2] << 16; Pos += 3;
                    if (type == 0x2B) Pos += 2;
                    return new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                }
            case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    int max = U16();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) Pos += 5;
                    byte[] b;
                    if (max == 0xFFFF)
                    {
                        long total = BitConverter.ToInt64(d, Pos); Pos += 8;
                        if (total == -1) return DBNull.Value;
                        var ms = new MemoryStream();
                        for (int n; (n = I32()) != 0;) ms.Write(Bytes(n), 0, n);
                        b = ms.ToArray();
                    }
                    else
                    {
                        int len = U16();
                        if (len == 0xFFFF) return DBNull.Value;
                        b = Bytes(len);
                    }
                    if (!text) return b;
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Latin.GetString(b);
                }
            case 0x23: case 0x63: case 0x22:
                {
                    Pos += 4;
                    if (type != 0x22) Pos += 5;
                    int len = I32();
                    if (len == -1) return DBNull.Value;
                    byte[] b = Bytes(len);
                    return type == 0x63 ? Encoding.Unicode.GetString(b) : type == 0x23 ? Latin.GetString(b) : (object)b;
                }
        }
        throw new NotSupportedException($"parameter type 0x{type:X2}");
    }
}

// Writes a MariaDB result set as COLMETADATA + ROW tokens with SQL Server types.
static class Results
{
    enum K { Bit, Int1, Int2, Int4, Int8, Dec, Flt, Date, NStr, NMax, Bin, BinMax }

    public static long Write(Tds t, MySqlDataReader r)
    {
        var schema = r.GetColumnSchema();
        var kinds = new K[r.FieldCount];
        var prec = new int[r.FieldCount];
        var scale = new int[r.FieldCount];
        t.U8(0x81); t.U16(r.FieldCount);
        for (int i = 0; i < r.FieldCount; i++)
        {
            var c = (MySqlDbColumn)schema[i];
            long size = c.ColumnSize ?? 0;
            K k;
            switch (c.ProviderType)
            {
                case MySqlDbType.Bool: k = K.Bit; break;
                case MySqlDbType.Bit: k = size == 1 ? K.Bit : K.Int8; break;
                case MySqlDbType.UByte: k = K.Int1; break;
                case MySqlDbType.Byte: case MySqlDbType.Int16: case MySqlDbType.Year: k = K.Int2; break;
                case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: k = K.Int4; break;
                case MySqlDbType.UInt32: case MySqlDbType.Int64: case MySqlDbType.UInt64: k = K.Int8; break;
                case MySqlDbType.Decimal: case MySqlDbType.NewDecimal: k = K.Dec; break;
                case MySqlDbType.Double: case MySqlDbType.Float: k = K.Flt; break;
                case MySqlDbType.Date: case MySqlDbType.Newdate: case MySqlDbType.DateTime: case MySqlDbType.Timestamp: k = K.Date; break;
                case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.TinyBlob: case MySqlDbType.Blob:
                case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob:
                    k = size > 0 && size <= 8000 ? K.Bin : K.BinMax; break;
                default: k = size > 0 && size <= 4000 ? K.NStr : K.NMax; break;
            }
            kinds[i] = k;
            t.U32(0); t.U16(0x0001 | 0x0008); // user type; flags: nullable, updatable
            switch (k)
            {
                case K.Bit: t.U8(0x68); t.U8(1); break;
                case K.Int1: t.U8(0x26); t.U8(1); break;
                case K.Int2: t.U8(0x26); t.U8(2); break;
                case K.Int4: t.U8(0x26); t.U8(4); break;
                case K.Int8: t.U8(0x26); t.U8(8); break;
                case K.Flt: t.U8(0x6D); t.U8(8); break;
                // Every MariaDB date or timestamp column is described as datetime, so a date-only
                // column still carries a time, and fractions are rounded to 1/300 second.
                case K.Date: t.U8(0x6F); t.U8(8); break;
                case K.Dec:
                    prec[i] = Math.Max(1, Math.Min(38, c.NumericPrecision ?? 18));
                    scale[i] = Math.Max(0, Math.Min(prec[i], c.NumericScale ?? 0));
                    t.U8(0x6A); t.U8(DecLen(prec[i])); t.U8(prec[i]); t.U8(scale[i]); break;
                case K.NStr: t.U8(0xE7); t.U16((int)size * 2); t.Raw(Tds.Collation); break;
                case K.NMax: t.U8(0xE7); t.U16(0xFFFF); t.Raw(Tds.Collation); break;
                case K.Bin: t.U8(0xA5); t.U16((int)size); break;
                case K.BinMax: t.U8(0xA5); t.U16(0xFFFF); break;
            }
            string name = c.ColumnName ?? "";
            if (name.Length > 128) name = name.Substring(0, 128);
            t.BVar(name);
        }
        long rows = 0;
        while (r.Read())
        {
            rows++;
            var values = new object[kinds.Length];
            for (int i = 0; i < kinds.Length; i++) values[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            t.U8(0xD1);
            for (int i = 0; i < kinds.Length; i++)
            {
                object v = values[i];
                // Dates before 1753, which SQL Server datetime cannot hold, are sent as NULL
                // rather than as an error.
                if (v is DateTime dt && (dt.Year < 1753)) v = null;
                switch (kinds[i])
                {
                    case K.Bit: if (v == null) t.U8(0); else { t.U8(1); t.U8(Convert.ToBoolean(v) ? 1 : 0); } break;
                    case K.Int1: Int(t, v, 1); break;
                    case K.Int2: Int(t, v, 2); break;
                    case K.Int4: Int(t, v, 4); break;
                    case K.Int8: Int(t, v, 8); break;
                    case K.Flt: if (v == null) t.U8(0); else { t.U8(8); t.Raw(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
                    case K.Date:
                        if (v == null) t.U8(0);
                        else
                        {
                            var d = (DateTime)v;
                            t.U8(8); t.U32((d.Date - new DateTime(1900, 1, 1)).Days);
                            t.U32((long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                        }
                        break;
                    case K.Dec:
                        if (v == null) { t.U8(0); break; }
                        {
                            decimal m = Math.Round(Convert.ToDecimal(v), scale[i]);
                            string digits = Math.Abs(m).ToString("F" + scale[i], CultureInfo.InvariantCulture).Replace(".", "");
                            byte[] b = BigInteger.Parse(digits).ToByteArray();
                            int len = DecLen(prec[i]);
                            t.U8(len); t.U8(m < 0 ? 0 : 1);
                            for (int j = 0; j < len - 1; j++) t.U8(j < b.Length ? b[j] : 0);
                        }
                        break;
                    case K.NStr: case K.NMax:
                        if (v == null) { if (kinds[i] == K.NStr) t.U16(0xFFFF); else t.U64(-1); break; }
                        Var(t, Encoding.Unicode.GetBytes(Text(v)), kinds[i] == K.NMax);
                        break;
                    case K.Bin: case K.BinMax:
                        if (v == null) { if (kinds[i] == K.Bin) t.U16(0xFFFF); else t.U64(-1); break; }
                        Var(t, v as byte[] ?? Encoding.UTF8.GetBytes(Text(v)), kinds[i] == K.BinMax);
                        break;
                }
            }
        }
        return rows;
    }

    static int DecLen(int p) => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;

    static void Int(Tds t, object v, int len)
    {
        if (v == null) { t.U8(0); return; }
        long x = v is bool b ? (b ? 1 : 0) : Convert.ToInt64(v);
        t.U8(len);
        for (int i = 0; i < len; i++) t.U8((int)(x >> (8 * i)));
    }

    static string Text(object v) => v is byte[] b ? Encoding.UTF8.GetString(b)
        : v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
        : Convert.ToString(v, CultureInfo.InvariantCulture);

    static void Var(Tds t, byte[] b, bool plp)
    {
        if (plp)
        {
            t.U64(b.Length);
            if (b.Length > 0) { t.U32(b.Length); t.Raw(b); }
            t.U32(0);
        }
        else
        {
            // Non-max strings and binaries longer than 8000 bytes are silently cut, where SQL
            // Server would return the whole value.
            if (b.Length > 8000) Array.Resize(ref b, 8000);
            t.U16(b.Length); t.Raw(b);
        }
    }
}
