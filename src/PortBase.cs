/*
 * Abstract base for a communication port that stores settings (parameter string, id, query wait,
 * type, name) and stream-like state (bytes to read, length, readability, read timeout) in plain
 * virtual properties over private fields. It also declares open, close, read, write and discard
 * operations. Their base bodies do nothing or return fixed placeholders, so real transfer happens
 * only in overriding subclasses. The base imposes no call order and shares no state beyond its own
 * fields.
 */
using System;
using System.Collections.Generic;



namespace Pump.Otomasyon.Otomasyon
{
    public abstract class PortBase
    {
       private string _parametre;                 /*Port Parametresi  */
       private string portid;
       private int _sorguBekleme;               /*Okuma aralığı*/
       private int _portTipi;
       private string _portAdi;

        public PortBase()
        {

        }

       public virtual string Parametre
       {
           get
           {
               return _parametre;
           }
           set
           {
               _parametre = value;
           }
       }

       public virtual string PortID
       {
           get
           {
               return portid;
           }
           set
           {
               portid = value;
           }
       }
       public virtual int SorguBekleme
       {
           get
           {
               return _sorguBekleme;
           }
           set
           {
               _sorguBekleme = value;
           }

       }

       public virtual int PortTipi
       {
           get
           {
               return _portTipi;
           }
           set
           {
               _portTipi = value;
           }

       }

       public virtual string PortAdi
       {
           get
           {
               return _portAdi;
           }
           set
           {
               _portAdi = value;
           }
       }
        

        public virtual void Write(Byte[] Buffer,Int32 offset,Int32 length)
        {
   
        }

        // The whole buffer, through the three-argument Write (Gilbarco late-binds this one).
        public virtual void Write(Byte[] Buffer)
        {
            // Offset 0 and the full array length are passed, so a 5-byte array becomes Write(buf,
            // 0, 5). A null Buffer throws at Buffer.Length before any write.
            Write(Buffer, 0, Buffer.Length);
        }
        public virtual String ReadLine()
        {return "";
 
        }
        public virtual String ReadExisting()
        {
            return "";
        }

        public virtual long BytesToRead
        {
            get { return _bytesToRead; }
            set { _bytesToRead = value; }
        }
        // Length of the stream in bytes

        public virtual long Length
        {
            get { return length; }
            set { length = value; }
        }


        // Is the stream readable?
        public virtual bool CanRead
        {
            get { return canread; }
            set { canread = value; }
        }

        public virtual int ReadTimeout
        {
            get { return readTimeout; }
            set { readTimeout = value; }
        }


        /// <summary>
        /// Read1, Read2, Read3, Read and Recieve all return null unless overridden, so callers must
        /// check for null before using the result.
        /// </summary>
        public virtual byte[] Read2(int MaxByteCount, byte StartByte)
        {
            return null;
        }

        public virtual Byte[] Read1(int MaxByteCount, byte StartByte)
        {
            return null;
        }

        public virtual List<byte> Read3(byte StartByte)
        {
            return null;
        }

        public virtual Byte[] Read(byte[] buffer, int offset, int length)
        {
            return null;
        }

        public virtual Int32 ReadByte()
        {
           // No byte is read here; the base always reports 1.
           return 1;
        }

        public virtual Boolean IsOpen()
        {
            // Reports open even though OpenPort does nothing in the base, so a non-overriding
            // subclass looks permanently open.
            return true;
        }
        public virtual void OpenPort()
        {
        }
        public virtual void ClosePort()
        {
        }

        public virtual void discardbuffer()
        {
        }

        public virtual void discardinBuffer()
        {
        }
       
       public virtual Byte[] Recieve(byte[]buffer)
        {
            return null;
        }
       
       /// <summary>
       /// These backing fields sit at the end of the class and hold 0 or false until their
       /// properties are set.
       /// </summary>
       private Int64 _bytesToRead;

       private Int64 length;
       
       private Boolean canread;
       
       private int readTimeout;
    }
}
