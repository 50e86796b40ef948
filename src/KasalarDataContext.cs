using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// LINQ to SQL context for the cash-desk tree; the connection string is built by the caller
    /// from local.cnf.
    /// </summary>
    public partial class KasalarDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public KasalarDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public Table<Kasalar> Kasalars
        {
            get { return this.GetTable<Kasalar>(); }
        }
    }
}
