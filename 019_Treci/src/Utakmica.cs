/*
 * Represents one row of dbo.Utakmica for LINQ to SQL, with key, home and guest team keys, and
 * start and end times. Each column setter does nothing when the value is unchanged; otherwise it
 * calls the Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged and
 * calls the Changed hook. Two EntityRef<Ekipa> fields hold the home and guest teams, and their
 * setters keep the team's match collection and the key column in step. The Gols set calls
 * attach_Gols and detach_Gols so each Gol's Utakmica reference follows the collection.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Treci
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Utakmica")]
	public partial class Utakmica : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDEkipeDomacina;
		
		private int _IDEkipeGosta;
		
		private System.DateTime _PocetakUtakmice;
		
		private System.DateTime _KrajUtakmice;
		
		private EntitySet<Gol> _Gols;
		
		/// <summary>
		/// Home team, matched through IDEkipeDomacina.
		/// </summary>
		private EntityRef<Ekipa> _Ekipa;
		
		/// <summary>
		/// Guest team, matched through IDEkipeGosta.
		/// </summary>
		private EntityRef<Ekipa> _Ekipa1;

		#region Extensibility Method Definitions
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
			// Adding a Gol to the set runs attach_Gols and removing one runs detach_Gols, so the
			// goal's back-reference is set or cleared with it.
			this._Gols = new EntitySet<Gol>(new Action<Gol>(this.attach_Gols), new Action<Gol>(this.detach_Gols));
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
				// Setting the same value raises no events and calls no hooks.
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
					// Once the home team reference is loaded or assigned, the key can no longer be
					// set directly and any change throws; assign the Ekipa property instead, which
					// sets the key itself.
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
					// Same rule as the home key, tied to the guest team reference.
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
				// Assign replaces the contents of the existing set rather than the field, so the
				// attach and detach callbacks run for the entries.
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
				// The second test lets the first assignment through even when it equals the
				// current value (for example null), so the reference is recorded as assigned.
				if (((previousValue != value) 
							|| (this._Ekipa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this match from the old team,
						// so any call back into this setter with null during the removal finds
						// nothing to change.
						this._Ekipa.Entity = null;
						previousValue.Utakmicas.Remove(this);
					}
					this._Ekipa.Entity = value;
					if ((value != null))
					{
						value.Utakmicas.Add(this);
						// The key is written to the field, not the property, so it skips the throw
						// in IDEkipeDomacina; assigning a team with ID 7 sets IDEkipeDomacina to
						// 7.
						this._IDEkipeDomacina = value.ID;
					}
					else
					{
						// Clearing the team sets the key to 0.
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
						// Guest side uses the team's Utakmicas1 collection rather than Utakmicas.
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
				// A new argument object carries the changed property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			// Called when a Gol is added to Gols; points the goal at this match.
			entity.Utakmica = this;
		}
		
		private void detach_Gols(Gol entity)
		{
			this.SendPropertyChanging();
			// Called when a Gol is removed from Gols; clears its match.
			entity.Utakmica = null;
		}
	}
}
#pragma warning restore 1591
