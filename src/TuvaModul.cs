/*
 * Talks to a card reader over a serial port set to 9600 baud, no parity and 8 data bits. Most
 * commands are framed as 0x01, a two-digit ASCII address, an ASCII command digit and 0x04. GetData
 * clears the input, sends the read-card command and hands over to ReadBuffer, which parses a
 * 12-byte reply into Card_No. ClearData sends command 4 and does not wait for a reply. Errors are
 * swallowed, so Card_No keeps its last value when a read fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace Pump.Otomasyon.Otomasyon
{
    public class TuvaModul
    {
        /// <summary>
        /// Last card number parsed; it changes only when a 12-byte reply is parsed successfully.
        /// </summary>
        public string Card_No;
        public SerialPort SeriPort;
        public List<byte> Mesaj;
        public TuvaModul(SerialPort port)
        {
            if (this.SeriPort == null)
            {
                this.SeriPort = port;
                this.SeriPort.PortName = port.PortName;
                SeriPort.Parity = Parity.None;
                SeriPort.BaudRate = 9600;
                SeriPort.DataBits = 8;
                OpenPort();
            }
        }
        /// <summary>
        /// Returns false only when Open throws; a port that is already open returns true.
        /// </summary>
        public bool OpenPort()
        {
            try
            {
                if (!SeriPort.IsOpen)
                {
                    SeriPort.Open();
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private List<byte> ReadCardId(byte adres)
        {
            // Keeps the last two digits of a zero-padded address: 5 gives "05", 12 gives "012" and
            // then "12", 123 gives "0123" and then "23".
            var stringadres = "0" + adres.ToString();
            if (stringadres.Length > 2)
                stringadres = stringadres.Substring(stringadres.Length - 2);
            List<byte> mesaj = new List<byte>();
            mesaj.Add(0x01);
            UTF8Encoding encoding = new UTF8Encoding();
            // Appends the command digit '1', so address 5 produces the bytes 01 '0' '5' '1' 04.
            byte[] data = encoding.GetBytes(stringadres.ToString() + 1);
            for (int i = 0; i < data.Length; i++)
            {
                mesaj.Add(data[i]);
            }
            mesaj.Add(0x04);
            return mesaj;

        }

        private List<byte> ReadEnable(byte adres)
        {
            var stringadres = "0" + adres.ToString();
            if (stringadres.Length > 2)
                stringadres = stringadres.Substring(stringadres.Length - 2);
            List<byte> mesaj = new List<byte>();
            mesaj.Add(0x01);
            UTF8Encoding encoding = new UTF8Encoding();
            // Same frame as ReadCardId with the command digit '3'.
            byte[] data = encoding.GetBytes(stringadres.ToString() + 3);
            for (int i = 0; i < data.Length; i++)
            {
                mesaj.Add(data[i]);
            }
            mesaj.Add(0x04);
            return mesaj;

        }

        private List<byte> TextSend(byte adres,string metin)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            List<byte> mesaj = new List<byte>();
            mesaj.Add(0x01); 
            // Unlike the other frames, the address is sent as one raw byte and not as ASCII
            // digits, and the text is UTF-8 encoded.
            mesaj.Add(adres);
            byte[] data = encoding.GetBytes(metin);
            for (int i = 0; i < data.Length; i++)
            {
                mesaj.Add(data[i]);
            }
            mesaj.Add(0x04);
            return mesaj;

        }

        public void GetData( byte Adres)
        {
            try
            {
                if (SeriPort.IsOpen)
                {

                    // Waits 100 ms and then drops buffered input, so ReadBuffer sees only bytes
                    // that arrive after the command.
                    System.Threading.Thread.Sleep(100);
                    SeriPort.DiscardInBuffer();
                    Mesaj = ReadCardId(Adres);
                    SeriPort.Write(Mesaj.ToArray(), 0, Mesaj.Count);
                    ReadBuffer();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sleeps 100 ms and then reads exactly what is buffered. Read is outside the try, so its
        /// exceptions reach the caller, where GetData swallows them. A reply of any length other
        /// than 12 bytes leaves Card_No unchanged.
        /// </summary>
        public void ReadBuffer()
        {
            System.Threading.Thread.Sleep(100);
            int size = SeriPort.BytesToRead;
            byte[] data1 = new byte[size];
            SeriPort.Read(data1, 0, size);
            try
            {

                if (data1.Length==12)
                {
                    // Bytes 3 to 10 hold eight ASCII hex digits. int.Parse reads values above
                    // 0x7FFFFFFF as negative numbers, and enrolment reads cards the same way.
                    string hex = Encoding.ASCII.GetString(new byte[] { data1[3] }) + Encoding.ASCII.GetString(new byte[] { data1[4] }) + Encoding.ASCII.GetString(new byte[] { data1[5] }) + Encoding.ASCII.GetString(new byte[] { data1[6] }) + Encoding.ASCII.GetString(new byte[] { data1[7] }) + Encoding.ASCII.GetString(new byte[] { data1[8] }) + Encoding.ASCII.GetString(new byte[] { data1[9] }) + Encoding.ASCII.GetString(new byte[] { data1[10] }).ToString();
                    // "0000A1B2" gives 41394 and "FFFFFFFF" gives -1. Non-hex characters throw,
                    // and the catch leaves Card_No unchanged.
                    int outt = int.Parse(hex, System.Globalization.NumberStyles.HexNumber);
                    Card_No = outt.ToString();
                    // An all-zero reply parses as 0; it is stored as eight zeros rather than "0".
                    if (hex == "00000000")
                        Card_No = "00000000";
                }
            }
            catch (Exception)
            {
            }
            
        }
        /// <summary>
        /// Sends command '4' using the same address formatting, without reading a reply; write
        /// errors are swallowed.
        /// </summary>
        public void ClearData(byte adres)
        {
            try
            {
                List<byte> mesaj = new List<byte>();
                var stringadres = "0" + adres.ToString();
                if (stringadres.Length > 2)
                    stringadres = stringadres.Substring(stringadres.Length - 2);
                mesaj.Add(0x01);
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] data = encoding.GetBytes(stringadres.ToString() + 4);
                for (int i = 0; i < data.Length; i++)
                {
                    mesaj.Add(data[i]);
                }
                mesaj.Add(0x04);
                SeriPort.Write(mesaj.ToArray(), 0, mesaj.Count);
            }
            catch (Exception)
            {
            }
        }
    }
}
