#pragma warning disable 1591

namespace Securfid_WEB.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TGE")]
	public partial class DataClasses2DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Constructeurs de l'extensibilité
    partial void OnCreated();
    #endregion
		
		public DataClasses2DataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["TGEConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses2DataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses2DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses2DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses2DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.appareils")]
	public partial class appareils : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id_appareil;
		
		private string _description;
		
		private EntitySet<rfid> _rfid;
		
    #region Définitions de méthode d'extensibilité
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Onid_appareilChanging(int value);
    partial void Onid_appareilChanged();
    partial void OndescriptionChanging(string value);
    partial void OndescriptionChanged();
    #endregion
		
		public appareils()
		{
			this._rfid = new EntitySet<rfid>(new Action<rfid>(this.attach_rfid), new Action<rfid>(this.detach_rfid));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_appareil", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int id_appareil
		{
			get
			{
				return this._id_appareil;
			}
			set
			{
				if ((this._id_appareil != value))
				{
					this.Onid_appareilChanging(value);
					this.SendPropertyChanging();
					this._id_appareil = value;
					this.SendPropertyChanged("id_appareil");
					this.Onid_appareilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="VarChar(50)")]
		public string description
		{
			get
			{
				return this._description;
			}
			set
			{
				if ((this._description != value))
				{
					this.OndescriptionChanging(value);
					this.SendPropertyChanging();
					this._description = value;
					this.SendPropertyChanged("description");
					this.OndescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="appareils_rfid", Storage="_rfid", ThisKey="id_appareil", OtherKey="id_appareil")]
		public EntitySet<rfid> rfid
		{
			get
			{
				return this._rfid;
			}
			set
			{
				this._rfid.Assign(value);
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
		
		private void attach_rfid(rfid entity)
		{
			this.SendPropertyChanging();
			entity.appareils = this;
		}
		
		private void detach_rfid(rfid entity)
		{
			this.SendPropertyChanging();
			entity.appareils = null;
		}
	}
}
#pragma warning restore 1591
