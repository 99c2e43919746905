using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;



namespace ToDoProtoType.Models
{
	public class ToDoDatabase : DataContext
	{
		public ToDoDatabase(string connection) : base(connection) { }
		// destructor
		~ToDoDatabase() { }
		//----< open connection to database >--------------------------
		public static ToDoDatabase OpenConnection(string dbname, string path)
		{
			try
			{
                string connectStr = System.Configuration.ConfigurationManager.ConnectionStrings["ToDoApplicationsConnectionString"].ConnectionString;
				return new ToDoDatabase(connectStr);			
			}
			catch (Exception ex)
			{
				Console.Write("\n\n  {0}\n\n", ex.Message);
				// A missing connection string or a failing constructor is written to the console
				// and turns into a null return.
				return null;
			}
		}
		//----< create table >-----------------------------------------
		public bool createTable(string statement)
		{
			try
			{
				if (Connection.State != ConnectionState.Open)
				{
					Connection.Open();
                    ExecuteCommand(statement);
				}
			}
			catch (Exception ex)
			{
				Console.Write("\n\n  {0}\n\n", ex.Message);
				// Returns false only when opening the connection or running the statement throws.
				return false;
			}
			return true;
		}
	}
    public class DBOperations
    {
        public void createApplicationTable( string AppName, List<string> columnNames)
        {
           ToDoDatabase store = null;
           string columnStr = "";
           try
          {
                foreach (string s in columnNames)
                {
                    // Each name is bracket-quoted and followed by ", " so the fixed last_Updated
                    // column can come after the last one.
                    columnStr = columnStr + QuoteIdentifier(s) + " varchar(255), ";

                }
				store = ToDoDatabase.OpenConnection("ToDoApplications.mdf","..\\..");
                // Example: AppName Bug with columns Name and Owner gives CREATE TABLE [Bugs](id
                // int NOT NULL PRIMARY KEY,[Name] varchar(255), [Owner] varchar(255), last_Updated
                // datetime).
                string createStatement="CREATE TABLE "+QuoteIdentifier(AppName+"s")+"("
                                      +"id int NOT NULL PRIMARY KEY,"
                                      + columnStr +
                                      "last_Updated datetime)";
				
				if (!store.createTable(createStatement))
					throw new InvalidOperationException("The table " + AppName + "s could not be created.");
				
			}
			catch (Exception ex)
			{
                Console.Write("\n\n  You have to run Visual Studio in Administrator mode for this program.\n\n  {0}\n\n", ex.Message);
                // The message is logged and the same exception is rethrown to the caller.
                throw;
			}
			finally
			{
				// Disposing the context releases its connection whether or not creation succeeded.
				if (store != null) store.Dispose();
			}
				
        }
        private static string QuoteIdentifier(string name)
        {
            // Wraps the name in brackets and doubles any closing bracket, so a]b becomes [a]]b];
            // null becomes [].
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }
    }
}
