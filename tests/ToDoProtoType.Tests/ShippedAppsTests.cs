/*
 * For each of the three shipped applications, posts two records through its Create action, filling
 * each column with the record's label and the column name. It then checks that the app's list page
 * shows every one of those values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace ToDoProtoType.Tests
{
    [Collection("Site")]
    public class ShippedAppsTests
    {
        private readonly SiteFixture site;

        public ShippedAppsTests(SiteFixture site) { this.site = site; }

        [Theory]
        [InlineData("BugTracker", "Bug_Name", "Bug_Start_Date", "Bug_Resolved_Date", "UserId")]
        [InlineData("GroceryShopping", "Item_Name", "Item_Quantity", "Item_Bought_Date", "UserId")]
        [InlineData("ProjManagement", "Project_Name", "Project_Start_Date", "Project_End_Date", "UserId")]
        public async Task RecordsAddedThroughCreateAreListed(string app, params string[] columns)
        {
            foreach (string record in new[] { "first", "second" })
            {
                // Each value is unique, as in "second Item_Name", so finding it in the list proves
                // that this record's column was saved and shown.
                var form = columns.ToDictionary(column => column, column => record + " " + column);
                HttpResponseMessage response = await site.Client.PostAsync("/" + app + "/Create", new FormUrlEncodedContent(form));
                Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            }

            string list = await site.Client.GetStringAsync("/" + app);
            foreach (string record in new[] { "first", "second" })
                foreach (string column in columns)
                    Assert.Contains(record + " " + column, list);
        }
    }
}
