// Stand-in for the event bus (a host program, not rebuilt here): listens on a port on this machine
// and relays each line it gets, from a client or from its own standard input, to every other
// client. One message a line, tab-separated: source type (Component, CfgItem, PlcItem, Event,
// EventData), parent name, name, value.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace EventBus
{
    public class EventBusHost
    {
        private readonly TcpListener _listener;
        private readonly List<StreamWriter> _clients = new List<StreamWriter>();

        /// <summary>Listens on address:port; port 0 takes a free one (see Port).</summary>
        public EventBusHost(IPAddress address, int port)
        {
            _listener = new TcpListener(address, port);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        /// <summary>Sends a line to every client but the one it came from (null: from the host).</summary>
        public void Relay(string line, StreamWriter from)
        {
            lock (_clients)
            {
                foreach (StreamWriter client in _clients.ToArray())
                {
                    if (client == from)
                        continue;
                    try
                    {
                        client.WriteLine(line);
                    }
                    catch (IOException)
                    {
                        _clients.Remove(client);
                    }
                }
            }
        }

        public void Stop()
        {
            _listener.Stop();
            lock (_clients)
            {
                foreach (StreamWriter client in _clients)
                    client.Dispose();
                _clients.Clear();
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" };
                    lock (_clients)
                        _clients.Add(writer);
                    new Thread(() => Read(new StreamReader(client.GetStream()), writer)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Read(StreamReader reader, StreamWriter writer)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    Relay(line, writer);
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            lock (_clients)
                _clients.Remove(writer);
        }

        /// <summary>EventBus.exe [PORT [ADDRESS]]: port 4561 on 127.0.0.1 unless given.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 4561;
            IPAddress address = args.Length > 1 ? IPAddress.Parse(args[1]) : IPAddress.Loopback;
            EventBusHost host = new EventBusHost(address, port);
            Console.WriteLine("Event bus on " + address + ":" + host.Port + "; type lines to send them to every client.");
            string line;
            while ((line = Console.ReadLine()) != null)
                host.Relay(line, null);
            host.Stop();
        }
    }
}
