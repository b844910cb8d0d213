// Stand-in for Microsoft SQL Server, which can't run here: a TDS server on 127.0.0.1 as Mono's
// System.Data.SqlClient speaks it (TLS inside TDS when the client asks for encryption), keeping
// each database in a SQLite file and translating the program's T-SQL to SQLite.
// Usage:
//   SqlServer.exe [--port N] [--data DIR]                       serve (port 0 picks a free one;
//                                                                 the port used is printed)
//   SqlServer.exe [--data DIR] --create DB schema.sql data.sql   (re)create database DB and exit
// Settings (SqlServer.exe.config): Port, DataFolder, User, Password (logins, "|"-separated).
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace SqlServerStandIn
{
    class Server
    {
        const string PfxPassword = "standin";

        public Storage Storage;
        public string User;
        public string Password;
        string dataFolder;
        X509Certificate2 certificate;

        static int Main(string[] args)
        {
            string portText = ConfigurationManager.AppSettings["Port"];
            string data = ConfigurationManager.AppSettings["DataFolder"] ?? "data";
            string[] create = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) portText = args[++i];
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else if (args[i] == "--create" && i + 3 < args.Length)
                {
                    create = new[] { args[i + 1], args[i + 2], args[i + 3] };
                    i += 3;
                }
                else
                {
                    Console.Error.WriteLine("usage: SqlServer.exe [--port N] [--data DIR] [--create DB schema.sql data.sql]");
                    return 2;
                }
            }
            if (!Path.IsPathRooted(data))
                data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, data);

            Server server = new Server();
            server.dataFolder = data;
            server.User = ConfigurationManager.AppSettings["User"] ?? "";
            server.Password = ConfigurationManager.AppSettings["Password"] ?? "";
            server.Storage = new Storage(data);

            if (create != null)
            {
                try
                {
                    server.Storage.Create(create[0], new[] { create[1], create[2] });
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                    return 1;
                }
                Console.WriteLine("created database " + create[0] + " in " + data);
                return 0;
            }

            int port;
            if (!int.TryParse(portText, out port)) port = 1433;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServer listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                Session session = new Session(client, server);
                Thread t = new Thread(session.Run);
                t.IsBackground = true;
                t.Start();
            }
        }

        /// <summary>
        /// The TLS certificate: a self-signed one made with openssl in the data folder at first use,
        /// as PKCS#12 with 3DES/SHA1, the form Mono can load.
        /// </summary>
        public X509Certificate2 Certificate
        {
            get
            {
                lock (this)
                {
                    if (certificate == null)
                    {
                        string pfx = Path.Combine(dataFolder, "server.pfx");
                        if (!File.Exists(pfx))
                        {
                            string key = Path.Combine(dataFolder, "server.key.pem");
                            string crt = Path.Combine(dataFolder, "server.crt.pem");
                            OpenSsl("req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost -keyout \"" + key + "\" -out \"" + crt + "\"");
                            OpenSsl("pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -in \"" + crt + "\" -inkey \"" + key + "\" -out \"" + pfx + "\" -passout pass:" + PfxPassword);
                            File.Delete(key);
                            File.Delete(crt);
                        }
                        certificate = new X509Certificate2(pfx, PfxPassword);
                    }
                    return certificate;
                }
            }
        }

        static void OpenSsl(string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo("openssl", arguments);
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception("openssl " + arguments + ": " + err);
            }
        }
    }
}
