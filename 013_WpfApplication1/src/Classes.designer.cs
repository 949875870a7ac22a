#pragma warning disable 1591

namespace WpfApplication1
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Gol")]
	public partial class Gol : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDUtakmice;
		
		private int _IDIgraca;
		
		private System.Nullable<int> _IDEkipe;
		
		private System.Nullable<System.DateTime> _VremeGola;
		
		private EntityRef<Ekipa> _Ekipa;
		
		private EntityRef<Igrac> _Igrac;
		
		private EntityRef<Utakmica> _Utakmica;

		#region Extensibility Method Definitions

		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDUtakmiceChanging(int value);
		partial void OnIDUtakmiceChanged();
		partial void OnIDIgraca_Changing(int value);
		partial void OnIDIgraca_Changed();
		partial void OnIDEkipeChanging(System.Nullable<int> value);
		partial void OnIDEkipeChanged();
		partial void OnVremeGolaChanging(System.Nullable<System.DateTime> value);
		partial void OnVremeGolaChanged();
		#endregion
		
		public Gol()
		{
			this._Ekipa = default(EntityRef<Ekipa>);
			this._Igrac = default(EntityRef<Igrac>);
			this._Utakmica = default(EntityRef<Utakmica>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUtakmice", DbType="Int NOT NULL")]
		public int IDUtakmice
		{
			get
			{
				return this._IDUtakmice;
			}
			set
			{
				if ((this._IDUtakmice != value))
				{
					if (this._Utakmica.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDUtakmiceChanging(value);
					this.SendPropertyChanging();
					this._IDUtakmice = value;
					this.SendPropertyChanged("IDUtakmice");
					this.OnIDUtakmiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDIgraca", DbType="Int NOT NULL")]
		public int IDIgraca
		{
			get
			{
				return this._IDIgraca;
			}
			set
			{
				if ((this._IDIgraca != value))
				{
					if (this._Igrac.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDIgraca_Changing(value);
					this.SendPropertyChanging();
					this._IDIgraca = value;
					this.SendPropertyChanged("IDIgraca");
					this.OnIDIgraca_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEkipe", DbType="Int")]
		public System.Nullable<int> IDEkipe
		{
			get
			{
				return this._IDEkipe;
			}
			set
			{
				if ((this._IDEkipe != value))
				{
					if (this._Ekipa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDEkipeChanging(value);
					this.SendPropertyChanging();
					this._IDEkipe = value;
					this.SendPropertyChanged("IDEkipe");
					this.OnIDEkipeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VremeGola", DbType="DateTime")]
		public System.Nullable<System.DateTime> VremeGola
		{
			get
			{
				return this._VremeGola;
			}
			set
			{
				if ((this._VremeGola != value))
				{
					this.OnVremeGolaChanging(value);
					this.SendPropertyChanging();
					this._VremeGola = value;
					this.SendPropertyChanged("VremeGola");
					this.OnVremeGolaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ekipa_Gol", Storage="_Ekipa", ThisKey="IDEkipe", OtherKey="ID", IsForeignKey=true)]
		public Ekipa Ekipa
		{
			get
			{
				return this._Ekipa.Entity;
			}
			set
			{
				Ekipa previousValue = this._Ekipa.Entity;
				if (((previousValue != value) 
							|| (this._Ekipa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ekipa.Entity = null;
						previousValue.Gols.Remove(this);
					}
					this._Ekipa.Entity = value;
					if ((value != null))
					{
						value.Gols.Add(this);
						this._IDEkipe = value.ID;
					}
					else
					{
						this._IDEkipe = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ekipa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Igrac_Gol", Storage="_Igrac", ThisKey="IDIgraca", OtherKey="ID", IsForeignKey=true)]
		public Igrac Igrac
		{
			get
			{
				return this._Igrac.Entity;
			}
			set
			{
				Igrac previousValue = this._Igrac.Entity;
				if (((previousValue != value) 
							|| (this._Igrac.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Igrac.Entity = null;
						previousValue.Gols.Remove(this);
					}
					this._Igrac.Entity = value;
					if ((value != null))
					{
						value.Gols.Add(this);
						this._IDIgraca = value.ID;
					}
					else
					{
						this._IDIgraca = default(int);
					}
					this.SendPropertyChanged("Igrac");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Utakmica_Gol", Storage="_Utakmica", ThisKey="IDUtakmice", OtherKey="ID", IsForeignKey=true)]
		public Utakmica Utakmica
		{
			get
			{
				return this._Utakmica.Entity;
			}
			set
			{
				Utakmica previousValue = this._Utakmica.Entity;
				if (((previousValue != value) 
							|| (this._Utakmica.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Utakmica.Entity = null;
						previousValue.Gols.Remove(this);
					}
					this._Utakmica.Entity = value;
					if ((value != null))
					{
						value.Gols.Add(this);
						this._IDUtakmice = value.ID;
					}
					else
					{
						this._IDUtakmice = default(int);
					}
					this.SendPropertyChanged("Utakmica");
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Igrac")]
	public partial class Igrac : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDEkipe;
		
		private string _Ime;
		
		private EntitySet<Gol> _Gols;
		
		private EntityRef<Ekipa> _Ekipa;

		#region Extensibility Method Definitions

		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDEkipeChanging(int value);
		partial void OnIDEkipeChanged();
		partial void OnImeChanging(string value);
		partial void OnImeChanged();
		#endregion
		
		public Igrac()
		{
			this._Gols = new EntitySet<Gol>(new Action<Gol>(this.attach_Gols), new Action<Gol>(this.detach_Gols));
			this._Ekipa = default(EntityRef<Ekipa>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEkipe", DbType="Int NOT NULL")]
		public int IDEkipe
		{
			get
			{
				return this._IDEkipe;
			}
			set
			{
				if ((this._IDEkipe != value))
				{
					if (this._Ekipa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDEkipeChanging(value);
					this.SendPropertyChanging();
					this._IDEkipe = value;
					this.SendPropertyChanged("IDEkipe");
					this.OnIDEkipeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ime", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Ime
		{
			get
			{
				return this._Ime;
			}
			set
			{
				if ((this._Ime != value))
				{
					this.OnImeChanging(value);
					this.SendPropertyChanging();
					this._Ime = value;
					this.SendPropertyChanged("Ime");
					this.OnImeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Igrac_Gol", Storage="_Gols", ThisKey="ID", OtherKey="IDIgraca")]
		public EntitySet<Gol> Gols
		{
			get
			{
				return this._Gols;
			}
			set
			{
				this._Gols.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ekipa_Igrac", Storage="_Ekipa", ThisKey="IDEkipe", OtherKey="ID", IsForeignKey=true)]
		public Ekipa Ekipa
		{
			get
			{
				return this._Ekipa.Entity;
			}
			set
			{
				Ekipa previousValue = this._Ekipa.Entity;
				if (((previousValue != value) 
							|| (this._Ekipa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ekipa.Entity = null;
						previousValue.Igracs.Remove(this);
					}
					this._Ekipa.Entity = value;
					if ((value != null))
					{
						value.Igracs.Add(this);
						this._IDEkipe = value.ID;
					}
					else
					{
						this._IDEkipe = default(int);
					}
					this.SendPropertyChanged("Ekipa");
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
		
		private void attach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			entity.Igrac = this;
		}
		
		private void detach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			entity.Igrac = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Utakmica")]
	public partial class Utakmica : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDEkipeDomacina;
		
		private int _IDEkipeGosta;
		
		private System.DateTime _PocetakUtakmice;
		
		private System.DateTime _KrajUtakmice;
		
		private EntitySet<Gol> _Gols;
		
		private EntityRef<Ekipa> _Ekipa;
		
		private EntityRef<Ekipa> _Ekipa1;

		#region Extensibility Method Definitions

		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDEkipeDomacinaChanging(int value);
		partial void OnIDEkipeDomacinaChanged();
		partial void OnIDEkipeGostaChanging(int value);
		partial void OnIDEkipeGostaChanged();
		partial void OnPocetakUtakmiceChanging(System.DateTime value);
		partial void OnPocetakUtakmiceChanged();
		partial void OnKrajUtakmiceChanging(System.DateTime value);
		partial void OnKrajUtakmiceChanged();
		#endregion
		
		public Utakmica()
		{
			this._Gols = new EntitySet<Gol>(new Action<Gol>(this.attach_Gols), new Action<Gol>(this.detach_Gols));
			this._Ekipa = default(EntityRef<Ekipa>);
			this._Ekipa1 = default(EntityRef<Ekipa>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEkipeDomacina", DbType="Int NOT NULL")]
		public int IDEkipeDomacina
		{
			get
			{
				return this._IDEkipeDomacina;
			}
			set
			{
				if ((this._IDEkipeDomacina != value))
				{
					if (this._Ekipa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDEkipeDomacinaChanging(value);
					this.SendPropertyChanging();
					this._IDEkipeDomacina = value;
					this.SendPropertyChanged("IDEkipeDomacina");
					this.OnIDEkipeDomacinaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEkipeGosta", DbType="Int NOT NULL")]
		public int IDEkipeGosta
		{
			get
			{
				return this._IDEkipeGosta;
			}
			set
			{
				if ((this._IDEkipeGosta != value))
				{
					if (this._Ekipa1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDEkipeGostaChanging(value);
					this.SendPropertyChanging();
					this._IDEkipeGosta = value;
					this.SendPropertyChanged("IDEkipeGosta");
					this.OnIDEkipeGostaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PocetakUtakmice", DbType="DateTime NOT NULL")]
		public System.DateTime PocetakUtakmice
		{
			get
			{
				return this._PocetakUtakmice;
			}
			set
			{
				if ((this._PocetakUtakmice != value))
				{
					this.OnPocetakUtakmiceChanging(value);
					this.SendPropertyChanging();
					this._PocetakUtakmice = value;
					this.SendPropertyChanged("PocetakUtakmice");
					this.OnPocetakUtakmiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KrajUtakmice", DbType="DateTime NOT NULL")]
		public System.DateTime KrajUtakmice
		{
			get
			{
				return this._KrajUtakmice;
			}
			set
			{
				if ((this._KrajUtakmice != value))
				{
					this.OnKrajUtakmiceChanging(value);
					this.SendPropertyChanging();
					this._KrajUtakmice = value;
					this.SendPropertyChanged("KrajUtakmice");
					this.OnKrajUtakmiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Utakmica_Gol", Storage="_Gols", ThisKey="ID", OtherKey="IDUtakmice")]
		public EntitySet<Gol> Gols
		{
			get
			{
				return this._Gols;
			}
			set
			{
				this._Gols.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ekipa_Utakmica", Storage="_Ekipa", ThisKey="IDEkipeDomacina", OtherKey="ID", IsForeignKey=true)]
		public Ekipa Ekipa
		{
			get
			{
				return this._Ekipa.Entity;
			}
			set
			{
				Ekipa previousValue = this._Ekipa.Entity;
				if (((previousValue != value) 
							|| (this._Ekipa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ekipa.Entity = null;
						previousValue.Utakmicas.Remove(this);
					}
					this._Ekipa.Entity = value;
					if ((value != null))
					{
						value.Utakmicas.Add(this);
						this._IDEkipeDomacina = value.ID;
					}
					else
					{
						this._IDEkipeDomacina = default(int);
					}
					this.SendPropertyChanged("Ekipa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ekipa_Utakmica1", Storage="_Ekipa1", ThisKey="IDEkipeGosta", OtherKey="ID", IsForeignKey=true)]
		public Ekipa Ekipa1
		{
			get
			{
				return this._Ekipa1.Entity;
			}
			set
			{
				Ekipa previousValue = this._Ekipa1.Entity;
				if (((previousValue != value) 
							|| (this._Ekipa1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ekipa1.Entity = null;
						previousValue.Utakmicas1.Remove(this);
					}
					this._Ekipa1.Entity = value;
					if ((value != null))
					{
						value.Utakmicas1.Add(this);
						this._IDEkipeGosta = value.ID;
					}
					else
					{
						this._IDEkipeGosta = default(int);
					}
					this.SendPropertyChanged("Ekipa1");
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
		
		private void attach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			entity.Utakmica = this;
		}
		
		private void detach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			entity.Utakmica = null;
		}
	}
}
#pragma warning restore 1591
