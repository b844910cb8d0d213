// Stand-in for an Asterisk telephone server's Asterisk Manager Interface (AMI). Asterisk itself
// is not rebuilt: this server listens on 127.0.0.1, greets, accepts the one login in its
// settings, answers Logoff, and forwards every event block read on standard input
// ("Key: Value" lines ended by a blank line) to all logged-in clients.
// Usage: AsteriskManager.exe [port]   (port 0 picks a free one; the port used is printed)
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AsteriskManager
{
    class Program
    {
        static string username;
        static string secret;
        static readonly List<Session> sessions = new List<Session>();

        static int Main(string[] args)
        {
            int port;
            string portText = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"];
            if (!int.TryParse(portText, out port))
                port = 5038;
            username = ConfigurationManager.AppSettings["Username"] ?? "";
            secret = ConfigurationManager.AppSettings["Secret"] ?? "";

            // The server listens only on the loopback address, unlike a real Asterisk, which binds
            // the address set in its manager configuration.
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("AsteriskManager listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();

            Thread accept = new Thread(() =>
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    Session s = new Session(c);
                    Thread t = new Thread(s.Run);
                    t.IsBackground = true;
                    t.Start();
                }
            });
            accept.IsBackground = true;
            accept.Start();

            // Events to send come on standard input; at its end the server keeps serving.
            StringBuilder block = new StringBuilder();
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.TrimEnd('\r');
                if (line.Length == 0)
                {
                    if (block.Length > 0)
                        Broadcast(block.Append("\r\n").ToString());
                    block.Length = 0;
                }
                else
                    block.Append(line).Append("\r\n");
            }
            if (block.Length > 0)
                Broadcast(block.Append("\r\n").ToString());
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Each block goes unchanged to every logged-in session. A real Asterisk sends an event
        /// only to sessions whose account has read permission for that event class and whose Events
        /// setting lets it through.
        /// </summary>
        static void Broadcast(string block)
        {
            Session[] targets;
            lock (sessions)
                targets = sessions.ToArray();
            foreach (Session s in targets)
                s.Write(block);
            Console.WriteLine("sent to " + targets.Length + " client(s)");
            Console.Out.Flush();
        }

        class Session
        {
            readonly TcpClient client;
            StreamWriter writer;

            public Session(TcpClient client)
            {
                this.client = client;
            }

            public void Write(string text)
            {
                try
                {
                    lock (this)
                    {
                        writer.Write(text);
                        writer.Flush();
                    }
                }
                catch (IOException) { Drop(); }
                catch (ObjectDisposedException) { Drop(); }
            }

            void Drop()
            {
                lock (sessions)
                    sessions.Remove(this);
                client.Close();
            }

            void Respond(Dictionary<string, string> action, string response, string message)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Response: ").Append(response).Append("\r\n");
                string id;
                if (action.TryGetValue("ActionID", out id))
                    sb.Append("ActionID: ").Append(id).Append("\r\n");
                sb.Append("Message: ").Append(message).Append("\r\n\r\n");
                Write(sb.ToString());
            }

            public void Run()
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    Encoding utf8 = new UTF8Encoding(false);
                    StreamReader reader = new StreamReader(stream, utf8);
                    writer = new StreamWriter(stream, utf8);
                    // The greeting always names version 1.1, whereas a real Asterisk names the AMI
                    // version of its own release.
                    Write("Asterisk Call Manager/1.1\r\n");

                    Dictionary<string, string> action = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Length > 0)
                        {
                            int colon = line.IndexOf(':');
                            if (colon > 0)
                                action[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                            continue;
                        }
                        if (action.Count == 0)
                            continue;
                        string name;
                        action.TryGetValue("Action", out name);
                        // Login is checked only against the one username and secret from the
                        // settings, sent in plain text. A real Asterisk takes any account in its
                        // manager configuration and also supports the Challenge action with MD5
                        // login.
                        if (string.Equals(name, "Login", StringComparison.OrdinalIgnoreCase))
                        {
                            string u, p;
                            action.TryGetValue("Username", out u);
                            action.TryGetValue("Secret", out p);
                            if (u == username && p == secret)
                            {
                                Respond(action, "Success", "Authentication accepted");
                                lock (sessions)
                                    if (!sessions.Contains(this))
                                        sessions.Add(this);
                                Console.WriteLine("login accepted: " + u);
                            }
                            else
                            {
                                Respond(action, "Error", "Authentication failed");
                                Console.WriteLine("login refused: " + u);
                            }
                            Console.Out.Flush();
                        }
                        else if (string.Equals(name, "Logoff", StringComparison.OrdinalIgnoreCase))
                        {
                            Respond(action, "Goodbye", "Logged off");
                            break;
                        }
                        else
                            Respond(action, "Error", "Invalid/unknown command");
                        action.Clear();
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                Drop();
            }
        }
    }
}
