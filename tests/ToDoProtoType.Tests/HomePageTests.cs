/*
 * Drives the running site over HTTP through the shared SiteFixture. The home page must list the
 * template files, and posting Test2 must redirect and leave a generated controller, views, a dbml
 * file and a Test2s table in the site copy. A name that climbs out of the site must change no file
 * and must show the form again.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace ToDoProtoType.Tests
{
    [Collection("Site")]
    public class HomePageTests
    {
        private readonly SiteFixture site;

        public HomePageTests(SiteFixture site) { this.site = site; }

        private Task<HttpResponseMessage> CreateApplication(string appName)
        {
            // Posts the AppName field the home form carries; since redirects are off, success
            // shows up as a 302 and failure as the redrawn form.
            return site.Client.PostAsync("/", new FormUrlEncodedContent(new Dictionary<string, string> { { "AppName", appName } }));
        }

        private string Text(string path) { return File.ReadAllText(Path.Combine(site.Site, path)); }

        [Fact]
        public async Task HomePageListsTheTemplates()
        {
            string page = await site.Client.GetStringAsync("/");
            foreach (string template in new[] { "BugTracker.xml", "GroceryShopping.xml", "ProjManagement.xml", "Test2.xml" })
                Assert.Contains(template, page);
        }

        [Fact]
        public async Task CreatingTest2WritesItsFilesAndTable()
        {
            Assert.Equal(HttpStatusCode.Redirect, (await CreateApplication("Test2")).StatusCode);

            Assert.Contains("Models.Test2DataContext context = new Models.Test2DataContext();", Text("Controllers/Test2Controller.cs"));
            foreach (string column in new[] { "somthing1", "something2", "something3", "UserId" })
            {
                Assert.Contains("item." + column, Text("Views/Test2/Index.aspx"));
                Assert.Contains("model => model." + column, Text("Views/Test2/Create.aspx"));
                Assert.Contains("Column Name=\"" + column + "\"", Text("Models/Test2.dbml"));
            }
            // Lists the tables in the site's database file with the sqlite3 shell's .tables
            // command.
            Assert.Contains("Test2s", SiteFixture.Run("sqlite3", Path.Combine(site.Site, "App_Data/ToDoApplications.sdf"), ".tables"));
        }

        [Fact]
        public async Task ANameOutsideTheSiteWritesNothingAndShowsTheFormAgain()
        {
            // find -newer lists every file modified after Web.config; equal lists before and after
            // the post mean the rejected name wrote nothing.
            string before = SiteFixture.Run("find", site.Site, "-newer", Path.Combine(site.Site, "Web.config"));
            HttpResponseMessage response = await CreateApplication("../x");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("name=\"AppName\"", await response.Content.ReadAsStringAsync());
            Assert.Equal(before, SiteFixture.Run("find", site.Site, "-newer", Path.Combine(site.Site, "Web.config")));
        }
    }
}
