// Part of the stand-in for SQL Server used only for running and testing the program:
// start-up, the TCP listener on 127.0.0.1 and the per-connection TDS conversation.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

public static class Program
{
    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        string dataDir = Path.GetFullPath(args.Length > 1 ? args[1] : "data");
        string saPassword = args.Length > 2 ? args[2] : "";
        SQLitePCL.Batteries_V2.Init();
        var server = new Server(dataDir, saPassword);
        server.WarmUp();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {dataDir}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => Serve(server, client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(Server server, TcpClient client)
    {
        Session session = null;
        try
        {
            using var stream = client.GetStream();
            var io = new TdsStream(stream) { Spid = server.NextSpid() };
            while (true)
            {
                var (type, status, data) = io.ReadMessage();
                switch (type)
                {
                    // The ENCRYPTION option answers NOT_SUP, so no TLS handshake ever follows,
                    // whereas SQL Server offers encryption and encrypts at least the login
                    // exchange.
                    case 0x12: PreLogin(io); break;
                    case 0x10:
                        session = Login(server, io, data);
                        if (session == null) return;
                        break;
                    case 0x01: case 0x03: case 0x0E: case 0x07:
                        if (session == null) return;
                        if ((status & 0x08) != 0 || (status & 0x10) != 0) session.Reset((status & 0x10) != 0, type == 0x0E);
                        session.Handle(type, data);
                        break;
                    case 0x06:
                        // The attention is acknowledged at once and nothing is cancelled, because
                        // each request has already run to completion on this thread before the
                        // next message is read.
                        io.Done(TdsStream.DoneAttn, 0, 0); io.Flush();
                        break;
                    default: return;
                }
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine("connection error: " + ex); }
        finally { session?.Close(); client.Close(); }
    }

    static void PreLogin(TdsStream io)
    {
        // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS
        var opts = new (byte tok, byte[] data)[]
        {
            (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
            (3, Array.Empty<byte>()), (4, new byte[] { 0 })
        };
        int off = opts.Length * 5 + 1;
        foreach (var (tok, d) in opts) { io.B(tok); io.B((byte)(off >> 8)); io.B((byte)off); io.B((byte)(d.Length >> 8)); io.B((byte)d.Length); off += d.Length; }
        io.B(0xFF);
        foreach (var (_, d) in opts) io.Bytes(d);
        io.Flush(4);
    }

    static Session Login(Server server, TdsStream io, byte[] d)
    {
        var r = new TdsReader(d);
        int packetSize = BitConverter.ToInt32(d, 8);
        string Field(int at) { int ofs = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, ofs, len * 2); }
        string user = Field(40), database = Field(68), language = Field(64);
        int pOfs = BitConverter.ToUInt16(d, 44), pLen = BitConverter.ToUInt16(d, 46);
        var pw = new byte[pLen * 2];
        for (int i = 0; i < pw.Length; i++) { int b = d[pOfs + i] ^ 0xA5; pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4)); }
        string password = Encoding.Unicode.GetString(pw);
        if (packetSize >= 512 && packetSize <= 32767) io.PacketSize = packetSize;

        var login = server.Authenticate(user, password);
        if (login == null)
        {
            io.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.");
            io.Done(TdsStream.DoneError, 0, 0); io.Flush();
            return null;
        }
        if (string.IsNullOrEmpty(database)) database = login.DefaultDb;
        string dbName = server.FindDatabase(database);
        if (dbName == null)
        {
            io.Message(true, 4060, 1, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.");
            io.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.");
            io.Done(TdsStream.DoneError, 0, 0); io.Flush();
            return null;
        }
        var session = new Session(server, io, login.Name, dbName);
        io.EnvChange(1, dbName, "master");
        io.Message(false, 5701, 2, 0, $"Changed database context to '{dbName}'.");
        io.EnvChangeBytes(7, TdsStream.Collation, Array.Empty<byte>());
        // The language is always set to us_english and the language named in LOGIN7 is ignored,
        // whereas SQL Server switches to the language the login asks for.
        io.EnvChange(2, "us_english", "");
        io.Message(false, 5703, 1, 0, "Changed language setting to us_english.");
        io.LoginAck();
        io.EnvChange(4, io.PacketSize.ToString(), io.PacketSize.ToString());
        io.Done(0, 0, 0);
        io.Flush();
        return session;
    }
}
