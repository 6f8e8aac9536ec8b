/*
 * Maps the dbo.configs table of the SECURFID database for LINQ to SQL. ConfigClassesDataContext
 * opens the connection, by default from the SECURFIDConnectionString entry in configuration, and
 * exposes the table as configs. Each configs object is one row. Its setters act only when the
 * value really changes: they call the partial Changing hook, raise PropertyChanging, store the
 * field, raise PropertyChanged, then call the Changed hook. These notifications let the context's
 * change tracker find modified rows for SubmitChanges.
 */
namespace Securfid_WEB.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SECURFID")]
	public partial class ConfigClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static and shared by all contexts; it builds the mapping from the Table and Column
		/// attributes on the entity class below.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hook; if no other part of the class implements it, the compiler removes the
		/// call.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// If the named connection string is absent, the indexer returns null and reading
		/// ConnectionString throws before the context exists.
		/// </summary>
		public ConfigClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["SECURFIDConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ConfigClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ConfigClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// A mapping source passed here replaces the static attribute-based one for this context
		/// only.
		/// </summary>
		public ConfigClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ConfigClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each access asks the context for its table; queries on it run only when enumerated.
		/// </summary>
		public System.Data.Linq.Table<configs> configs
		{
			get
			{
				return this.GetTable<configs>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.configs")]
	public partial class configs : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name; the changing event therefore never
		/// says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _id_config;
		
		private System.Nullable<byte> _temps_lectures;
		
		private System.Nullable<byte> _temps_alarme;
		
		private string _email_de;
		
		private string _email_a;
		
		private bool _stop_alarme;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void Onid_configChanging(byte value);
		partial void Onid_configChanged();
		partial void Ontemps_lecturesChanging(System.Nullable<byte> value);
		partial void Ontemps_lecturesChanged();
		partial void Ontemps_alarmeChanging(System.Nullable<byte> value);
		partial void Ontemps_alarmeChanged();
		partial void Onemail_deChanging(string value);
		partial void Onemail_deChanged();
		partial void Onemail_aChanging(string value);
		partial void Onemail_aChanged();
		partial void Onstop_alarmeChanging(bool value);
		partial void Onstop_alarmeChanged();
		#endregion
		
		public configs()
		{
			OnCreated();
		}
		
		/// <summary>
		/// TinyInt maps to byte, so keys run from 0 to 255, the range the controller searches for a
		/// free id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_config", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte id_config
		{
			get
			{
				return this._id_config;
			}
			set
			{
				// Assigning the same value raises no events and marks nothing as changed.
				if ((this._id_config != value))
				{
					this.Onid_configChanging(value);
					this.SendPropertyChanging();
					this._id_config = value;
					this.SendPropertyChanged("id_config");
					this.Onid_configChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_temps_lectures", DbType="TinyInt")]
		public System.Nullable<byte> temps_lectures
		{
			get
			{
				return this._temps_lectures;
			}
			set
			{
				// The lifted != on Nullable<byte> treats two nulls as equal, so setting null over
				// null does nothing.
				if ((this._temps_lectures != value))
				{
					this.Ontemps_lecturesChanging(value);
					this.SendPropertyChanging();
					this._temps_lectures = value;
					this.SendPropertyChanged("temps_lectures");
					this.Ontemps_lecturesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_temps_alarme", DbType="TinyInt")]
		public System.Nullable<byte> temps_alarme
		{
			get
			{
				return this._temps_alarme;
			}
			set
			{
				if ((this._temps_alarme != value))
				{
					this.Ontemps_alarmeChanging(value);
					this.SendPropertyChanging();
					this._temps_alarme = value;
					this.SendPropertyChanged("temps_alarme");
					this.Ontemps_alarmeChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; the 50-character limit is enforced only by the
		/// database when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email_de", DbType="VarChar(50)")]
		public string email_de
		{
			get
			{
				return this._email_de;
			}
			set
			{
				if ((this._email_de != value))
				{
					this.Onemail_deChanging(value);
					this.SendPropertyChanging();
					this._email_de = value;
					this.SendPropertyChanged("email_de");
					this.Onemail_deChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email_a", DbType="VarChar(50)")]
		public string email_a
		{
			get
			{
				return this._email_a;
			}
			set
			{
				if ((this._email_a != value))
				{
					this.Onemail_aChanging(value);
					this.SendPropertyChanging();
					this._email_a = value;
					this.SendPropertyChanged("email_a");
					this.Onemail_aChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new row starts as false unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stop_alarme", DbType="Bit NOT NULL")]
		public bool stop_alarme
		{
			get
			{
				return this._stop_alarme;
			}
			set
			{
				if ((this._stop_alarme != value))
				{
					this.Onstop_alarmeChanging(value);
					this.SendPropertyChanging();
					this._stop_alarme = value;
					this.SendPropertyChanged("stop_alarme");
					this.Onstop_alarmeChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, and the check skips the raise.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object per call carries the property name, unlike the shared changing
				// args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
