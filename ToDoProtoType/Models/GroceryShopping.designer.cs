using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ToDoProtoType.Models
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ToDoApplications")]
	public partial class GroceryShoppingDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public GroceryShoppingDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ToDoApplicationsConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public GroceryShoppingDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GroceryShoppingDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GroceryShoppingDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GroceryShoppingDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<GroceryShopping> GroceryShoppings
		{
			get
			{
				return this.GetTable<GroceryShopping>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GroceryShoppings")]
	public partial class GroceryShopping : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _Item_Name;
		
		private string _Item_Quantity;
		
		private string _Item_Bought_Date;
		
		private string _UserId;
		
		private System.Nullable<System.DateTime> _last_Updated;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void idChanging(int value);
    partial void idChanged();
    partial void Item_NameChanging(string value);
    partial void Item_NameChanged();
    partial void Item_QuantityChanging(string value);
    partial void Item_QuantityChanged();
    partial void Item_Bought_DateChanging(string value);
    partial void Item_Bought_DateChanged();
    partial void UserIdChanging(string value);
    partial void UserIdChanged();
    partial void last_UpdatedChanging(System.Nullable<System.DateTime> value);
    partial void last_UpdatedChanged();
    #endregion
		
		public GroceryShopping()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item_Name", DbType="VarChar(255)")]
		public string Item_Name
		{
			get
			{
				return this._Item_Name;
			}
			set
			{
				if ((this._Item_Name != value))
				{
					this.Item_NameChanging(value);
					this.SendPropertyChanging();
					this._Item_Name = value;
					this.SendPropertyChanged("Item_Name");
					this.Item_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item_Quantity", DbType="VarChar(255)")]
		public string Item_Quantity
		{
			get
			{
				return this._Item_Quantity;
			}
			set
			{
				if ((this._Item_Quantity != value))
				{
					this.Item_QuantityChanging(value);
					this.SendPropertyChanging();
					this._Item_Quantity = value;
					this.SendPropertyChanged("Item_Quantity");
					this.Item_QuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item_Bought_Date", DbType="VarChar(255)")]
		public string Item_Bought_Date
		{
			get
			{
				return this._Item_Bought_Date;
			}
			set
			{
				if ((this._Item_Bought_Date != value))
				{
					this.Item_Bought_DateChanging(value);
					this.SendPropertyChanging();
					this._Item_Bought_Date = value;
					this.SendPropertyChanged("Item_Bought_Date");
					this.Item_Bought_DateChanged();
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
