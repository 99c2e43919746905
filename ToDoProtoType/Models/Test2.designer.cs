namespace ToDoProtoType.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ToDoApplications")]
	public class Test2DataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		public Test2DataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ToDoApplicationsConnectionString"].ConnectionString, mappingSource)
		{
		}
		public Test2DataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		public Test2DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		public Test2DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public Test2DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public System.Data.Linq.Table<Test2> Test2s
		{
			get
			{
				return this.GetTable<Test2>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Test2s")]
	public class Test2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _somthing1;
		
		private string _something2;
		
		private string _something3;
		
		private string _UserId;
		
		private System.Nullable<System.DateTime> _last_Updated;
		
		public Test2()
		{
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_somthing1", DbType="VarChar(255)")]
		public string somthing1
		{
			get
			{
				return this._somthing1;
			}
			set
			{
				if ((this._somthing1 != value))
				{
					this.SendPropertyChanging();
					this._somthing1 = value;
					this.SendPropertyChanged("somthing1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_something2", DbType="VarChar(255)")]
		public string something2
		{
			get
			{
				return this._something2;
			}
			set
			{
				if ((this._something2 != value))
				{
					this.SendPropertyChanging();
					this._something2 = value;
					this.SendPropertyChanged("something2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_something3", DbType="VarChar(255)")]
		public string something3
		{
			get
			{
				return this._something3;
			}
			set
			{
				if ((this._something3 != value))
				{
					this.SendPropertyChanging();
					this._something3 = value;
					this.SendPropertyChanged("something3");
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
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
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
					this.SendPropertyChanging();
					this._last_Updated = value;
					this.SendPropertyChanged("last_Updated");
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
