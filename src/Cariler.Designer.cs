namespace Pump.Otomasyon.Otomasyon {
    using System;
    using System.Data.Linq;
    using System.ComponentModel;
    using System.Data.Linq.Mapping;


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cariler")]
    public partial class Cariler : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Guid _CariID;
        
        private string _CariKodu;
        
        private string _CariAdi;
        
        private System.Nullable<System.Guid> _CariParentID;
        
        private string _CariYetkili;
        
        private string _CariIl;
        
        private string _CariTelefon;
        
        private string _CariVergiDairesi;
        
        private string _CariVergiNo;
        
        private System.Nullable<int> _CariTipID;
        
        private System.Nullable<System.Guid> _SubeID;
        
        private string _OlusturanKullaniciKodu;
        
        private System.Nullable<System.DateTime> _OlusturulmaTarihi;
        
        private System.Nullable<System.DateTime> _DegistirilmeTarihi;
        
        private string _DegistirenKullaniciKodu;
        
        private System.Nullable<short> _Aktarim;
        
        private System.Nullable<bool> _CariAktif;
        
        private System.Nullable<byte> _OncelikSiraNo;
        
        private EntitySet<Cariler> _Carilers;

        private EntityRef<Cariler> _Cariler1;

        #region Extensibility Method Definitions
        partial void OnCariIDChanging(System.Guid value);
        partial void OnCariIDChanged();
        partial void OnCariKoduChanging(string value);
        partial void OnCariKoduChanged();
        partial void OnCariAdiChanging(string value);
        partial void OnCariAdiChanged();
        partial void OnCariParentIDChanging(System.Nullable<System.Guid> value);
        partial void OnCariParentIDChanged();
        partial void OnCariYetkiliChanging(string value);
        partial void OnCariYetkiliChanged();
        partial void OnCariIlChanging(string value);
        partial void OnCariIlChanged();
        partial void OnCariTelefonChanging(string value);
        partial void OnCariTelefonChanged();
        partial void OnCariVergiDairesiChanging(string value);
        partial void OnCariVergiDairesiChanged();
        partial void OnCariVergiNoChanging(string value);
        partial void OnCariVergiNoChanged();
        partial void OnCariTipIDChanging(System.Nullable<int> value);
        partial void OnCariTipIDChanged();
        partial void OnSubeIDChanging(System.Nullable<System.Guid> value);
        partial void OnSubeIDChanged();
        partial void OnOlusturanKullaniciKoduChanging(string value);
        partial void OnOlusturanKullaniciKoduChanged();
        partial void OnOlusturulmaTarihiChanging(System.Nullable<System.DateTime> value);
        partial void OnOlusturulmaTarihiChanged();
        partial void OnDegistirilmeTarihiChanging(System.Nullable<System.DateTime> value);
        partial void OnDegistirilmeTarihiChanged();
        partial void OnDegistirenKullaniciKoduChanging(string value);
        partial void OnDegistirenKullaniciKoduChanged();
        partial void OnAktarimChanging(System.Nullable<short> value);
        partial void OnAktarimChanged();
        partial void OnCariAktifChanging(System.Nullable<bool> value);
        partial void OnCariAktifChanged();
        partial void OnOncelikSiraNoChanging(System.Nullable<byte> value);
        partial void OnOncelikSiraNoChanged();
        #endregion

        public Cariler()
        {
            this._Carilers = new EntitySet<Cariler>(new Action<Cariler>(this.attach_Carilers), new Action<Cariler>(this.detach_Carilers));
            this._Cariler1 = default(EntityRef<Cariler>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid CariID
        {
            get
            {
                return this._CariID;
            }
            set
            {
                if ((this._CariID != value))
                {
                    this.OnCariIDChanging(value);
                    this.SendPropertyChanging();
                    this._CariID = value;
                    this.SendPropertyChanged("CariID");
                    this.OnCariIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariKodu", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
        public string CariKodu
        {
            get
            {
                return this._CariKodu;
            }
            set
            {
                if ((this._CariKodu != value))
                {
                    this.OnCariKoduChanging(value);
                    this.SendPropertyChanging();
                    this._CariKodu = value;
                    this.SendPropertyChanged("CariKodu");
                    this.OnCariKoduChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariAdi", DbType="NVarChar(128)")]
        public string CariAdi
        {
            get
            {
                return this._CariAdi;
            }
            set
            {
                if ((this._CariAdi != value))
                {
                    this.OnCariAdiChanging(value);
                    this.SendPropertyChanging();
                    this._CariAdi = value;
                    this.SendPropertyChanged("CariAdi");
                    this.OnCariAdiChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariParentID", DbType="UniqueIdentifier")]
        public System.Nullable<System.Guid> CariParentID
        {
            get
            {
                return this._CariParentID;
            }
            set
            {
                if ((this._CariParentID != value))
                {
										if (this._Cariler1.HasLoadedOrAssignedValue)
										{
													throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
										}
                    this.OnCariParentIDChanging(value);
                    this.SendPropertyChanging();
                    this._CariParentID = value;
                    this.SendPropertyChanged("CariParentID");
                    this.OnCariParentIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariYetkili", DbType="NVarChar(64)")]
        public string CariYetkili
        {
            get
            {
                return this._CariYetkili;
            }
            set
            {
                if ((this._CariYetkili != value))
                {
                    this.OnCariYetkiliChanging(value);
                    this.SendPropertyChanging();
                    this._CariYetkili = value;
                    this.SendPropertyChanged("CariYetkili");
                    this.OnCariYetkiliChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariIl", DbType="NVarChar(16)")]
        public string CariIl
        {
            get
            {
                return this._CariIl;
            }
            set
            {
                if ((this._CariIl != value))
                {
                    this.OnCariIlChanging(value);
                    this.SendPropertyChanging();
                    this._CariIl = value;
                    this.SendPropertyChanged("CariIl");
                    this.OnCariIlChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariTelefon", DbType="NVarChar(16)")]
        public string CariTelefon
        {
            get
            {
                return this._CariTelefon;
            }
            set
            {
                if ((this._CariTelefon != value))
                {
                    this.OnCariTelefonChanging(value);
                    this.SendPropertyChanging();
                    this._CariTelefon = value;
                    this.SendPropertyChanged("CariTelefon");
                    this.OnCariTelefonChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariVergiDairesi", DbType="NVarChar(64)")]
        public string CariVergiDairesi
        {
            get
            {
                return this._CariVergiDairesi;
            }
            set
            {
                if ((this._CariVergiDairesi != value))
                {
                    this.OnCariVergiDairesiChanging(value);
                    this.SendPropertyChanging();
                    this._CariVergiDairesi = value;
                    this.SendPropertyChanged("CariVergiDairesi");
                    this.OnCariVergiDairesiChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariVergiNo", DbType="NVarChar(20)")]
        public string CariVergiNo
        {
            get
            {
                return this._CariVergiNo;
            }
            set
            {
                if ((this._CariVergiNo != value))
                {
                    this.OnCariVergiNoChanging(value);
                    this.SendPropertyChanging();
                    this._CariVergiNo = value;
                    this.SendPropertyChanged("CariVergiNo");
                    this.OnCariVergiNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariTipID", DbType="Int")]
        public System.Nullable<int> CariTipID
        {
            get
            {
                return this._CariTipID;
            }
            set
            {
                if ((this._CariTipID != value))
                {
                    this.OnCariTipIDChanging(value);
                    this.SendPropertyChanging();
                    this._CariTipID = value;
                    this.SendPropertyChanged("CariTipID");
                    this.OnCariTipIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubeID", DbType="UniqueIdentifier")]
        public System.Nullable<System.Guid> SubeID
        {
            get
            {
                return this._SubeID;
            }
            set
            {
                if ((this._SubeID != value))
                {
                    this.OnSubeIDChanging(value);
                    this.SendPropertyChanging();
                    this._SubeID = value;
                    this.SendPropertyChanged("SubeID");
                    this.OnSubeIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OlusturanKullaniciKodu", DbType="NVarChar(20)")]
        public string OlusturanKullaniciKodu
        {
            get
            {
                return this._OlusturanKullaniciKodu;
            }
            set
            {
                if ((this._OlusturanKullaniciKodu != value))
                {
                    this.OnOlusturanKullaniciKoduChanging(value);
                    this.SendPropertyChanging();
                    this._OlusturanKullaniciKodu = value;
                    this.SendPropertyChanged("OlusturanKullaniciKodu");
                    this.OnOlusturanKullaniciKoduChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OlusturulmaTarihi", DbType="DateTime")]
        public System.Nullable<System.DateTime> OlusturulmaTarihi
        {
            get
            {
                return this._OlusturulmaTarihi;
            }
            set
            {
                if ((this._OlusturulmaTarihi != value))
                {
                    this.OnOlusturulmaTarihiChanging(value);
                    this.SendPropertyChanging();
                    this._OlusturulmaTarihi = value;
                    this.SendPropertyChanged("OlusturulmaTarihi");
                    this.OnOlusturulmaTarihiChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DegistirilmeTarihi", DbType="DateTime")]
        public System.Nullable<System.DateTime> DegistirilmeTarihi
        {
            get
            {
                return this._DegistirilmeTarihi;
            }
            set
            {
                if ((this._DegistirilmeTarihi != value))
                {
                    this.OnDegistirilmeTarihiChanging(value);
                    this.SendPropertyChanging();
                    this._DegistirilmeTarihi = value;
                    this.SendPropertyChanged("DegistirilmeTarihi");
                    this.OnDegistirilmeTarihiChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DegistirenKullaniciKodu", DbType="NVarChar(20)")]
        public string DegistirenKullaniciKodu
        {
            get
            {
                return this._DegistirenKullaniciKodu;
            }
            set
            {
                if ((this._DegistirenKullaniciKodu != value))
                {
                    this.OnDegistirenKullaniciKoduChanging(value);
                    this.SendPropertyChanging();
                    this._DegistirenKullaniciKodu = value;
                    this.SendPropertyChanged("DegistirenKullaniciKodu");
                    this.OnDegistirenKullaniciKoduChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aktarim", DbType="SmallInt")]
        public System.Nullable<short> Aktarim
        {
            get
            {
                return this._Aktarim;
            }
            set
            {
                if ((this._Aktarim != value))
                {
                    this.OnAktarimChanging(value);
                    this.SendPropertyChanging();
                    this._Aktarim = value;
                    this.SendPropertyChanged("Aktarim");
                    this.OnAktarimChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CariAktif", DbType="Bit")]
        public System.Nullable<bool> CariAktif
        {
            get
            {
                return this._CariAktif;
            }
            set
            {
                if ((this._CariAktif != value))
                {
                    this.OnCariAktifChanging(value);
                    this.SendPropertyChanging();
                    this._CariAktif = value;
                    this.SendPropertyChanged("CariAktif");
                    this.OnCariAktifChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OncelikSiraNo", DbType="TinyInt")]
        public System.Nullable<byte> OncelikSiraNo
        {
            get
            {
                return this._OncelikSiraNo;
            }
            set
            {
                if ((this._OncelikSiraNo != value))
                {
                    this.OnOncelikSiraNoChanging(value);
                    this.SendPropertyChanging();
                    this._OncelikSiraNo = value;
                    this.SendPropertyChanged("OncelikSiraNo");
                    this.OnOncelikSiraNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cariler_Cariler", Storage="_Carilers", ThisKey="CariID", OtherKey="CariParentID")]
        public EntitySet<Cariler> Carilers
        {
            get
            {
                return this._Carilers;
            }
            set
            {
                this._Carilers.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cariler_Cariler", Storage="_Cariler1", ThisKey="CariParentID", OtherKey="CariID", IsForeignKey=true)]
        public Cariler Cariler1
        {
            get
            {
                return this._Cariler1.Entity;
            }
            set
            {
                Cariler previousValue = this._Cariler1.Entity;
                if (((previousValue != value) 
                            || (this._Cariler1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Cariler1.Entity = null;
                        previousValue.Carilers.Remove(this);
                    }
                    this._Cariler1.Entity = value;
                    if ((value != null))
                    {
                        value.Carilers.Add(this);
                        this._CariParentID = value.CariID;
                    }
                    else
                    {
                        this._CariParentID = default(Nullable<System.Guid>);
                    }
                    this.SendPropertyChanged("Cariler1");
                }
            }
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

        private void attach_Carilers(Cariler entity)
        {
            this.SendPropertyChanging();
            entity.Cariler1 = this;
        }
        
        private void detach_Carilers(Cariler entity)
        {
            this.SendPropertyChanging();
            entity.Cariler1 = null;
        }
    }
}
#pragma warning restore 1591
