/*
 * Maps each row of the dbo.Gol table to an object through LINQ to SQL mapping attributes, with
 * three scalar keys pointing to a match, a player and a team. Every property setter returns early
 * when the value is unchanged. Otherwise it raises PropertyChanging before writing the field and
 * PropertyChanged after, so the data context's change tracking sees each edit. A raw key setter
 * throws once its matching reference has been loaded or assigned. Association setters keep both
 * sides consistent: they detach from the old parent's Gols collection, attach to the new one and
 * copy its ID straight into the key field.
 */
namespace TreciPopravni {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Gol")]
	public partial class Gol : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is sent on every PropertyChanging, so
		/// listeners learn only that this object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDUtakmice;
		
		private int _IDIgraca;
		
		/// <summary>
		/// Nullable to match the column's plain "Int" type, so a goal can have no team.
		/// </summary>
		private System.Nullable<int> _IDEkipe;
		
		private System.Nullable<System.DateTime> _VremeGola;
		
		/// <summary>
		/// HasLoadedOrAssignedValue on these three holders is what the key setters check before
		/// allowing a raw key change.
		/// </summary>
		private EntityRef<Ekipa> _Ekipa;
		
		private EntityRef<Igrac> _Igrac;
		
		private EntityRef<Utakmica> _Utakmica;
		
		#region Extensibility Method Definitions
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
		
		/// <summary>
		/// Starting with default holders means no related entity is loaded or assigned, so the key
		/// properties can be set freely until an association is touched.
		/// </summary>
		public Gol() {
			this._Ekipa = default(EntityRef<Ekipa>);
			this._Igrac = default(EntityRef<Igrac>);
			this._Utakmica = default(EntityRef<Utakmica>);
		}
		
		/// <summary>
		/// AutoSync.OnInsert makes LINQ to SQL read the identity value back into this property
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.OnIDChanging(value);
					// The change tracker keeps the original values when PropertyChanging fires, so
					// this must run before the field is overwritten.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUtakmice", DbType="Int NOT NULL")]
		public int IDUtakmice {
			get {
				return this._IDUtakmice;
			}
			set {
				if ((this._IDUtakmice != value)) {
					// If a Utakmica is already loaded or assigned, changing only the key would
					// make the two disagree, so the change is refused; set the Utakmica property
					// instead.
					if (this._Utakmica.HasLoadedOrAssignedValue) {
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
		public int IDIgraca {
			get {
				return this._IDIgraca;
			}
			set {
				if ((this._IDIgraca != value)) {
					if (this._Igrac.HasLoadedOrAssignedValue) {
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
		public System.Nullable<int> IDEkipe {
			get {
				return this._IDEkipe;
			}
			set {
				if ((this._IDEkipe != value)) {
					if (this._Ekipa.HasLoadedOrAssignedValue) {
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
		public System.Nullable<System.DateTime> VremeGola {
			get {
				return this._VremeGola;
			}
			set {
				if ((this._VremeGola != value)) {
					this.OnVremeGolaChanging(value);
					this.SendPropertyChanging();
					this._VremeGola = value;
					this.SendPropertyChanged("VremeGola");
					this.OnVremeGolaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ekipa_Gol", Storage="_Ekipa", ThisKey="IDEkipe", OtherKey="ID", IsForeignKey=true)]
		public Ekipa Ekipa {
			get {
				return this._Ekipa.Entity;
			}
			set {
				Ekipa previousValue = this._Ekipa.Entity;
				// Also runs when the value equals the current one but nothing is loaded or
				// assigned yet, so a first assignment, even of null, marks the reference as
				// assigned and syncs the key.
				if (((previousValue != value) 
							|| (this._Ekipa.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The field is cleared before removing from the old collection. If that
						// removal sets this property back to null, the setter then sees no change
						// and does not recurse.
						this._Ekipa.Entity = null;
						previousValue.Gols.Remove(this);
					}
					this._Ekipa.Entity = value;
					if ((value != null)) {
						value.Gols.Add(this);
						// Writes the backing field directly. Going through IDEkipe's setter would
						// throw, since _Ekipa now holds a value. Assigning an Ekipa with ID 7 sets
						// the key to 7 with no IDEkipe notification.
						this._IDEkipe = value.ID;
					}
					else {
						// A null team clears the nullable key to null.
						this._IDEkipe = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ekipa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Igrac_Gol", Storage="_Igrac", ThisKey="IDIgraca", OtherKey="ID", IsForeignKey=true)]
		public Igrac Igrac {
			get {
				return this._Igrac.Entity;
			}
			set {
				Igrac previousValue = this._Igrac.Entity;
				if (((previousValue != value) 
							|| (this._Igrac.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Igrac.Entity = null;
						previousValue.Gols.Remove(this);
					}
					this._Igrac.Entity = value;
					if ((value != null)) {
						value.Gols.Add(this);
						this._IDIgraca = value.ID;
					}
					else {
						// The key is a non-nullable int, so clearing the player leaves it at 0,
						// not null.
						this._IDIgraca = default(int);
					}
					this.SendPropertyChanged("Igrac");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Utakmica_Gol", Storage="_Utakmica", ThisKey="IDUtakmice", OtherKey="ID", IsForeignKey=true)]
		public Utakmica Utakmica {
			get {
				return this._Utakmica.Entity;
			}
			set {
				Utakmica previousValue = this._Utakmica.Entity;
				if (((previousValue != value) 
							|| (this._Utakmica.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Utakmica.Entity = null;
						previousValue.Gols.Remove(this);
					}
					this._Utakmica.Entity = value;
					if ((value != null)) {
						value.Gols.Add(this);
						this._IDUtakmice = value.ID;
					}
					else {
						this._IDUtakmice = default(int);
					}
					this.SendPropertyChanged("Utakmica");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The association setters pass the association's name here, not the key's, even though the
		/// key field changed too.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
