/*
 * Exercises the form end to end with xunit, in the exe's folder, over a fixed set of sample files.
 * Each test gets a fresh Form1 and then fills text boxes, ticks tree nodes or clicks the language
 * menu. It checks the tree, the error messages, config.xml and the index.wgt zip. Helpers find
 * controls by name through Controls.Find and read the private error provider by reflection. Show
 * and Create run with the temp folder as the current directory, and the current directory is then
 * set back to the exe's folder so the tests' own relative paths resolve there.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace WidgetConfigFileGenerator.Tests
{
    /// <summary>
    /// Drives Form1 as a user does, in the test exe's own folder, which Form1 lists, reads and writes.
    /// Form1 starts and creates while the current directory is elsewhere, as when the program is
    /// started from another folder or a file dialog moves it.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The form under test, built in the constructor and closed and disposed in Dispose.
        /// </summary>
        readonly Form1 form;

        public Form1Tests()
        {
            // The sample files below are written with relative paths, so the exe's folder must be
            // current first.
            Directory.SetCurrentDirectory(Application.StartupPath);
            Directory.CreateDirectory("img");
            Directory.CreateDirectory("empty");
            // img holds only a.png and empty holds no files; the tree tests rely on this.
            File.WriteAllBytes(Path.Combine("img", "a.png"), new byte[] { 1, 2, 3 });
            File.WriteAllText("index.html", "<html></html>");
            File.WriteAllBytes("icon.png", new byte[] { 4, 5 });
            // Deletes any config.xml left by an earlier test, so the failed-Create test can show
            // that none was written.
            File.Delete("config.xml");
            form = new Form1();
            // Show raises the form's Load event, which then runs with the temp folder current.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            form.Show();
            Directory.SetCurrentDirectory(Application.StartupPath);
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Searches nested controls too; Single throws when the name matches no control or several,
        /// which fails the test.
        /// </summary>
        T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        string ErrorOf(string name)
        {
            // errorProvider1 is private, so it is read through reflection; GetError returns an
            // empty string for a control with no error set.
            var errors = (ErrorProvider)typeof(Form1).GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            return errors.GetError(Find<Control>(name));
        }

        TreeNode Node(string text)
        {
            // Searches only the top-level nodes, so it finds folders and loose files but not the
            // files inside folders.
            return Find<TreeView>("treeView1").Nodes.Cast<TreeNode>().Single(n => n.Text == text);
        }

        void ClickMenu(string name)
        {
            // The language items are in mnuLanguage's drop-down, not in the strip's own Items.
            var language = (ToolStripMenuItem)Find<MenuStrip>("menuStrip1").Items["mnuLanguage"];
            language.DropDownItems[name].PerformClick();
        }

        /// <summary>Presses Create; returns whether a message box was shown, closing it.</summary>
        bool Create()
        {
            bool shown = false;
            // The click can open a modal box that blocks PerformClick. The timer ticks every 100
            // ms on this thread's message loop and closes every open form other than the form
            // under test.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        shown = true;
                        box.Close();
                    }
                };
                timer.Start();
                // As in the constructor, the click runs with the temp folder current.
                Directory.SetCurrentDirectory(Path.GetTempPath());
                Find<Button>("btnCreate").PerformClick();
                Directory.SetCurrentDirectory(Application.StartupPath);
            }
            // False means that no other form was open at any tick while the click ran.
            return shown;
        }

        void Fill(params string[] fieldsAndValues)
        {
            // The arguments come in pairs of control name and text; an odd count makes the last i
            // + 1 index out of range.
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                Find<TextBox>(fieldsAndValues[i]).Text = fieldsAndValues[i + 1];
        }

        [Fact]
        public void Start_ListsFoldersWithTheirFilesAndLooseFiles()
        {
            TreeNode file = Node("img").Nodes.Cast<TreeNode>().Single();
            Assert.Equal("a.png", file.Text);
            // The file's tooltip is expected to be its last write time in the current culture's
            // default format.
            Assert.Equal(2, file.ImageIndex);
            Assert.Equal(File.GetLastWriteTime(Path.Combine("img", "a.png")).ToString(), file.ToolTipText);
            Assert.Empty(Node("index.html").Nodes);
        }

        [Fact]
        public void TickingAFolder_TicksAndUnticksItsFiles()
        {
            TreeNode folder = Node("img");
            // Setting Checked raises the tree's check events, and the form is expected to pass the
            // state down to the folder's files.
            folder.Checked = true;
            Assert.True(folder.Nodes[0].Checked);
            folder.Checked = false;
            Assert.False(folder.Nodes[0].Checked);
        }

        [Fact]
        public void Create_WritesConfigAndPackageWithStartPageIconConfigAndTickedFiles()
        {
            Fill("txtWidgetName", "Clock", "txtWidgetFile", "index.html", "txtWidgetIcon", "icon.png",
                 "txtWidgetDescription", "Shows the time", "txtWidgetID", "http://example.org/clock",
                 "txtWidgetVersion", "1.0", "txtAuthorName", "Ann", "txtAuthorEmail", "ann@example.org",
                 "txtAuthorURL", "http://example.org");
            Node("img").Checked = true;
            // The empty folder is ticked too; the expected entries show that it adds nothing to
            // the package.
            Node("empty").Checked = true;

            // A message box is expected on success as well.
            Assert.True(Create());

            XNamespace w = "http://www.w3.org/ns/widgets";
            XElement widget = XDocument.Load("config.xml").Root;
            Assert.Equal(w + "widget", widget.Name);
            Assert.Equal("1.0", (string)widget.Attribute("version"));
            Assert.Equal("http://example.org/clock", (string)widget.Attribute("id"));
            Assert.Equal("Clock", (string)widget.Element(w + "name"));
            XElement author = widget.Element(w + "author");
            Assert.Equal(new[] { "http://example.org", "ann@example.org", "Ann" },
                new[] { (string)author.Attribute("href"), (string)author.Attribute("email"), author.Value });
            Assert.Equal("index.html", (string)widget.Element(w + "content").Attribute("src"));
            Assert.Equal("icon.png", (string)widget.Element(w + "icon").Attribute("src"));
            Assert.Equal("Shows the time", (string)widget.Element(w + "description"));

            // The expected order is start page, icon and config.xml, followed by the ticked files
            // with slash-separated paths. Each name is also used as a relative path on disk to
            // compare the bytes.
            string[] entries = { "index.html", "icon.png", "config.xml", "img/a.png" };
            using (var zip = new ZipFile("index.wgt"))
            {
                Assert.Equal(entries, zip.Cast<ZipEntry>().Select(e => e.Name).ToArray());
                foreach (var entry in entries)
                {
                    var bytes = new MemoryStream();
                    zip.GetInputStream(zip.GetEntry(entry)).CopyTo(bytes);
                    Assert.Equal(File.ReadAllBytes(entry), bytes.ToArray());
                }
            }
        }

        [Fact]
        public void Create_WithEmptyRequiredFields_FlagsEachAndWritesNothing()
        {
            // Only name and icon are filled; file, ID, version and description stay empty.
            Fill("txtWidgetName", "Clock", "txtWidgetIcon", "icon.png");

            // A failed check shows no message box.
            Assert.False(Create());

            Assert.False(File.Exists("config.xml"));
            Assert.Equal("", ErrorOf("txtWidgetName"));
            Assert.Equal("", ErrorOf("txtWidgetIcon"));
            Assert.Equal("", ErrorOf("txtWidgetDescription"));
            // The description's error is set on the label lbWidgetDescription, not on its text
            // box.
            foreach (var flagged in new[] { "txtWidgetFile", "lbWidgetDescription", "txtWidgetID", "txtWidgetVersion" })
                Assert.NotEqual("", ErrorOf(flagged));

            // The errors are expected to clear as the text changes, without pressing Create again.
            Fill("txtWidgetFile", "index.html", "txtWidgetDescription", "Shows the time");
            Assert.Equal("", ErrorOf("txtWidgetFile"));
            Assert.Equal("", ErrorOf("lbWidgetDescription"));
        }

        [Fact]
        public void LanguageMenu_SwitchesTheWindowAndRemembersTheChoice()
        {
            // The settings class is looked up by name and read through SettingsBase's indexer.
            var settings = (SettingsBase)typeof(Form1).Assembly.GetType("WidgetConfigFileGenerator.Properties.Settings")
                .GetProperty("Default").GetValue(null);
            // The stored language is kept so that finally can restore it; Main reads UICulture at
            // start.
            object saved = settings["UICulture"];
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture, culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                ClickMenu("mnuChinese");
                Assert.Equal("Widget 設定檔產生器", form.Text);
                Assert.Equal("名稱：", Find<Label>("label1").Text);
                Assert.Equal("zh-TW", settings["UICulture"]);
                // With the fields empty, Create sets Chinese error texts; its return value is not
                // needed here.
                Create();
                Assert.Equal("請輸入 Widget 的名稱。", ErrorOf("txtWidgetName"));

                ClickMenu("mnuEnglish");
                Assert.Equal("Widget Config File Generator", form.Text);
                Assert.Equal("Name:", Find<Label>("label1").Text);
                Assert.Equal("en-US", settings["UICulture"]);
            }
            finally
            {
                settings["UICulture"] = saved;
                // Writes the restored value back to the stored settings.
                settings.Save();
                // Both thread cultures are restored for the tests that later run on this thread.
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
