/*
 * TCP implementation of PortBase. The constructor connects a stream socket to an IPv4 address and
 * port and wraps it in a NetworkStream. The overrides read and write through that stream, and
 * Server.Available takes the place of the serial port's BytesToRead. OpenPort swaps in a new
 * socket and stream when the connection is down, so Server and Akis change together and references
 * to the old ones go stale.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net.Sockets;
using System.Net;

namespace Pump.Otomasyon.Otomasyon
{
    public class TcpIPPort : PortBase
    {
        private Socket _server;
        private NetworkStream _akis;
        private IPEndPoint _ip;

        public System.Net.IPEndPoint Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        public System.Net.Sockets.NetworkStream Akis
        {
            get { return _akis; }
            set { _akis = value; }
        }

        public System.Net.Sockets.Socket Server
        {
            get { return _server; }
            set { _server = value; }
        }

        /// <summary>
        /// portAdi must be an IP address text that IPAddress.Parse accepts, and Connect blocks
        /// until the peer answers or fails. PortAdi becomes the address and port joined by a colon,
        /// and PortTipi 2 marks it as TCP.
        /// </summary>
        public TcpIPPort(string portAdi, int port, int sorguBekleme, string parametre)
        {
            try
            {
                Ip = new IPEndPoint(IPAddress.Parse(portAdi), port);
                Server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                Server.Connect(Ip);
                Akis = new NetworkStream(Server);
                SorguBekleme = sorguBekleme;
                PortAdi = portAdi + ":" + port.ToString();
                Parametre = parametre;
                PortTipi = 2;
            }
            catch (Exception ex)
            {
                // The new Exception keeps only the message, so the caller does not get the
                // original type, such as SocketException or FormatException, or its stack trace.
                throw new Exception(ex.Message);
            }
        }

        public override string Parametre
        {
            get
            {
                return base.Parametre;
            }
            set
            {
                base.Parametre = value;
            }
        }

        public override int PortTipi { get { return base.PortTipi; } set { base.PortTipi = value; } }

        public override void Write(byte[] Buffer, int offset, int length)
        {
            try
            {
                // NetworkStream.Write either sends all length bytes or throws.
                Akis.Write(Buffer, offset, length);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// The bytes waiting on the socket.
        /// </summary>
        public override long BytesToRead
        {
            get
            {
                return Server.Available;
            }
            set
            {
                base.BytesToRead = value;
            }
        }

        // Read1-3 frame as SeriPort's do, over what is waiting on the socket.
        public override List<byte> Read3(byte StartByte)
        {
            // Bytes before StartByte are read and dropped, and once it is seen every later waiting
            // byte is kept. Example: with 0x01 0x02 0x03 waiting and StartByte 0x02, the result is
            // [0x02, 0x03]. The 5 ms pause lets more of a frame arrive before Available is checked
            // again.
            List<byte> okunan = new List<byte>();
            while (Server.Available > 0)
            {
                byte b = (byte)Akis.ReadByte();
                if (okunan.Count > 0 || b == StartByte) okunan.Add(b);
                Thread.Sleep(5);
            }
            return okunan;
        }

        public override byte[] Read2(int ByteToRead, byte StartByte)
        {
            byte[] okunan = new byte[ByteToRead];
            int i = 0;
            while (Server.Available > 0 && i < ByteToRead)
            {
                byte b = (byte)Akis.ReadByte();
                // i advances only after a byte is stored, so stray bytes before the start byte are
                // used up without taking a slot; slots not reached stay 0.
                if (i > 0 || b == StartByte) okunan[i++] = b;
                Thread.Sleep(5);
            }
            return okunan;
        }

        public override byte[] Read1(int MaxByteCount, byte StartByte)
        {
            byte[] okunan = new byte[MaxByteCount];
            // Drops whatever is already waiting first. Each later ReadByte then blocks until a new
            // byte arrives.
            discardinBuffer();
            // Fills indices 1 to MaxByteCount-1, leaving index 0 at 0. If the peer has closed,
            // ReadByte returns -1, which the cast stores as 0xFF.
            for (int i = 1; i < MaxByteCount; i++) okunan[i] = (byte)Akis.ReadByte();
            return okunan;
        }

        /// <summary>
        /// A socket has no input buffer that can be cleared, so this reads and drops each byte that
        /// has already arrived; bytes that arrive later remain.
        /// </summary>
        public override void discardinBuffer()
        {
            while (Server.Available > 0) Akis.ReadByte();
        }

        public override int ReadByte()
        {
            try
            {
                return Akis.ReadByte();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public override int SorguBekleme
        {
            get
            {
                return base.SorguBekleme;
            }
            set
            {
                base.SorguBekleme = value;
            }
        }

        public override bool CanRead
        {
            get
            {
                return Akis.CanRead;
            }
            // The getter reads the live stream, so the value this setter stores in the base is not
            // returned here.
            set
            {
                base.CanRead = value;
            }
        }

        /// <summary>
        /// Socket.Connected reflects the last send or receive, so a peer that has gone away can
        /// still show true until the next I/O fails.
        /// </summary>
        public override bool IsOpen()
        {
            return Server.Connected;
        }

        /// <summary>
        /// Reconnects to the stored endpoint on a new socket, as a socket that was connected once
        /// cannot connect again; failures are ignored, and the caller tries again.
        /// </summary>
        public override void OpenPort()
        {
            try
            {
                if (!Server.Connected)
                {
                    Server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    Server.Connect(Ip);
                    Akis = new NetworkStream(Server);
                }
            }
            catch (Exception)
            {
            }
        }

        public override void ClosePort()
        {
            try
            {
                // After Disconnect, Connected is false, so the next OpenPort builds a new socket
                // and stream.
                if (Server.Connected)
                    Server.Disconnect(true);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Fills the caller's array with length bytes and returns it; a socket read may give fewer,
        /// so it reads on until all have come or the peer has closed. Reading nothing returns at
        /// once, as on a serial port (Mono's socket stream would wait for data).
        /// </summary>
        public override byte[] Read(byte[] buffer, int offset, int length)
        {
            byte[] buffer2 = buffer;
            int okunan = 0, gelen = 1;
            while (okunan < length && gelen > 0)
            {
                // Example: length 10 and the first Read returns 4, so the next call asks for 6
                // bytes at offset+4. A return of 0 means the peer closed; the loop then stops,
                // leaving the rest of the range as it was.
                gelen = Akis.Read(buffer, offset + okunan, length - okunan);
                okunan += gelen;
            }
            return buffer2;
        }

        /// <summary>
        /// Receives repeatedly into the same buffer from index 0, so each chunk overwrites the one
        /// before it. It returns only when Receive gives 0, which on a stream socket means the peer
        /// has shut down its side.
        /// </summary>
        public override byte[] Recieve(byte[] buffer)
        {
            int g = 0;
            do
            {
                g = Server.Receive(buffer, 0, buffer.Length, SocketFlags.None);
            } while (g > 0);
            return buffer;
        }

        public override string PortAdi { get { return base.PortAdi; } set { base.PortAdi = value; } }
    }
}
