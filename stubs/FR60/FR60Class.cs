// Stand-in for the FR60 USB phone box and its control (part of stubs/): no hardware, COM or OCX.
// It records silence-with-a-quiet-tone WAV files, converts them with Debian's lame, and takes
// incoming calls from lines sent to 127.0.0.1:<FR60.IncomingPort> ("13800138000" rings with that
// number, "KEY" is a key press). FR60.BoxConnected=false makes OpenCPE find no box.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace FR60Lib
{
    public class FR60Class : IConnectionPointContainer, IDisposable
    {
        private readonly FR60ConnectionPoint m_Point;
        private readonly object m_Lock = new object();
        private readonly Dictionary<short, KeyValuePair<string, Stopwatch>> m_Recordings = new Dictionary<short, KeyValuePair<string, Stopwatch>>();
        private TcpListener m_Listener;
        private bool m_Dialing;

        public FR60Class() { m_Point = new FR60ConnectionPoint(this); }

        public int RecordChannels { get; set; }

        public int OpenCPE()
        {
            if (string.Equals(ConfigurationManager.AppSettings["FR60.BoxConnected"], "false", StringComparison.OrdinalIgnoreCase))
                return 0;
            int port;
            lock (m_Lock)
            {
                if (m_Listener == null && int.TryParse(ConfigurationManager.AppSettings["FR60.IncomingPort"], out port))
                {
                    try
                    {
                        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                        listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                        listener.Start();
                        m_Listener = listener;
                        new Thread(() => Listen(listener)) { IsBackground = true, Name = "FR60 incoming" }.Start();
                    }
                    catch (SocketException ex) { Trace.WriteLine("FR60 stand-in: cannot listen on port " + port + ": " + ex.Message); }
                }
            }
            return 1;
        }

        /// <summary>Closes the box: stops listening for incoming calls.</summary>
        public void Dispose()
        {
            lock (m_Lock)
            {
                if (m_Listener != null) m_Listener.Stop();
                m_Listener = null;
            }
        }

        public short GetPhoneHandle(short nChannel) { return (short)(nChannel + 1); }

        public int Dial(short nDeviceID, string PhoneNumber)
        {
            lock (m_Lock)
            {
                if (m_Dialing) return 2;
                m_Dialing = true;
                return 0;
            }
        }

        public int OnHand(short nDeviceID) { lock (m_Lock) m_Dialing = false; return 1; }

        public int OffHand(short nDeviceID) { return 1; }

        public int RecordStart(short nDeviceID, string FileName)
        {
            lock (m_Lock) m_Recordings[nDeviceID] = new KeyValuePair<string, Stopwatch>(FileName, Stopwatch.StartNew());
            return 1;
        }

        /// <summary>Writes the WAV (PCM 8 kHz 16-bit mono, a quiet 440 Hz tone) as long as the recording ran.</summary>
        public int RecordStop(short nDeviceID)
        {
            KeyValuePair<string, Stopwatch> rec;
            lock (m_Lock)
            {
                if (!m_Recordings.TryGetValue(nDeviceID, out rec)) return 0;
                m_Recordings.Remove(nDeviceID);
            }
            int samples = (int)(rec.Value.Elapsed.TotalSeconds * 8000);
            using (BinaryWriter w = new BinaryWriter(File.Create(NativePath(rec.Key))))
            {
                w.Write(0x46464952); w.Write(36 + samples * 2); w.Write(0x45564157);   // "RIFF" size "WAVE"
                w.Write(0x20746D66); w.Write(16); w.Write((short)1); w.Write((short)1); // "fmt " PCM mono
                w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                w.Write(0x61746164); w.Write(samples * 2);                             // "data"
                for (int i = 0; i < samples; i++) w.Write((short)(300 * Math.Sin(2 * Math.PI * 440 * i / 8000)));
            }
            return 1;
        }

        public int Wav2MP3(string WavFile, string Mp3File)
        {
            string mp3 = NativePath(Mp3File);
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("lame", "--quiet \"" + NativePath(WavFile) + "\" \"" + mp3 + "\"") { UseShellExecute = false };
                using (Process lame = Process.Start(psi))
                {
                    lame.WaitForExit();
                    return lame.ExitCode == 0 && File.Exists(mp3) ? 1 : 0;
                }
            }
            catch (Exception ex) { Trace.WriteLine("FR60 stand-in: lame failed: " + ex.Message); return 0; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DFR60Events).GUID)
                throw new COMException("No such connection point.", unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
            ppCP = m_Point;
        }

        /// <summary>
        /// A COM connection point container returns an enumerator over its points; this stub throws
        /// NotSupportedException instead, so only FindConnectionPoint with the _DFR60Events
        /// interface ID works.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

        private static string NativePath(string path) { return path.Replace('\\', Path.DirectorySeparatorChar); }

        private void Listen(TcpListener listener)
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (SocketException) { }             // Stop() ends the wait
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }   // Stop() before the first wait
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (StreamReader reader = new StreamReader(client.GetStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    try
                    {
                        if (line.Equals("KEY", StringComparison.OrdinalIgnoreCase))
                            foreach (_DFR60Events sink in m_Point.Sinks()) sink.OnPhoneKeyPress(GetPhoneHandle(0), 0, 0);
                        else if (line.Length > 0 && line.Trim("0123456789+-*#".ToCharArray()).Length == 0)
                            foreach (_DFR60Events sink in m_Point.Sinks()) sink.OnPhoneIncoming(GetPhoneHandle(0), line);
                    }
                    catch (Exception ex) { Trace.WriteLine("FR60 stand-in: event handler failed: " + ex); }
                }
            }
        }
    }

    /// <summary>The one connection point (for _DFR60Events); keeps the advised sinks by cookie.</summary>
    internal sealed class FR60ConnectionPoint : IConnectionPoint
    {
        private readonly IConnectionPointContainer m_Container;
        private readonly Dictionary<int, _DFR60Events> m_Sinks = new Dictionary<int, _DFR60Events>();
        private int m_NextCookie;

        public FR60ConnectionPoint(IConnectionPointContainer container) { m_Container = container; }

        public _DFR60Events[] Sinks() { lock (m_Sinks) return new List<_DFR60Events>(m_Sinks.Values).ToArray(); }

        public void GetConnectionInterface(out Guid pIID) { pIID = typeof(_DFR60Events).GUID; }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = m_Container; }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            // A sink that lacks _DFR60Events fails here with InvalidCastException, whereas a COM
            // connection point answers Advise with CONNECT_E_CANNOTCONNECT.
            _DFR60Events sink = (_DFR60Events)pUnkSink;
            lock (m_Sinks) { pdwCookie = ++m_NextCookie; m_Sinks.Add(pdwCookie, sink); }
        }

        public void Unadvise(int dwCookie) { lock (m_Sinks) m_Sinks.Remove(dwCookie); }

        /// <summary>
        /// A COM connection point returns an enumerator of its advised sinks here; this stub throws
        /// NotSupportedException.
        /// </summary>
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
