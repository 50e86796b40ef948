namespace Pump.Otomasyon.Otomasyon {
    using System;
    using System.Data.Linq;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;


    /// <summary>
    /// LINQ to SQL entity for dbo.Kasalar, the cash-desk tree: a top-level desk has KasaParentID
    /// NULL, Kasalars are the desks directly under this one.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Kasalar")]
    public partial class Kasalar : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _KasaID;

        private string _KasaKodu;

        private string _KasaAdi;

        private System.Nullable<System.Guid> _KasaParentID;

        private EntitySet<Kasalar> _Kasalars;

        public Kasalar()
        {
            this._Kasalars = new EntitySet<Kasalar>();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KasaID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid KasaID
        {
            get { return this._KasaID; }
            set
            {
                if ((this._KasaID != value))
                {
                    this.SendPropertyChanging();
                    this._KasaID = value;
                    this.SendPropertyChanged("KasaID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KasaKodu", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
        public string KasaKodu
        {
            get { return this._KasaKodu; }
            set
            {
                if ((this._KasaKodu != value))
                {
                    this.SendPropertyChanging();
                    this._KasaKodu = value;
                    this.SendPropertyChanged("KasaKodu");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KasaAdi", DbType="NVarChar(64)")]
        public string KasaAdi
        {
            get { return this._KasaAdi; }
            set
            {
                if ((this._KasaAdi != value))
                {
                    this.SendPropertyChanging();
                    this._KasaAdi = value;
                    this.SendPropertyChanged("KasaAdi");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KasaParentID", DbType="UniqueIdentifier")]
        public System.Nullable<System.Guid> KasaParentID
        {
            get { return this._KasaParentID; }
            set
            {
                if ((this._KasaParentID != value))
                {
                    this.SendPropertyChanging();
                    this._KasaParentID = value;
                    this.SendPropertyChanged("KasaParentID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kasalar_Kasalar", Storage="_Kasalars", ThisKey="KasaID", OtherKey="KasaParentID")]
        public EntitySet<Kasalar> Kasalars
        {
            get { return this._Kasalars; }
            set { this._Kasalars.Assign(value); }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
