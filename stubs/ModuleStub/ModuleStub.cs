// A stand-in for the I/O module (a device), for running and testing the program
// on this machine's loopback. It is not the module's firmware: it answers the UDP
// messages described in PROTOCOL.md from a small in-memory state (ports A, B, C
// and a 128-byte EEPROM).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BrireRia.Net.Stubs
{
    /// <summary>
    /// Answers UDP datagrams on a background thread from in-memory registers and a 128-byte EEPROM
    /// image. A datagram starting with IO24 gets a 12-byte reply: IO24, the first six EEPROM bytes
    /// and a fixed version. Any other datagram is read as a run of commands, each telling HandleOne
    /// how many bytes it used, and parsing stops at the first unrecognised one. EEPROM commands
    /// address 16-bit words, low byte at 2*address; a write lands only while writes are enabled,
    /// and a positive DropWrites skips that many. Shared state is guarded by _lock and Log by its
    /// own lock; Dispose closes the socket to end the loop.
    /// </summary>
    public class ModuleStub : IDisposable
    {
        public readonly byte[] EEPROM = new byte[128];
        public readonly Dictionary<string, byte> Registers = new Dictionary<string, byte>();
        public readonly List<string> Log = new List<string>();

        static readonly byte[] FirmwareVersion = { 0x02, 0x00 };
        const string Ports = "ABC";
        const string Prefixes = "!@#$";

        readonly object _lock = new object();
        readonly Socket _socket;
        readonly Thread _thread;
        volatile bool _disposed;
        int _reboots;
        bool _writesEnabled;
        int _dropWrites;

        public int Reboots { get { lock (_lock) return _reboots; } }
        public bool WritesEnabled { get { lock (_lock) return _writesEnabled; } }
        public int DropWrites
        {
            get { lock (_lock) return _dropWrites; }
            set { lock (_lock) _dropWrites = value; }
        }

        public ModuleStub(IPAddress address, int port)
        {
            // MAC 02-00-00-00-00-01: a locally administered address.
            EEPROM[0] = 0x02;
            EEPROM[5] = 0x01;
            EEPROM[10] = 0x07;                 // all three features off (a clear bit enables)
            EEPROM[58] = (byte)(port & 0xFF);  // programmable port, low byte first
            EEPROM[59] = (byte)((port >> 8) & 0xFF);
            foreach (char p in Ports)
            {
                Registers[p.ToString()] = 0;
                foreach (char c in Prefixes)
                    Registers[c.ToString() + p] = 0;
            }

            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _socket.Bind(new IPEndPoint(address, port));

            _thread = new Thread(ReceiveLoop) { IsBackground = true, Name = "ModuleStub" };
            _thread.Start();
        }

        void ReceiveLoop()
        {
            byte[] buffer = new byte[2048];
            while (!_disposed)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try
                {
                    n = _socket.ReceiveFrom(buffer, ref from);
                }
                catch (Exception)
                {
                    if (_disposed) return;
                    continue;   // e.g. ICMP port unreachable reported on a later receive
                }
                byte[] data = new byte[n];
                Array.Copy(buffer, data, n);
                try
                {
                    Handle(data, (IPEndPoint)from);
                }
                catch (Exception ex)
                {
                    if (_disposed) return;
                    Write("error: " + ex.Message);
                }
            }
        }

        void Write(string line)
        {
            lock (Log) Log.Add(line);
            Console.WriteLine(line);
        }

        void Reply(IPEndPoint to, params byte[] data)
        {
            _socket.SendTo(data, to);
        }

        void Handle(byte[] d, IPEndPoint from)
        {
            if (d.Length >= 4 && d[0] == 'I' && d[1] == 'O' && d[2] == '2' && d[3] == '4')
            {
                byte[] r = new byte[12];
                r[0] = (byte)'I'; r[1] = (byte)'O'; r[2] = (byte)'2'; r[3] = (byte)'4';
                lock (_lock) Array.Copy(EEPROM, 0, r, 4, 6);
                Array.Copy(FirmwareVersion, 0, r, 10, 2);
                Write("discover from " + from);
                Reply(from, r);
                return;
            }

            int i = 0;
            while (i < d.Length)
            {
                int used = HandleOne(d, i, from);
                if (used == 0)
                {
                    Write("unknown command at byte " + i + ": " + BitConverter.ToString(d, i) + " (rest ignored)");
                    return;
                }
                i += used;
            }
        }

        // Handles the command starting at d[i]; returns the bytes it used, or 0 if unrecognised.
        int HandleOne(byte[] d, int i, IPEndPoint from)
        {
            int left = d.Length - i;
            char c = (char)d[i];

            if (Ports.IndexOf(c) >= 0 && left >= 2)
            {
                SetRegister(c.ToString(), d[i + 1]);
                return 2;
            }
            if (Ports.ToLowerInvariant().IndexOf(c) >= 0)
            {
                ReadRegister(char.ToUpperInvariant(c).ToString(), from);
                return 1;
            }
            if (Prefixes.IndexOf(c) >= 0 && left >= 2)
            {
                char p = (char)d[i + 1];
                if (Ports.IndexOf(p) >= 0 && left >= 3)
                {
                    SetRegister(c.ToString() + p, d[i + 2]);
                    return 3;
                }
                if (Ports.ToLowerInvariant().IndexOf(p) >= 0)
                {
                    ReadRegister(c.ToString() + char.ToUpperInvariant(p), from);
                    return 2;
                }
                return 0;
            }
            if (d[i] == 37)
            {
                HostData(from);
                return 1;
            }
            if (d[i] == 0x27 && left >= 5)
                return Eeprom(d[i + 1], d[i + 2], d[i + 3], d[i + 4], from) ? 5 : 0;
            return 0;
        }

        void SetRegister(string key, byte v)
        {
            lock (_lock) Registers[key] = v;
            Write("set " + key + " = " + v.ToString("X2"));
        }

        void ReadRegister(string key, IPEndPoint from)
        {
            byte v;
            lock (_lock) v = Registers[key];
            Write("read " + key + " -> " + v.ToString("X2"));
            byte[] r = new byte[key.Length + 1];
            for (int k = 0; k < key.Length; k++) r[k] = (byte)key[k];
            r[key.Length] = v;
            Reply(from, r);
        }

        void HostData(IPEndPoint from)
        {
            byte[] r = new byte[13];
            r[0] = 37;
            // r[1..6]: the sender's MAC; not visible over a socket, zeros on loopback.
            byte[] ip = from.Address.MapToIPv4().GetAddressBytes();
            Array.Copy(ip, 0, r, 7, 4);
            r[11] = (byte)(from.Port & 0xFF);
            r[12] = (byte)((from.Port >> 8) & 0xFF);
            Write("host data to " + from);
            Reply(from, r);
        }

        bool Eeprom(byte cmd, byte addr, byte b1, byte b2, IPEndPoint from)
        {
            switch ((char)cmd)
            {
                case 'R':
                    {
                        if (addr > 63) { Write("read word " + addr + " ignored: address out of range"); return true; }
                        byte lo, hi;
                        lock (_lock) { lo = EEPROM[2 * addr]; hi = EEPROM[2 * addr + 1]; }
                        Write("read word " + addr + " -> " + hi.ToString("X2") + lo.ToString("X2"));
                        Reply(from, (byte)'R', addr, hi, lo);
                        return true;
                    }
                case 'W':
                    {
                        string word = b1.ToString("X2") + b2.ToString("X2");
                        if (addr > 63) { Write("write word " + addr + " = " + word + " ignored: address out of range"); return true; }
                        string result;
                        lock (_lock)
                        {
                            if (!_writesEnabled) result = " ignored: writes disabled";
                            else if (_dropWrites > 0) { _dropWrites--; result = " ignored: dropped (DropWrites)"; }
                            else { EEPROM[2 * addr] = b2; EEPROM[2 * addr + 1] = b1; result = ""; }
                        }
                        Write("write word " + addr + " = " + word + result);
                        return true;
                    }
                case 'E':
                    if (addr != 0x00 || b1 != 0xAA || b2 != 0x55) return false;
                    lock (_lock) _writesEnabled = true;
                    Write("enable writes");
                    return true;
                case 'D':
                    lock (_lock) _writesEnabled = false;
                    Write("disable writes");
                    return true;
                case '@':
                    {
                        if (addr != 0x00 || b1 != 0xAA || b2 != 0x55) return false;
                        bool loaded;
                        lock (_lock)
                        {
                            _reboots++;
                            _writesEnabled = false;
                            loaded = (EEPROM[10] & 0x02) == 0;
                            for (int p = 0; p < 3; p++)
                            {
                                string port = Ports[p].ToString();
                                int b = 16 + 5 * p;   // direction, value, threshold, pull-up, Schmitt
                                Registers["!" + port] = loaded ? EEPROM[b] : (byte)0;
                                Registers[port] = loaded ? EEPROM[b + 1] : (byte)0;
                                Registers["#" + port] = loaded ? EEPROM[b + 2] : (byte)0;
                                Registers["@" + port] = loaded ? EEPROM[b + 3] : (byte)0;
                                Registers["$" + port] = loaded ? EEPROM[b + 4] : (byte)0;
                            }
                        }
                        Write(loaded ? "reboot (power-up settings loaded)" : "reboot");
                        return true;
                    }
                default:
                    return false;
            }
        }

        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;
            try { _socket.Close(); } catch (Exception) { }
            if (Thread.CurrentThread != _thread) _thread.Join(1000);
        }

        static void Main(string[] args)
        {
            IPAddress address = args.Length > 0 ? IPAddress.Parse(args[0]) : IPAddress.Parse("127.0.0.2");
            int port = args.Length > 1 ? int.Parse(args[1]) : 2424;
            using (new ModuleStub(address, port))
            {
                Console.WriteLine("Module stand-in listening on " + address + ":" + port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
