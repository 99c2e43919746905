using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ToDoProtoType.Models
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ToDoApplications")]
	public partial class ProjManagementDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public ProjManagementDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ToDoApplicationsConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ProjManagementDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ProjManagementDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ProjManagementDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ProjManagementDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ProjManagement> ProjManagements
		{
			get
			{
				return this.GetTable<ProjManagement>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProjManagements")]
	public partial class ProjManagement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _Project_Name;
		
		private string _Project_Start_Date;
		
		private string _Project_End_Date;
		
		private string _UserId;
		
		private System.Nullable<System.DateTime> _last_Updated;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void idChanging(int value);
    partial void idChanged();
    partial void Project_NameChanging(string value);
    partial void Project_NameChanged();
    partial void Project_Start_DateChanging(string value);
    partial void Project_Start_DateChanged();
    partial void Project_End_DateChanging(string value);
    partial void Project_End_DateChanged();
    partial void UserIdChanging(string value);
    partial void UserIdChanged();
    partial void last_UpdatedChanging(System.Nullable<System.DateTime> value);
    partial void last_UpdatedChanged();
    #endregion
		
		public ProjManagement()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.idChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.idChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Project_Name", DbType="VarChar(255)")]
		public string Project_Name
		{
			get
			{
				return this._Project_Name;
			}
			set
			{
				if ((this._Project_Name != value))
				{
					this.Project_NameChanging(value);
					this.SendPropertyChanging();
					this._Project_Name = value;
					this.SendPropertyChanged("Project_Name");
					this.Project_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Project_Start_Date", DbType="VarChar(255)")]
		public string Project_Start_Date
		{
			get
			{
				return this._Project_Start_Date;
			}
			set
			{
				if ((this._Project_Start_Date != value))
				{
					this.Project_Start_DateChanging(value);
					this.SendPropertyChanging();
					this._Project_Start_Date = value;
					this.SendPropertyChanged("Project_Start_Date");
					this.Project_Start_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Project_End_Date", DbType="VarChar(255)")]
		public string Project_End_Date
		{
			get
			{
				return this._Project_End_Date;
			}
			set
			{
				if ((this._Project_End_Date != value))
				{
					this.Project_End_DateChanging(value);
					this.SendPropertyChanging();
					this._Project_End_Date = value;
					this.SendPropertyChanged("Project_End_Date");
					this.Project_End_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="VarChar(255)")]
		public string UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.UserIdChanging(value);
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
					this.UserIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_last_Updated", DbType="DateTime")]
		public System.Nullable<System.DateTime> last_Updated
		{
			get
			{
				return this._last_Updated;
			}
			set
			{
				if ((this._last_Updated != value))
				{
					this.last_UpdatedChanging(value);
					this.SendPropertyChanging();
					this._last_Updated = value;
					this.SendPropertyChanged("last_Updated");
					this.last_UpdatedChanged();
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
#pragma warning restore 1591
