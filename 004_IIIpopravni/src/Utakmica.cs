/*
 * Maps one row of the dbo.Utakmica table for LINQ to SQL and tracks changes to it. Each column
 * setter raises PropertyChanging before the write and PropertyChanged after it, and only when the
 * value actually differs. Two foreign-key columns each pair with an EntityRef<Ekipa>, and the
 * association setters keep both the key and the team's collection in step. Goals are held in an
 * EntitySet whose attach and detach callbacks point each Gol back at this match.
 */
namespace III_popravni
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Utakmica")]
	public class Utakmica : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name, so PropertyChanging never says
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDEkipeDomacina;
		
		private int _IDEkipeGosta;
		
		private System.DateTime _PocetakUtakmice;
		
		private System.DateTime _KrajUtakmice;
		
		private EntitySet<Gol> _Gols;
		
		private EntityRef<Ekipa> _Ekipa;
		
		private EntityRef<Ekipa> _Ekipa1;

		public Utakmica()
		{
			// The attach and detach callbacks run whenever a Gol enters or leaves this set, so the
			// goal's own Utakmica reference follows the collection.
			this._Gols = new EntitySet<Gol>(new Action<Gol>(this.attach_Gols), new Action<Gol>(this.detach_Gols));
			// A default EntityRef has no loaded or assigned value, which the foreign-key setters
			// below depend on.
			this._Ekipa = default(EntityRef<Ekipa>);
			this._Ekipa1 = default(EntityRef<Ekipa>);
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
					// Once the IDEkipeDomacina team reference is loaded or assigned, the key can
					// only change through the Ekipa property, so a direct write throws.
					if (this._Ekipa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDEkipeDomacina = value;
					this.SendPropertyChanged("IDEkipeDomacina");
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
					// Same rule as IDEkipeDomacina, guarded by the Ekipa1 reference instead.
					if (this._Ekipa1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDEkipeGosta = value;
					this.SendPropertyChanged("IDEkipeGosta");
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
					this.SendPropertyChanging();
					this._PocetakUtakmice = value;
					this.SendPropertyChanged("PocetakUtakmice");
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
					this.SendPropertyChanging();
					this._KrajUtakmice = value;
					this.SendPropertyChanged("KrajUtakmice");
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
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks still fire.
				this._Gols.Assign(value);
			}
		}
		
		/// <summary>
		/// The team linked through IDEkipeDomacina.
		/// </summary>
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
				// Assigning null still runs when nothing is loaded yet; it marks the reference as
				// assigned and resets the key.
				if (((previousValue != value) 
							|| (this._Ekipa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if Remove calls back into
						// this setter with null, previousValue already matches and the call does
						// nothing.
						this._Ekipa.Entity = null;
						previousValue.Utakmicas.Remove(this);
					}
					this._Ekipa.Entity = value;
					if ((value != null))
					{
						value.Utakmicas.Add(this);
						// Copies the team's ID into the key. Assigning null leaves 0, the default
						// for int.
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
		
		/// <summary>
		/// The team linked through IDEkipeGosta. It works the same way as Ekipa, but uses the
		/// Utakmicas1 collection.
		/// </summary>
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
			// Setting the goal's back-reference is what ties it to this match's ID.
			entity.Utakmica = this;
		}
		
		private void detach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			entity.Utakmica = null;
		}
	}
}
