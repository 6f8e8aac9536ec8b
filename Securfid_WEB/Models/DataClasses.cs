/*
 * Maps the dbo.rfid and dbo.appareils tables of the SECURFID database for LINQ to SQL, using the
 * same connection string entry as the configs mapping. DataClassesDataContext exposes both tables.
 * An rfid object is one row, keyed by id_cegep, and links to an appareils row through the
 * id_appareil column and an EntityRef. Scalar setters follow the same pattern as in configs: hook,
 * changing event, store, changed event, hook. The appareils property keeps the link consistent on
 * both sides. It updates the old and new parent's rfid collections and copies the parent's key
 * into id_appareil. Once a parent is loaded or assigned, id_appareil can no longer be set
 * directly.
 */
namespace Securfid_WEB.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SECURFID")]
	public partial class DataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static and shared by all contexts; the attribute mapping reads the Table, Column and
		/// Association attributes below.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public DataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["SECURFIDConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each access asks the context for its table; queries run when enumerated.
		/// </summary>
		public System.Data.Linq.Table<rfid> rfid
		{
			get
			{
				return this.GetTable<rfid>();
			}
		}
		
		public System.Data.Linq.Table<appareils> appareils
		{
			get
			{
				return this.GetTable<appareils>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rfid")]
	public partial class rfid : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key field; rows are identified by this value, not by id_rfid.
		/// </summary>
		private int _id_cegep;
		
		private string _id_rfid;
		
		private string _emplacement;
		
		private System.Nullable<System.DateTime> _time;
		
		private System.Nullable<System.DateTime> _heure_alarme;
		
		private System.Nullable<bool> _alarme;
		
		private System.Nullable<byte> _poste;
		
		private System.Nullable<int> _id_appareil;
		
		/// <summary>
		/// Holds the related appareils row, either loaded on first access or assigned in code; it
		/// starts empty.
		/// </summary>
		private EntityRef<appareils> _appareils;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void Onid_cegepChanging(int value);
		partial void Onid_cegepChanged();
		partial void Onid_rfidChanging(string value);
		partial void Onid_rfidChanged();
		partial void OnemplacementChanging(string value);
		partial void OnemplacementChanged();
		partial void OntimeChanging(System.Nullable<System.DateTime> value);
		partial void OntimeChanged();
		partial void Onheure_alarmeChanging(System.Nullable<System.DateTime> value);
		partial void Onheure_alarmeChanged();
		partial void OnalarmeChanging(System.Nullable<bool> value);
		partial void OnalarmeChanged();
		partial void OnposteChanging(System.Nullable<byte> value);
		partial void OnposteChanged();
		partial void Onid_appareilChanging(System.Nullable<int> value);
		partial void Onid_appareilChanged();
		#endregion
		
		public rfid()
		{
			// An empty EntityRef means nothing is loaded or assigned yet, which the id_appareil
			// setter relies on.
			this._appareils = default(EntityRef<appareils>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_cegep", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int id_cegep
		{
			get
			{
				return this._id_cegep;
			}
			set
			{
				if ((this._id_cegep != value))
				{
					this.Onid_cegepChanging(value);
					this.SendPropertyChanging();
					this._id_cegep = value;
					this.SendPropertyChanged("id_cegep");
					this.Onid_cegepChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(24) is fixed length, so SQL Server pads shorter values with spaces and they are
		/// read back with those spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_rfid", DbType="Char(24)")]
		public string id_rfid
		{
			get
			{
				return this._id_rfid;
			}
			set
			{
				if ((this._id_rfid != value))
				{
					this.Onid_rfidChanging(value);
					this.SendPropertyChanging();
					this._id_rfid = value;
					this.SendPropertyChanged("id_rfid");
					this.Onid_rfidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_emplacement", DbType="Char(8)")]
		public string emplacement
		{
			get
			{
				return this._emplacement;
			}
			set
			{
				if ((this._emplacement != value))
				{
					this.OnemplacementChanging(value);
					this.SendPropertyChanging();
					this._emplacement = value;
					this.SendPropertyChanged("emplacement");
					this.OnemplacementChanged();
				}
			}
		}
		
		/// <summary>
		/// DateTime2 maps to DateTime and keeps a wider range and finer precision than the older
		/// DateTime column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time", DbType="DateTime2")]
		public System.Nullable<System.DateTime> time
		{
			get
			{
				return this._time;
			}
			set
			{
				if ((this._time != value))
				{
					this.OntimeChanging(value);
					this.SendPropertyChanging();
					this._time = value;
					this.SendPropertyChanged("time");
					this.OntimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_heure_alarme", DbType="DateTime2")]
		public System.Nullable<System.DateTime> heure_alarme
		{
			get
			{
				return this._heure_alarme;
			}
			set
			{
				if ((this._heure_alarme != value))
				{
					this.Onheure_alarmeChanging(value);
					this.SendPropertyChanging();
					this._heure_alarme = value;
					this.SendPropertyChanged("heure_alarme");
					this.Onheure_alarmeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit, so an alarm flag can be true, false or not set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_alarme", DbType="Bit")]
		public System.Nullable<bool> alarme
		{
			get
			{
				return this._alarme;
			}
			set
			{
				if ((this._alarme != value))
				{
					this.OnalarmeChanging(value);
					this.SendPropertyChanging();
					this._alarme = value;
					this.SendPropertyChanged("alarme");
					this.OnalarmeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_poste", DbType="TinyInt")]
		public System.Nullable<byte> poste
		{
			get
			{
				return this._poste;
			}
			set
			{
				if ((this._poste != value))
				{
					this.OnposteChanging(value);
					this.SendPropertyChanging();
					this._poste = value;
					this.SendPropertyChanged("poste");
					this.OnposteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_appareil", DbType="Int")]
		public System.Nullable<int> id_appareil
		{
			get
			{
				return this._id_appareil;
			}
			set
			{
				if ((this._id_appareil != value))
				{
					// Once a parent is loaded or assigned, changing the key alone would leave it
					// pointing at a different row than the entity, so this throws; change the link
					// through the appareils property instead.
					if (this._appareils.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onid_appareilChanging(value);
					this.SendPropertyChanging();
					this._id_appareil = value;
					this.SendPropertyChanged("id_appareil");
					this.Onid_appareilChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey join rfid.id_appareil to appareils.id_appareil; IsForeignKey marks
		/// rfid as the child holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="appareils_rfid", Storage="_appareils", ThisKey="id_appareil", OtherKey="id_appareil", IsForeignKey=true)]
		public appareils appareils
		{
			get
			{
				return this._appareils.Entity;
			}
			set
			{
				appareils previousValue = this._appareils.Entity;
				// The second condition lets an assignment go through on a reference not yet
				// loaded, even when both values are null, so it becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._appareils.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is cleared before the old parent's collection is updated,
						// so any call back into this setter finds null and the guard stops a
						// second pass.
						this._appareils.Entity = null;
						previousValue.rfid.Remove(this);
					}
					this._appareils.Entity = value;
					if ((value != null))
					{
						value.rfid.Add(this);
						// The field is written directly because the id_appareil setter would throw
						// now that an entity is assigned; a parent with id_appareil 7 sets this
						// key to 7.
						this._id_appareil = value.id_appareil;
					}
					else
					{
						// Removing the parent also clears the foreign key to null, so the saved
						// row has no appareil.
						this._id_appareil = default(Nullable<int>);
					}
					// Only appareils is reported changed; id_appareil changes without its own
					// events or hooks.
					this.SendPropertyChanged("appareils");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// A null check skips the raise when no handler is attached.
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
#pragma warning restore 1591
