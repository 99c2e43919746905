namespace ToDoProtoType {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ToDoApplications")]
	public class DummyDataContext : System.Data.Linq.DataContext
	{

		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public DummyDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ToDoApplicationsConnectionString"].ConnectionString, mappingSource)
		{
		}

		public DummyDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public DummyDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public DummyDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public DummyDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<BugTemplate> BugTemplates
		{
			get
			{
				return this.GetTable<BugTemplate>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BugTemplates")]
	public class BugTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _Bug_Name;
		
		private string _Bug_Start_Date;
		
		private string _Bug_Resolved_Date;
		
		private string _UserId;
		
		private System.Nullable<System.DateTime> _last_Updated;
		
    public BugTemplate()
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
          this.SendPropertyChanging();
          this._Bug_Name = value;
          this.SendPropertyChanged("Bug_Name");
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
          this.SendPropertyChanging();
          this._Bug_Start_Date = value;
          this.SendPropertyChanged("Bug_Start_Date");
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
          this.SendPropertyChanging();
          this._Bug_Resolved_Date = value;
          this.SendPropertyChanged("Bug_Resolved_Date");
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
