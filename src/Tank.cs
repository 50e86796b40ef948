/*
 * Wraps only a Guid that identifies a tank; Tabanca objects hold a reference to one.
 */
using System;

namespace Pump.Otomasyon.Otomasyon
{
    public class Tank
    {
        public Tank(Guid tankID)
        {
            TankID = tankID;
        }
        private Guid _tankID;

        public Guid TankID
        {
            get { return _tankID; }
            set { _tankID = value; }
        }
    }
}
