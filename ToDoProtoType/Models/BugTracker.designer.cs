using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ToDoProtoType.Models
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ToDoApplications")]
	public partial class BugTrackerDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public BugTrackerDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ToDoApplicationsConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public BugTrackerDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BugTrackerDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BugTrackerDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BugTrackerDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<BugTracker> BugTrackers
		{
			get
			{
				return this.GetTable<BugTracker>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BugTrackers")]
	public partial class BugTracker : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _Bug_Name;
		
		private string _Bug_Start_Date;
		
		private string _Bug_Resolved_Date;
		
		private string _UserId;
		
		private System.Nullable<System.DateTime> _last_Updated;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void idChanging(int value);
    partial void idChanged();
    partial void Bug_NameChanging(string value);
    partial void Bug_NameChanged();
    partial void Bug_Start_DateChanging(string value);
    partial void Bug_Start_DateChanged();
    partial void Bug_Resolved_DateChanging(string value);
    partial void Bug_Resolved_DateChanged();
    partial void UserIdChanging(string value);
    partial void UserIdChanged();
    partial void last_UpdatedChanging(System.Nullable<System.DateTime> value);
    partial void last_UpdatedChanged();
    #endregion
		
		public BugTracker()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bug_Name", DbType="VarChar(255)")]
		public string Bug_Name
		{
			get
			{
				return this._Bug_Name;
			}
			set
			{
				if ((this._Bug_Name != value))
				{
					this.Bug_NameChanging(value);
					this.SendPropertyChanging();
					this._Bug_Name = value;
					this.SendPropertyChanged("Bug_Name");
					this.Bug_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bug_Start_Date", DbType="VarChar(255)")]
		public string Bug_Start_Date
		{
			get
			{
				return this._Bug_Start_Date;
			}
			set
			{
				if ((this._Bug_Start_Date != value))
				{
					this.Bug_Start_DateChanging(value);
					this.SendPropertyChanging();
					this._Bug_Start_Date = value;
					this.SendPropertyChanged("Bug_Start_Date");
					this.Bug_Start_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bug_Resolved_Date", DbType="VarChar(255)")]
		public string Bug_Resolved_Date
		{
			get
			{
				return this._Bug_Resolved_Date;
			}
			set
			{
				if ((this._Bug_Resolved_Date != value))
				{
					this.Bug_Resolved_DateChanging(value);
					this.SendPropertyChanging();
					this._Bug_Resolved_Date = value;
					this.SendPropertyChanged("Bug_Resolved_Date");
					this.Bug_Resolved_DateChanged();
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
