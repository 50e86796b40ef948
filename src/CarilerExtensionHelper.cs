/*
 * Extension on the Cariler table that loads, at once, every row whose CariParentID is null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pump.Otomasyon.Otomasyon
{
    public static class CarilerExtensionHelper   
    {

      
        public static List<Cariler> Roots(this System.Data.Linq.Table<Cariler> c)
        {
            return c.Where(cLoop => cLoop.CariParentID == null).ToList();
        }
    }
}
