// Stand-in for the Asterisk.NET library (Asterisk.NET.dll): the Asterisk Manager Interface (AMI)
// client the call-center screen uses. It speaks AMI over TCP: greeting line, Login action,
// then "Key: Value" blocks ended by a blank line, read on a background thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Asterisk.NET.Manager.Action;
using Asterisk.NET.Manager.Event;

namespace Asterisk.NET
{
    /// <summary>Protocol constants of the Asterisk Manager Interface.</summary>
    public static class Common
    {
        public const string GREETING_PREFIX = "Asterisk Call Manager/";
        public const string LINE_SEPARATOR = "\r\n";
    }
}

namespace Asterisk.NET.Manager
{
    public delegate void ManagerEventHandler(object sender, ManagerEvent e);
    public delegate void NewCallerIdEventHandler(object sender, NewCallerIdEvent e);
    public delegate void JoinEventHandler(object sender, JoinEvent e);
    public delegate void LeaveEventHandler(object sender, LeaveEvent e);

    /// <summary>
    /// One connection to an Asterisk manager. Events are raised on the reader thread.
    /// </summary>
    public class ManagerConnection
    {
        private readonly string hostname;
        private readonly int port;
        private readonly string username;
        private readonly string password;
        private TcpClient client;
        private StreamReader reader;
        private StreamWriter writer;
        private Thread readerThread;

        public event ManagerEventHandler UnhandledEvent;
        public event NewCallerIdEventHandler NewCallerId;
        public event JoinEventHandler Join;
        public event LeaveEventHandler Leave;

        public int ReconnectIntervalFast { get; set; }
        public int ReconnectIntervalMax { get; set; }
        public bool FireAllEvents { get; set; }

        public ManagerConnection(string hostname, int port, string username, string password)
        {
            this.hostname = hostname;
            this.port = port;
            this.username = username;
            this.password = password;
        }

        /// <summary>Connects, checks the greeting and logs in; throws when any step fails.</summary>
        public void Login()
        {
            client = new TcpClient(hostname, port);
            NetworkStream stream = client.GetStream();
            Encoding ascii = new UTF8Encoding(false);
            reader = new StreamReader(stream, ascii);
            writer = new StreamWriter(stream, ascii);
            writer.NewLine = Common.LINE_SEPARATOR;

            string greeting = reader.ReadLine();
            if (greeting == null || !greeting.StartsWith(Common.GREETING_PREFIX))
            {
                Close();
                throw new ManagerException("Unknown protocol: " + greeting);
            }

            Send(new LoginAction(username, password));
            Dictionary<string, string> response = ReadBlock();
            string result;
            if (response == null || !response.TryGetValue("Response", out result)
                || !string.Equals(result, "Success", StringComparison.OrdinalIgnoreCase))
            {
                string message;
                if (response == null || !response.TryGetValue("Message", out message))
                    message = "Authentication failed";
                Close();
                throw new ManagerException(message);
            }

            readerThread = new Thread(ReadEvents);
            readerThread.IsBackground = true;
            readerThread.Name = "Asterisk.NET reader";
            readerThread.Start();
        }

        /// <summary>Sends Logoff and closes the connection; does nothing when not connected.</summary>
        public void Logoff()
        {
            if (client == null)
                return;
            try
            {
                Send(new LogoffAction());
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            Close();
        }

        private void Close()
        {
            TcpClient c = client;
            client = null;
            if (c != null)
                c.Close();
        }

        private void Send(ManagerAction action)
        {
            lock (writer)
            {
                writer.Write(action.ToWire());
                writer.Flush();
            }
        }

        /// <summary>Reads one "Key: Value" block up to its blank line; null at end of stream.</summary>
        private Dictionary<string, string> ReadBlock()
        {
            Dictionary<string, string> block = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (line.Length == 0)
                {
                    if (block.Count > 0)
                        return block;
                    continue;
                }
                int colon = line.IndexOf(':');
                if (colon <= 0)
                    continue;
                string key = line.Substring(0, colon).Trim();
                string value = line.Substring(colon + 1).Trim();
                if (!block.ContainsKey(key))
                    block[key] = value;
            }
            return null;
        }

        /// <summary>
        /// When the stream ends or fails, this thread just stops. The stub then raises no
        /// disconnect event and never reconnects, and it never reads ReconnectIntervalFast or
        /// ReconnectIntervalMax. Asterisk.NET, by contrast, reconnects on its own at those
        /// intervals after a lost connection.
        /// </summary>
        private void ReadEvents()
        {
            try
            {
                Dictionary<string, string> block;
                while ((block = ReadBlock()) != null)
                {
                    string name;
                    if (block.TryGetValue("Event", out name))
                        Dispatch(name, block);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Only Newcallerid, Join and Leave have typed events here, whereas Asterisk.NET has typed
        /// events for many more event types. Any other event name, or one of these three with no
        /// handler attached, reaches UnhandledEvent, and only when FireAllEvents is true.
        /// </summary>
        private void Dispatch(string name, Dictionary<string, string> attributes)
        {
            if (string.Equals(name, "Newcallerid", StringComparison.OrdinalIgnoreCase))
            {
                NewCallerIdEventHandler h = NewCallerId;
                if (h != null)
                {
                    h(this, new NewCallerIdEvent(this, attributes));
                    return;
                }
            }
            else if (string.Equals(name, "Join", StringComparison.OrdinalIgnoreCase))
            {
                JoinEventHandler h = Join;
                if (h != null)
                {
                    h(this, new JoinEvent(this, attributes));
                    return;
                }
            }
            else if (string.Equals(name, "Leave", StringComparison.OrdinalIgnoreCase))
            {
                LeaveEventHandler h = Leave;
                if (h != null)
                {
                    h(this, new LeaveEvent(this, attributes));
                    return;
                }
            }
            ManagerEventHandler u = UnhandledEvent;
            if (FireAllEvents && u != null)
                u(this, new ManagerEvent(this, attributes));
        }
    }

    /// <summary>A failed connection or login.</summary>
    public class ManagerException : Exception
    {
        public ManagerException(string message) : base(message) { }
    }
}

namespace Asterisk.NET.Manager.Action
{
    /// <summary>An action block sent to the manager.</summary>
    public abstract class ManagerAction
    {
        public abstract string Action { get; }

        protected virtual IEnumerable<KeyValuePair<string, string>> Fields()
        {
            yield break;
        }

        internal string ToWire()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Action: ").Append(Action).Append(Common.LINE_SEPARATOR);
            foreach (KeyValuePair<string, string> f in Fields())
                sb.Append(f.Key).Append(": ").Append(f.Value).Append(Common.LINE_SEPARATOR);
            sb.Append(Common.LINE_SEPARATOR);
            return sb.ToString();
        }
    }

    public class LoginAction : ManagerAction
    {
        private readonly string username;
        private readonly string secret;

        public LoginAction(string username, string secret)
        {
            this.username = username;
            this.secret = secret;
        }

        public override string Action { get { return "Login"; } }

        protected override IEnumerable<KeyValuePair<string, string>> Fields()
        {
            yield return new KeyValuePair<string, string>("Username", username);
            yield return new KeyValuePair<string, string>("Secret", secret);
        }
    }

    public class LogoffAction : ManagerAction
    {
        public override string Action { get { return "Logoff"; } }
    }
}

namespace Asterisk.NET.Manager.Event
{
    /// <summary>An event block received from the manager; Attributes holds every key.</summary>
    public class ManagerEvent : EventArgs
    {
        public ManagerEvent(object source, IDictionary<string, string> attributes)
        {
            Source = source;
            Attributes = attributes;
        }

        public object Source { get; private set; }
        public IDictionary<string, string> Attributes { get; private set; }
        public string Event { get { return Get("Event"); } }
        public string Privilege { get { return Get("Privilege"); } }
        public string Channel { get { return Get("Channel"); } }
        public string UniqueId { get { return Get("Uniqueid"); } }

        protected string Get(string key)
        {
            string value;
            return Attributes.TryGetValue(key, out value) ? value : null;
        }

        protected int GetInt(string key)
        {
            int value;
            int.TryParse(Get(key), out value);
            return value;
        }
    }

    public class NewCallerIdEvent : ManagerEvent
    {
        public NewCallerIdEvent(object source, IDictionary<string, string> attributes) : base(source, attributes) { }
    }

    public class JoinEvent : ManagerEvent
    {
        public JoinEvent(object source, IDictionary<string, string> attributes) : base(source, attributes) { }

        public int Count { get { return GetInt("Count"); } }
        public string CallerIdName { get { return Get("CallerIDName"); } }
    }

    public class LeaveEvent : ManagerEvent
    {
        public LeaveEvent(object source, IDictionary<string, string> attributes) : base(source, attributes) { }

        public int Count { get { return GetInt("Count"); } }
    }
}
