/*
 * Abstract holder for an incoming message: a one-byte address, a one-byte message ID and the
 * received bytes. Derived types may override each property.
 */
using System;
using System.Collections.Generic;

namespace Pump.Otomasyon.Otomasyon
{
    public abstract class GelenMesajTipi
    {
        public virtual Byte Adres
        {
            get { return _adres; }
            set { _adres = value; }
        }

        public virtual Byte MesajID
        {
            get { return _mesajID; }
            set { _mesajID = value; }
        }

        public virtual List<Byte> GelenMesaj
        {
            get { return _gelenMesaj; }
            set { _gelenMesaj = value; }
        }

        /// <summary>
        /// Null until GelenMesaj is set; nothing here creates the list.
        /// </summary>
        private List<Byte> _gelenMesaj;
        private Byte _adres;
        private Byte _mesajID;
    }
}
