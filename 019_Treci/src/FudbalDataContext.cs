/*
 * Maps the Rezultati database's team, goal and player tables, and the match table it refers to,
 * onto LINQ to SQL entity classes, with FudbalDataContext as the entry point for queries and
 * saves. Each column setter raises PropertyChanging before and PropertyChanged after it stores a
 * value, so the context can record the old value before the change. Each one-to-many link is held
 * twice: an EntitySet on the one side and an EntityRef plus a key field on the many side. The
 * attach and detach callbacks and the reference setters keep both sides and the key in step. Once
 * a reference is loaded or assigned, its key setter throws, so links must then be changed through
 * the reference property.
 */
namespace Treci
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ekipa")]
	public partial class Ekipa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed to every PropertyChanging
		/// event, so each event says only that this entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Naziv;
		
		/// <summary>
		/// Goals whose IDEkipe equals this team's ID.
		/// </summary>
		private EntitySet<Gol> _Gols;
		
		/// <summary>
		/// Players whose IDEkipe equals this team's ID.
		/// </summary>
		private EntitySet<Igrac> _Igracs;
		
		/// <summary>
		/// Matches whose IDEkipeDomacina equals this team's ID.
		/// </summary>
		private EntitySet<Utakmica> _Utakmicas;
		
		/// <summary>
		/// Matches whose IDEkipeGosta equals this team's ID; the back reference on Utakmica is
		/// Ekipa1, not Ekipa.
		/// </summary>
		private EntitySet<Utakmica> _Utakmicas1;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNazivChanging(string value);
    partial void OnNazivChanged();
    #endregion
		
		/// <summary>
		/// Each set gets an attach and a detach callback, so adding an item to a set points that
		/// item back at this team, and removing it clears the link.
		/// </summary>
		public Ekipa()
		{
			this._Gols = new EntitySet<Gol>(new Action<Gol>(this.attach_Gols), new Action<Gol>(this.detach_Gols));
			this._Igracs = new EntitySet<Igrac>(new Action<Igrac>(this.attach_Igracs), new Action<Igrac>(this.detach_Igracs));
			this._Utakmicas = new EntitySet<Utakmica>(new Action<Utakmica>(this.attach_Utakmicas), new Action<Utakmica>(this.detach_Utakmicas));
			this._Utakmicas1 = new EntitySet<Utakmica>(new Action<Utakmica>(this.attach_Utakmicas1), new Action<Utakmica>(this.detach_Utakmicas1));
			OnCreated();
		}
		
		/// <summary>
		/// The key is not marked as database-generated, so the caller must set a unique ID before
		/// inserting a team.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// An equal value returns early, so no hooks or events fire and nothing is marked
				// changed.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// Runs before the field is written so that listeners still see the old value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naziv", DbType="NVarChar(50)")]
		public string Naziv
		{
			get
			{
				return this._Naziv;
			}
			set
			{
				if ((this._Naziv != value))
				{
					this.OnNazivChanging(value);
					this.SendPropertyChanging();
					this._Naziv = value;
					this.SendPropertyChanged("Naziv");
					this.OnNazivChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ekipa_Gol", Storage="_Gols", ThisKey="ID", OtherKey="IDEkipe")]
		public EntitySet<Gol> Gols
		{
			get
			{
				return this._Gols;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks from the constructor stay in effect.
				this._Gols.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ekipa_Igrac", Storage="_Igracs", ThisKey="ID", OtherKey="IDEkipe")]
		public EntitySet<Igrac> Igracs
		{
			get
			{
				return this._Igracs;
			}
			set
			{
				this._Igracs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ekipa_Utakmica", Storage="_Utakmicas", ThisKey="ID", OtherKey="IDEkipeDomacina")]
		public EntitySet<Utakmica> Utakmicas
		{
			get
			{
				return this._Utakmicas;
			}
			set
			{
				this._Utakmicas.Assign(value);
			}
		}
		
		/// <summary>
		/// Matches where this team is the guest.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ekipa_Utakmica1", Storage="_Utakmicas1", ThisKey="ID", OtherKey="IDEkipeGosta")]
		public EntitySet<Utakmica> Utakmicas1
		{
			get
			{
				return this._Utakmicas1;
			}
			set
			{
				this._Utakmicas1.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		
		/// <summary>
		/// Does nothing when no handler is subscribed.
		/// </summary>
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
		
		/// <summary>
		/// Called when a goal is added to Gols. Setting the goal's Ekipa also sets its IDEkipe to
		/// this team's ID.
		/// </summary>
		private void attach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			entity.Ekipa = this;
		}
		
		/// <summary>
		/// Called when a goal is removed from Gols. Clearing the reference also sets the goal's
		/// IDEkipe to null.
		/// </summary>
		private void detach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			entity.Ekipa = null;
		}
		
		private void attach_Igracs(Igrac entity)
		{
			this.SendPropertyChanging();
			entity.Ekipa = this;
		}
		
		private void detach_Igracs(Igrac entity)
		{
			this.SendPropertyChanging();
			entity.Ekipa = null;
		}
		
		private void attach_Utakmicas(Utakmica entity)
		{
			this.SendPropertyChanging();
			entity.Ekipa = this;
		}
		
		private void detach_Utakmicas(Utakmica entity)
		{
			this.SendPropertyChanging();
			entity.Ekipa = null;
		}
		
		/// <summary>
		/// Guest matches link back through Ekipa1, so that reference is set here rather than Ekipa.
		/// </summary>
		private void attach_Utakmicas1(Utakmica entity)
		{
			this.SendPropertyChanging();
			entity.Ekipa1 = this;
		}
		
		private void detach_Utakmicas1(Utakmica entity)
		{
			this.SendPropertyChanging();
			entity.Ekipa1 = null;
		}
	}
}
namespace Treci
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Rezultati")]
	public partial class FudbalDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context built with the short constructors shares one mapping read from
		/// the attributes on these classes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Connects with RezultatiConnectionString from the application settings.
		/// </summary>
		public FudbalDataContext() : 
				base(global::Treci.Properties.Settings.Default.RezultatiConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public FudbalDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public FudbalDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Lets the caller supply both the connection and the mapping in place of the shared
		/// attribute mapping.
		/// </summary>
		public FudbalDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public FudbalDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property returns the context's table for that entity, which is used for
		/// queries and for queuing inserts and deletes.
		/// </summary>
		public System.Data.Linq.Table<Ekipa> Ekipas
		{
			get
			{
				return this.GetTable<Ekipa>();
			}
		}
		
		public System.Data.Linq.Table<Gol> Gols
		{
			get
			{
				return this.GetTable<Gol>();
			}
		}
		
		public System.Data.Linq.Table<Igrac> Igracs
		{
			get
			{
				return this.GetTable<Igrac>();
			}
		}
		
		public System.Data.Linq.Table<Utakmica> Utakmicas
		{
			get
			{
				return this.GetTable<Utakmica>();
			}
		}
	}
}
namespace Treci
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
		
		/// <summary>
		/// Shared by every PropertyChanging event this class raises; the empty name marks no single
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDUtakmice;
		
		private int _IDIgraca;
		
		/// <summary>
		/// Nullable, so a goal can be stored with no team.
		/// </summary>
		private System.Nullable<int> _IDEkipe;
		
		/// <summary>
		/// Nullable, so a goal can be stored without a time.
		/// </summary>
		private System.Nullable<System.DateTime> _VremeGola;
		
		private EntityRef<Ekipa> _Ekipa;
		
		private EntityRef<Igrac> _Igrac;
		
		private EntityRef<Utakmica> _Utakmica;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnIDUtakmiceChanging(int value);
    partial void OnIDUtakmiceChanged();
    partial void OnIDIgracaChanging(int value);
    partial void OnIDIgracaChanged();
    partial void OnIDEkipeChanging(System.Nullable<int> value);
    partial void OnIDEkipeChanged();
    partial void OnVremeGolaChanging(System.Nullable<System.DateTime> value);
    partial void OnVremeGolaChanged();
    #endregion
		
		public Gol()
		{
			// Each reference starts unloaded and unassigned. Until it is loaded or set, the
			// matching key setter can still be used.
			this._Ekipa = default(EntityRef<Ekipa>);
			this._Igrac = default(EntityRef<Igrac>);
			this._Utakmica = default(EntityRef<Utakmica>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity column, and AutoSync.OnInsert copies the new value back
		/// into the object after the insert.
		/// </summary>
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
					// Once the match reference is loaded or assigned, the key can no longer be set
					// directly, and the Utakmica property must be used instead.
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
					// Same rule for the player: change it through the Igrac property once that
					// reference is loaded or assigned.
					if (this._Igrac.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDIgracaChanging(value);
					this.SendPropertyChanging();
					this._IDIgraca = value;
					this.SendPropertyChanged("IDIgraca");
					this.OnIDIgracaChanged();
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
				// Compares as nullable values, so a change from null to a number, or back again,
				// counts as a change.
				if ((this._IDEkipe != value))
				{
					// Same rule for the team: change it through the Ekipa property once that
					// reference is loaded or assigned.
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
		
		/// <summary>
		/// Goals on the many side of the team-to-goal link; IDEkipe holds the team's ID.
		/// </summary>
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
				// The second condition lets the first assignment run even when the value matches
				// the unloaded default, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Ekipa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the goal leaves the old team's set. The
						// nested Ekipa = null from the detach callback then finds null already
						// stored and changes nothing further.
						this._Ekipa.Entity = null;
						previousValue.Gols.Remove(this);
					}
					this._Ekipa.Entity = value;
					if ((value != null))
					{
						// Adds the goal to the new team's set and copies the team's ID into the
						// key field. The key setter is bypassed, so it does not throw.
						value.Gols.Add(this);
						this._IDEkipe = value.ID;
					}
					else
					{
						// With no team, the nullable key becomes null, so the row's team column is
						// written as NULL.
						this._IDEkipe = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ekipa");
				}
			}
		}
		
		/// <summary>
		/// Goals on the many side of the player-to-goal link; IDIgraca holds the player's ID.
		/// </summary>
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
						// The player key is a non-null int, so clearing the player leaves 0, not
						// null.
						this._IDIgraca = default(int);
					}
					this.SendPropertyChanged("Igrac");
				}
			}
		}
		
		/// <summary>
		/// Goals on the many side of the match-to-goal link; IDUtakmice holds the match's ID.
		/// </summary>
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
						// As with the player, clearing the match leaves IDUtakmice at 0.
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
}
namespace Treci
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Igrac")]
	public partial class Igrac : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, nameless args instance for every PropertyChanging event of a player.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// A non-null int, so every stored player has a team key.
		/// </summary>
		private int _IDEkipe;
		
		private string _Ime;
		
		/// <summary>
		/// Goals whose IDIgraca equals this player's ID.
		/// </summary>
		private EntitySet<Gol> _Gols;
		
		private EntityRef<Ekipa> _Ekipa;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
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
			// Adding a goal to this set calls attach_Gols, which sets the goal's Igrac and
			// IDIgraca.
			this._Gols = new EntitySet<Gol>(new Action<Gol>(this.attach_Gols), new Action<Gol>(this.detach_Gols));
			this._Ekipa = default(EntityRef<Ekipa>);
			OnCreated();
		}
		
		/// <summary>
		/// The key is not database-generated, so the caller must set ID before inserting a player.
		/// </summary>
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
					// After the team reference is loaded or assigned, change teams through the
					// Ekipa property; setting the key here throws.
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
		
		/// <summary>
		/// Marked CanBeNull=false, so a null name is rejected when changes are saved.
		/// </summary>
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
				// Assigning the current team when the reference was never loaded still runs the
				// body, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Ekipa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first makes the nested detach call, which sets Ekipa to null, a
						// no-op.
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
						// Leaves the non-null team key at 0 when the player is removed from a
						// team.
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
		
		/// <summary>
		/// Called when a goal is added to this player's Gols. It points the goal at this player and
		/// sets its IDIgraca.
		/// </summary>
		private void attach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			entity.Igrac = this;
		}
		
		/// <summary>
		/// Called when a goal is removed from this player's Gols. It clears the goal's player,
		/// which leaves IDIgraca at 0.
		/// </summary>
		private void detach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			entity.Igrac = null;
		}
	}
}
