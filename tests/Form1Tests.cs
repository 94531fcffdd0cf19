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
    /// Drives Form1 as a user does, in the test exe's own folder: Form1 lists Application.StartupPath
    /// and reads and writes relative to the current directory, so the two are made the same.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        readonly Form1 form;

        public Form1Tests()
        {
            Directory.SetCurrentDirectory(Application.StartupPath);
            Directory.CreateDirectory("img");
            File.WriteAllBytes(Path.Combine("img", "a.png"), new byte[] { 1, 2, 3 });
            File.WriteAllText("index.html", "<html></html>");
            File.WriteAllBytes("icon.png", new byte[] { 4, 5 });
            File.Delete("config.xml");
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        string ErrorOf(string name)
        {
            var errors = (ErrorProvider)typeof(Form1).GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            return errors.GetError(Find<Control>(name));
        }

        TreeNode Node(string text)
        {
            return Find<TreeView>("treeView1").Nodes.Cast<TreeNode>().Single(n => n.Text == text);
        }

        void ClickMenu(string name)
        {
            var language = (ToolStripMenuItem)Find<MenuStrip>("menuStrip1").Items["mnuLanguage"];
            language.DropDownItems[name].PerformClick();
        }

        /// <summary>Presses Create; returns whether a message box was shown, closing it.</summary>
        bool Create()
        {
            bool shown = false;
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
                Find<Button>("btnCreate").PerformClick();
            }
            return shown;
        }

        void Fill(params string[] fieldsAndValues)
        {
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                Find<TextBox>(fieldsAndValues[i]).Text = fieldsAndValues[i + 1];
        }

        [Fact]
        public void Start_ListsFoldersWithTheirFilesAndLooseFiles()
        {
            TreeNode file = Node("img").Nodes.Cast<TreeNode>().Single();
            Assert.Equal("a.png", file.Text);
            Assert.Equal(2, file.ImageIndex);
            Assert.Equal(File.GetLastWriteTime(Path.Combine("img", "a.png")).ToString(), file.ToolTipText);
            Assert.Empty(Node("index.html").Nodes);
        }

        [Fact]
        public void TickingAFolder_TicksAndUnticksItsFiles()
        {
            TreeNode folder = Node("img");
            folder.Checked = true;
            Assert.True(folder.Nodes[0].Checked);
            folder.Checked = false;
            Assert.False(folder.Nodes[0].Checked);
        }
    }
}
