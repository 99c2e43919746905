/*
 * Generates a new to-do application from templates. The column list comes from an XML file in
 * App_Data, and DBOperations creates the matching table. CreateAppSpecificFiles then writes a
 * controller, Index and Create views and a .dbml model by copying template files line by line with
 * placeholder text replaced. Each step streams a source file into a temporary file that the next
 * step reads, so the order of the passes matters. Paths built from the application name go through
 * combineWithinBase, and every method relies on HttpContext.Current to map site folders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Web;
using System.Xml.Linq;
using System.Data.OleDb;

namespace ToDoProtoType.Models
{
    public class Templates
    {
        /// <summary>
        /// Returns bare file names with extension, such as Bug.xml, for files matching *.xml
        /// directly in App_Data.
        /// </summary>
        public List<string> getTemplateList()
        {
            List<string> templates = new List<string>();
            string appDataPath = System.Web.HttpContext.Current.Server.MapPath("~/App_Data");
            DirectoryInfo dir = new DirectoryInfo(appDataPath);
            FileInfo[] files = dir.GetFiles("*.xml");
            foreach (FileInfo file in files)
            {
                templates.Add(file.Name);
            }

            return templates;
        }
        public void createApplicationTables(string AppName){
            DBOperations dbops=new DBOperations();
            // Column names are read first so the table gets one varchar column per template
            // element.
            List<string> columnNames=getColumnNames(AppName);
            dbops.createApplicationTable(AppName,columnNames);
        }
        private List<string> getColumnNames(string AppName)
        {
            List<string> columnNames=new List<string>();
            // Confines AppName + ".xml" to App_Data; a name that climbs out of that folder throws
            // ArgumentException before any file is read.
            string templatePath = combineWithinBase(System.Web.HttpContext.Current.Server.MapPath("~/App_Data"), AppName + ".xml");
            XDocument xmldoc = XDocument.Load(templatePath);
            var columns = from element in xmldoc.Elements("todo").Descendants() select element;
            foreach (var column in columns)
            {
                Console.WriteLine(column.Value);
                columnNames.Add(column.Value);
            }
            return columnNames;
        }
        
        public void CreateAppSpecificFiles(string AppName)
        {
            // Controller, views and model are written in this order, each from its own template;
            // an exception stops the remaining steps.
            createAppController(AppName);
            createAppViews(AppName);
            createAppDBML(AppName);
        }
        private void createAppController( string AppName ){
            string controllersPath = System.Web.HttpContext.Current.Server.MapPath("~/Controllers/");
			string filename=Path.Combine(controllersPath,"TemplateController.cs");
			// Holds the output of the Template-to-AppName pass and is deleted once the final
			// controller is written.
			string tempfilename=controllersPath+"TempController.cs";
			string controllername=combineWithinBase(controllersPath, AppName+"Controller.cs");
			replaceDummyInFiles(filename,tempfilename,AppName);
			// Example: with AppName Bug, TemplateController.cs becomes BugController.cs, whose
			// Index action loads the Bugs table.
			addCodeForIndex(tempfilename,controllername,AppName);	
			
			File.Delete(tempfilename);
        }
        private void addCodeForIndex(string sourceFile, string destFile, string AppName)
        {
            using (StreamReader reader = new StreamReader(sourceFile))
            using (StreamWriter writer = new StreamWriter(destFile))
            {
                while (true)
                {
                    string str = reader.ReadLine();
                    if (str == null) { break;}
                    // A line containing View("Index") is replaced as a whole by two lines, so the
                    // template's own return statement is not kept.
                    if (str.IndexOf("View(\"Index\")") == -1)
                    {
                        writer.WriteLine(str);
                    }
                    else
                    {
                        // For AppName Bug this emits Models.BugDataContext context = new
                        // Models.BugDataContext(); followed by return View(context.Bugs);.
                        string s="\t\tModels."+AppName+"DataContext context = new Models."+AppName+"DataContext();\n" +
                                 "\t\treturn View(context."+AppName+"s);";
                        writer.WriteLine(s);
                    }
                }
            }
        }
        private void createAppViews(String AppName)
        {
            string viewsPath = System.Web.HttpContext.Current.Server.MapPath("~/Views/");
            // Trimming and then appending one backslash yields a path such as Views\Bug\ with
            // exactly one trailing separator.
            string appViewsPath = combineWithinBase(viewsPath, AppName).TrimEnd(Path.DirectorySeparatorChar) + @"\";
            if (!System.IO.Directory.Exists(appViewsPath))
            {
                System.IO.Directory.CreateDirectory(appViewsPath);
            }
            // Only Index.aspx and Create.aspx from Views\Template are processed; any other file
            // there is skipped.
            string[] files = System.IO.Directory.GetFiles(viewsPath+@"Template\");
            foreach (string file in files)
            {
                if(System.IO.Path.GetFileName(file) == "Index.aspx")
                {
                    string tempFileName1 = System.IO.Path.Combine(appViewsPath, "Temp1" + System.IO.Path.GetFileName(file));
                    string tempFileName2 = System.IO.Path.Combine(appViewsPath, "Temp2" + System.IO.Path.GetFileName(file));
                    string filename = System.IO.Path.Combine(appViewsPath, System.IO.Path.GetFileName(file));
                    // The Index passes run in a fixed order, each through its own temporary file:
                    // names replaced, headings expanded, then cell values expanded.
                    replaceDummyInFiles(file, tempFileName1, AppName);
                    addColumnHeadingstoViews(tempFileName1, tempFileName2, AppName);
                    addColumnValuestoViews(tempFileName2, filename, AppName);
                    File.Delete(tempFileName1);
                    File.Delete(tempFileName2);
                }
                else if (System.IO.Path.GetFileName(file) == "Create.aspx")
                {
                    string tempFileName1 = System.IO.Path.Combine(appViewsPath, "Temp1" + System.IO.Path.GetFileName(file));
                    string filename = System.IO.Path.Combine(appViewsPath, System.IO.Path.GetFileName(file));
                    // For Create, the field block is expanded first and Template is replaced in
                    // the result.
                    addCreateView(file, tempFileName1, AppName);
                    replaceDummyInFiles(tempFileName1, filename, AppName);
                    File.Delete(tempFileName1);
                }
            }
        }
        private void addCreateView(string sourceFile, string destFile, string AppName)
        {
            List<string> columnNames = getColumnNames(AppName);
            using (StreamReader reader = new StreamReader(sourceFile))
            using (StreamWriter writer = new StreamWriter(destFile))
            {
                while (true)
                {
                    string str = reader.ReadLine();
                    if (str == null) { break; }
                    // Any line containing Dummy is dropped and replaced by one label, text box and
                    // validation message block per column.
                    if (str.IndexOf("Dummy") == -1)
                    {
                        writer.WriteLine(str);
                    }
                    else
                    {
                        string modstr = "";
                        foreach (string s in columnNames)
                        {
                            // For a column Name this yields LabelFor, TextBoxFor and
                            // ValidationMessageFor on model.Name, each inside its editor div.
                            modstr = modstr + "\n<div class=\"editor-label\">\n<%: Html.LabelFor(model => model." + s + ") %>\n </div>\n" +
                                              " <div class=\"editor-field\">\n<%: Html.TextBoxFor(model => model." + s + ") %>\n<%: Html.ValidationMessageFor(model => model." + s + ") %>\n</div>\n";
                        }
                        writer.WriteLine(modstr);
                    }
                }
            }
        }
        /// <summary>
        /// Expands header lines only: lines containing Field1 but not item.Field1 are repeated once
        /// per column, and item.Field1 lines pass through for the value pass.
        /// </summary>
        private void addColumnHeadingstoViews(string sourceFile, string destFile, string AppName)
        {
            List<string> columnNames = getColumnNames(AppName);
            using (StreamReader reader = new StreamReader(sourceFile))
            using (StreamWriter writer = new StreamWriter(destFile))
            {
                while (true)
                {
                    string str = reader.ReadLine();
                    if (str == null) { break;}
                    if (str.IndexOf("Field1") == -1)
                    {
                        writer.WriteLine(str);
                    }
                    else if(str.IndexOf("item.Field1") == -1)
                    {
                        foreach (string s in columnNames)
                        {
                            // Example, with \n as a line break: <th>Field1</th> with columns A and
                            // B is written as <th>A\n</th>\n<th></th>, then as
                            // <th>B\n</th>\n<th></th>.
                            string modstr = str.Replace("Field1", s+"\n</th>\n<th>");

                            writer.WriteLine(modstr);
                        }
                    }
                    else
                    {
                        writer.WriteLine(str);
                    }
                }
            }
        }
        /// <summary>
        /// Expands row cells: each line containing item.Field1 is written once per column with the
        /// name substituted.
        /// </summary>
        private void addColumnValuestoViews(string sourceFile, string destFile, string AppName)
        {
            List<string> columnNames = getColumnNames(AppName);
            using (StreamReader reader = new StreamReader(sourceFile))
            using (StreamWriter writer = new StreamWriter(destFile))
            {
                while (true)
                {
                    string str = reader.ReadLine();
                    if (str == null) { break; }
                    if (str.IndexOf("Field1") == -1)
                    {
                        writer.WriteLine(str);
                    }
                    else if (str.IndexOf("item.Field1") != -1)
                    {
                        foreach (string s in columnNames)
                        {
                            string modstr = str.Replace("Field1", s);
                            writer.WriteLine(modstr);
                            // After each copy, a line is written that closes the current cell and
                            // opens the next one.
                            writer.WriteLine("\n</td>\n<td>");
                        }
                    }
                    else
                    {
                        writer.WriteLine(str);
                    }
                }
            }
        }
        /// <summary>
        /// Template.dbml has its names replaced into Temp.dbml, whose Field1 lines are then
        /// expanded into AppName.dbml; the layout file only gets the name replacement.
        /// </summary>
        private void createAppDBML(string AppName)
        {
            string modelsPath = System.Web.HttpContext.Current.Server.MapPath("~/Models/");
            string filename = Path.Combine(modelsPath, "Template.dbml");
            string tempfilename = Path.Combine(modelsPath, "Temp.dbml");
            string dbmlpath = combineWithinBase(modelsPath, AppName + ".dbml");
            string layoutfile = Path.Combine(modelsPath, "Template.dbml.layout");
            string newlayoutfile = combineWithinBase(modelsPath, AppName + ".dbml.layout");
            replaceDummyInFiles(filename, tempfilename, AppName);
            addColumnstoDBML(tempfilename, dbmlpath, AppName);
            replaceDummyInFiles(layoutfile, newlayoutfile, AppName);
            File.Delete(tempfilename);
        }
        private void addColumnstoDBML(string sourceFile, string destFile, string AppName)
        {
            List<string> columnNames = getColumnNames(AppName);
            using (StreamReader reader = new StreamReader(sourceFile))
            using (StreamWriter writer = new StreamWriter(destFile))
            {
                while (true)
                {
                    string str = reader.ReadLine();
                    if (str == null) { break; }
                    if (str.IndexOf("Field1") == -1)
                    {
                        writer.WriteLine(str);
                    }
                    else
                    {
                        // Every line containing Field1 is repeated once per column, so a column
                        // definition for Field1 becomes one line each for Name and Owner.
                        foreach (string s in columnNames)
                        {
                            string modstr = str.Replace("Field1", s);
                            writer.WriteLine(modstr);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resolves relativePath against basePath and throws ArgumentException unless the result
        /// stays inside basePath; a null relativePath resolves to the base itself.
        /// </summary>
        private static string combineWithinBase(string basePath, string relativePath)
        {
            string fullBase = Path.GetFullPath(basePath);
            // The trailing separator stops a sibling folder such as Views2 from passing the prefix
            // test for Views.
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullBase += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(Path.Combine(fullBase, relativePath ?? ""));
            // Example: base C:\site\Models\ with ..\web.config resolves to C:\site\web.config,
            // which lacks the prefix and is rejected; the test ignores case.
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid application name.");
            }
            return fullPath;
        }
        /// <summary>
        /// Copies a file line by line, replacing every occurrence of Template with AppName, e.g.
        /// TemplateController becomes BugController for AppName Bug.
        /// </summary>
        private void replaceDummyInFiles(string sourceFile, string destFile, string AppName)
        {
            using (StreamReader reader = new StreamReader(sourceFile))
            using (StreamWriter writer = new StreamWriter(destFile))
            {
                while (true)
                {
                    string str = reader.ReadLine();
                    if (str == null) { break; }
                    if (str.IndexOf("Template") == -1)
                    {
                        writer.WriteLine(str);
                    }
                    else
                    {           
                        string modstr = str.Replace("Template", AppName);
                        writer.WriteLine(modstr);
                    }
                }
            }
        }
    }
}
