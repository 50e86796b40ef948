/*
 * Serial-port implementation of PortBase. The constructor builds a System.IO.Ports.SerialPort from
 * the given settings, sends its error event to a log file and tries to open it. The overrides then
 * pass reads, writes and buffer control through to that one port object. Read1, Read2 and Read3
 * read incoming data byte by byte and pause between bytes; Read2 and Read3 skip input until a
 * start byte appears. Open and close failures are dropped, so callers test IsOpen and call
 * OpenPort again.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.IO;
using System.Threading;

namespace Pump.Otomasyon.Otomasyon
{
    public class SeriPort : PortBase
    {
        /// <summary>
        /// Sets PortTipi to 1, while TcpIPPort uses 2. Any exception from building or opening the
        /// port is caught and dropped. The object can therefore exist with Port still null or
        /// closed, which IsOpen reports.
        /// </summary>
        public SeriPort(string comPortAdi, Parity parity, StopBits stopBiti, int baudRate, int dataBit, int sorguBekleme, string parametre,string portid)
        {
            try
            {
                Port = new SerialPort(comPortAdi, baudRate, parity, dataBit, stopBiti);
                SorguBekleme = sorguBekleme;
                PortAdi = comPortAdi;
                Parametre = parametre;
                PortTipi = 1;
                PortID = portid;
                // The handler is attached before OpenPort, so errors raised from the moment the
                // port opens reach the log.
                Port.ErrorReceived += new SerialErrorReceivedEventHandler(Port_ErrorReceived);
                OpenPort();
            }
            catch (Exception)
            {
            }
        }

        private SerialPort _port;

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

        public override string PortID
        {
            get
            {
                return base.PortID;
            }
            set
            {
                base.PortID = value;
            }
        }

        public override string ReadLine()
        {
            return Port.ReadLine();
        }

        public override string ReadExisting()
        { 
            return Port.ReadExisting(); 
        }

        /// <summary>
        /// Makes one Port.Read call, which fills at most length bytes starting at offset, and
        /// returns the caller's own array. How many bytes arrived is not passed back, so slots that
        /// were not filled keep their earlier content.
        /// </summary>
        public override byte[] Read(byte[] bufferr, int offset, int length)
        {
            byte[] buffer = bufferr;
            Port.Read(bufferr, offset, length);
            return buffer;
        }

        /// <summary>
        /// Drains only what is already waiting. Bytes before StartByte are read and dropped, and
        /// every byte after the first StartByte is kept. Example: with 0x00 0x02 0x41 waiting and
        /// StartByte 0x02, the result is [0x02, 0x41]. With nothing waiting, the result is an empty
        /// list.
        /// </summary>
        public override List<byte> Read3(byte StartByte)
        {
            byte byteread;

            int ayrac = 0;
            List<byte> Read3 = new List<byte>();
            try
            {
                while (Port.BytesToRead > 0)
                {
                    try
                    {
                        if (ayrac == 0)
                        {
                            byteread = Convert.ToByte(Port.ReadByte());
                            if (byteread == StartByte)
                            {
                                Read3.Add(byteread);
                                // The 5 ms pause gives the rest of a frame time to arrive, so
                                // BytesToRead stays above zero until the frame ends.
                                Thread.Sleep(5);
                                ayrac++;
                            }
                        }
                        else
                        {
                            Read3.Add(Convert.ToByte(Port.ReadByte()));
                            Thread.Sleep(5);
                            ayrac++;
                        }
                    }
                    catch (Exception ex)
                    {
                        string error = "\r\n Hata-  " + DateTime.Now;
                        error += " Mesaj-  " + ex.Message + " Source- " + ex.Source + " Data- " + ex.Data + " Konum - " + ex.StackTrace;
                        // The exception for a single byte is appended to a log file in the working
                        // directory, and the loop goes on with the next waiting byte.
                        File.AppendAllText("SerialPortReaderLog.txt", error);
                    }
                }
            }
            catch (TimeoutException ex)
            {
                throw ex;
            }
            return Read3;
        }

        /// <summary>
        /// Like Read3, but it stops after ByteToRead bytes and returns a fixed-size array. Slots
        /// that were not filled stay 0, so the length does not show how many bytes came. Example:
        /// ByteToRead 4, with 0x07 0x02 0x10 waiting and StartByte 0x02, gives [0x02, 0x10, 0, 0].
        /// </summary>
        public override byte[] Read2(int ByteToRead, byte StartByte)
        {
            byte byteread;
            int ayrac = 0;
            byte[] Read2 = new byte[ByteToRead];
            try
            {
                while (Port.BytesToRead > 0 && ayrac < ByteToRead)
                {
                    if (ayrac == 0)
                    {
                        byteread = Convert.ToByte(Port.ReadByte());
                        if (byteread == StartByte)
                        {
                            Read2[ayrac] = byteread;
                            Thread.Sleep(5);
                            ayrac++;
                        }
                    }
                    else
                    {
                        Read2[ayrac] = Convert.ToByte(Port.ReadByte());
                        Thread.Sleep(5);
                        ayrac++;
                    }
                }
            }

            catch (TimeoutException ex)
            {
                throw ex;
            }
            return Read2;
        }

        /// <summary>
        /// Clears pending input, then waits for MaxByteCount-1 fresh bytes and stores them at
        /// indices 1 upward. Index 0 stays 0, and StartByte is not used. Example: MaxByteCount 5
        /// reads four bytes into slots 1 to 4. Each ReadByte waits up to ReadTimeout, and a
        /// TimeoutException reaches the caller.
        /// </summary>
        public override byte[] Read1(int MaxByteCount, byte StartByte)
        {
            int i = 0;
            byte[] Read = new byte[MaxByteCount];

            Port.DiscardInBuffer();

            try
            {
                while (i < MaxByteCount - 1)
                {
                    i++;
                    Read[i] = Convert.ToByte(Port.ReadByte());
                    Thread.Sleep(10);
                }
            }
            catch (TimeoutException ex)
            {
                throw ex;
            }
            return Read;

        }

        /// <summary>
        /// Clears only bytes queued for sending; discardinBuffer clears bytes received but not yet
        /// read.
        /// </summary>
        public override void discardbuffer()
        {
            this.Port.DiscardOutBuffer();
        }

        public override void discardinBuffer()
        {
            this.Port.DiscardInBuffer();
        }

        public override long BytesToRead
        {
            get
            {
                return Port.BytesToRead;
            }
            // The getter always asks the live port, so a value stored here in the base is never
            // returned by this class.
            set
            {
                base.BytesToRead = value;
            }
        }

        public override int PortTipi { get { return base.PortTipi; } set { base.PortTipi = value; } }

        /// <summary>
        /// Passed straight to the SerialPort, so it bounds how long ReadByte, ReadLine and Read1
        /// wait for data.
        /// </summary>
        public override int ReadTimeout
        {
            get
            {
                return Port.ReadTimeout;
            }
            set
            {
                Port.ReadTimeout = value;
            }
        }

        /// <summary>
        /// SerialPort raises this on its own event thread. It appends the port name, the time and
        /// the error type to a log file in the working directory.
        /// </summary>
        void Port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            string error = "\r\n Hata- " + ((SerialPort)sender).PortName + "  " + DateTime.Now;
            error = error + "  " + Convert.ToString(e.EventType);
            File.AppendAllText("SerialPortErrorLog.txt", error);
        }

        /// <summary>
        /// Opens only a closed port. Failures such as a missing or busy COM port are dropped, so
        /// the call can simply be repeated.
        /// </summary>
        public override void OpenPort()
        {
            try
            {
                if (!Port.IsOpen)
                    Port.Open();
            }
            catch (Exception)
            {
            }
        }

        public override void ClosePort()
        {
            try
            {
                if (Port.IsOpen)
                    Port.Close();
            }
            catch (Exception)
            {
            }
        }


        public override string PortAdi { get { return base.PortAdi; } set { base.PortAdi = value; } }

        /// <summary>
        /// Stays null if the SerialPort constructor threw, which is why IsOpen tests for null
        /// before IsOpen.
        /// </summary>
        public SerialPort Port
        {
            get { return _port; }
            set { _port = value; }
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


        public override int ReadByte()
        {
            return Port.ReadByte();
        }

        public override void Write(byte[] Buffer, int offset, int length)
        {
            try
            {
                // Passes straight to SerialPort.Write; exceptions such as a write timeout or a
                // closed port reach the caller.
                Port.Write(Buffer, offset, length);
            }
            catch (StackOverflowException)
            {
                Port.DiscardOutBuffer();
            }
        }

        public override void Write(byte[] Buffer)
        {
            try
            {
                Port.Write(Buffer, 0, Buffer.Length);
            }
            catch (StackOverflowException)
            {
                Port.DiscardOutBuffer();
            }
        }

      

        public override bool IsOpen()
        {
            return Port != null && Port.IsOpen;
        }

    }
}
