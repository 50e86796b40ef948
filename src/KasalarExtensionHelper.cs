using System.Collections.Generic;
using System.Linq;

namespace Pump.Otomasyon.Otomasyon
{
    public static class KasalarExtensionHelper
    {
        /// <summary>
        /// The cash desks with no parent (the top level of the tree), read at once by ToList.
        /// </summary>
        public static List<Kasalar> Roots(this System.Data.Linq.Table<Kasalar> k)
        {
            return k.Where(kLoop => kLoop.KasaParentID == null).ToList();
        }
    }
}
