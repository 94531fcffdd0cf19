/*
 * Builds a widget package from files in the program's own folder. On load, a check-box tree lists
 * each subfolder with its files, and each loose file. The user enters a name, start page, icon,
 * description, ID, version and author details. The create button checks the six required fields
 * and writes config.xml into the program folder. It then zips the start page, the icon, config.xml
 * and every ticked file into a .wgt named after the start page. Every file name is kept relative
 * to the program folder, and CompressFile uses it both as the path on disk and as the entry name.
 */
using System;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using ICSharpCode.SharpZipLib.Zip;

namespace WidgetConfigFileGenerator
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Applies the Form1 resources for whatever UI culture the thread has at this moment.
            InitializeComponent();
        }

        /// <summary>
        /// Must run after the thread's cultures are changed, as the menu handlers do. It saves the
        /// culture name, such as "zh-TW", to user settings, then reloads the localized resources of
        /// each listed control for that culture.
        /// </summary>
        void UpdateUI()
        {
            WidgetConfigFileGenerator.Properties.Settings.Default.UICulture = Thread.CurrentThread.CurrentUICulture.Name;
            // Save writes the setting to the user's config file, so the chosen culture name
            // outlasts this session.
            WidgetConfigFileGenerator.Properties.Settings.Default.Save();

            // A new manager picks up the thread's current UI culture, so the lookups below return
            // the newly chosen language.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            resources.ApplyResources(this.label1, "label1");
            resources.ApplyResources(this.txtWidgetName, "txtWidgetName");
            resources.ApplyResources(this.label2, "label2");
            resources.ApplyResources(this.txtWidgetFile, "txtWidgetFile");
            resources.ApplyResources(this.btnBrowseHtm, "btnBrowseHtm");
            resources.ApplyResources(this.label3, "label3");
            resources.ApplyResources(this.txtWidgetIcon, "txtWidgetIcon");
            resources.ApplyResources(this.btnBrowsePng, "btnBrowsePng");
            resources.ApplyResources(this.lbWidgetDescription, "lbWidgetDescription");
            resources.ApplyResources(this.txtWidgetDescription, "txtWidgetDescription");
            resources.ApplyResources(this.btnCreate, "btnCreate");
            resources.ApplyResources(this.treeView1, "treeView1");
            resources.ApplyResources(this.label4, "label4");
            resources.ApplyResources(this.groupBox1, "groupBox1");
            resources.ApplyResources(this.txtAuthorURL, "txtAuthorURL");
            resources.ApplyResources(this.label7, "label7");
            resources.ApplyResources(this.txtAuthorEmail, "txtAuthorEmail");
            resources.ApplyResources(this.label6, "label6");
            resources.ApplyResources(this.txtAuthorName, "txtAuthorName");
            resources.ApplyResources(this.label5, "label5");
            resources.ApplyResources(this.label8, "label8");
            resources.ApplyResources(this.txtWidgetID, "txtWidgetID");
            resources.ApplyResources(this.label9, "label9");
            resources.ApplyResources(this.txtWidgetVersion, "txtWidgetVersion");
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            resources.ApplyResources(this.mnuLanguage, "mnuLanguage");
            resources.ApplyResources(this.mnuChinese, "mnuChinese");
            resources.ApplyResources(this.mnuEnglish, "mnuEnglish");
            // "$this" is the resource key for the form itself, as in InitializeComponent.
            resources.ApplyResources(this, "$this");
        }

        /// <summary>
        /// Setting a child's Checked raises AfterCheck again for that child, so a tick cascades
        /// down through every level. Here only folder nodes have children, so ticking a folder
        /// ticks or clears all of its files.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            //取得節點下所有子節點
            foreach (TreeNode node in e.Node.Nodes)
                node.Checked = e.Node.Checked;
        }

        /// <summary>
        /// Adds one top-level node for the folder and one child per file directly inside it. Files
        /// in deeper subfolders are not listed. The folder node's image index is never set to 2,
        /// and btnCreate relies on that to tell folders from loose files.
        /// </summary>
        void AddDirectoryFile(string dirName)
        {
            TreeNode newNode = treeView1.Nodes.Add(dirName);

            DirectoryInfo dir = new DirectoryInfo(Path.Combine(Application.StartupPath, dirName));

            foreach (FileInfo file in dir.GetFiles())
            {
                TreeNode sub = newNode.Nodes.Add(file.Name);
                // Image 2 in imageList1 marks a file node, both in the tree and in the packaging
                // loop.
                sub.ImageIndex = 2;
                sub.SelectedImageIndex = 2;
                // The tooltip shows the last write time, formatted with the thread's culture at
                // load time.
                sub.ToolTipText = file.LastWriteTime.ToString();
            }
        }

        void Form1_Load(object sender, EventArgs e)
        {
            // Both dialogs open in the program folder, where every packaged file is read from.
            ofdHtm.InitialDirectory = Application.StartupPath;
            ofdPng.InitialDirectory = Application.StartupPath;

            string dirName = Application.StartupPath;
            DirectoryInfo dir = new DirectoryInfo(dirName);
            foreach (DirectoryInfo subdir in dir.GetDirectories())
            {
                // Only the folder's name is stored, not its full path. The node text is later used
                // as a path relative to the program's folder, both for reading the file and for
                // naming the zip entry.
                AddDirectoryFile(subdir.Name);
            }
            //Add free file
            foreach (FileInfo files in dir.GetFiles("*.*"))
            {
                // Loose files get image 2 with no children, so btnCreate zips them under their
                // bare names.
                TreeNode news = treeView1.Nodes.Add(files.Name);
                news.ImageIndex = 2;
                news.SelectedImageIndex = 2;
                news.ToolTipText = files.LastWriteTime.ToString();
            }
        }

        private void btnBrowseHtm_Click(object sender, EventArgs e)
        {
            if (ofdHtm.ShowDialog() == DialogResult.OK)
            {
                // Only the file name is kept. CompressFile later looks the name up in the program
                // folder, not in the folder the dialog was in.
                txtWidgetFile.Text = Path.GetFileName(ofdHtm.FileName);
            }
        }

        private void btnBrowsePng_Click(object sender, EventArgs e)
        {
            if (ofdPng.ShowDialog() == DialogResult.OK)
            {
                txtWidgetIcon.Text = Path.GetFileName(ofdPng.FileName);
                // The preview uses the full chosen path, while the text box and package use only
                // the name.
                pbWidgetIcon.ImageLocation = ofdPng.FileName;
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Each check runs even after one fails, so every empty field shows its error icon at
            // once. A field holding only spaces passes, because just Length is tested.
            bool IsOk = true;

            //name
            if (txtWidgetName.Text.Length == 0)
            {
                this.errorProvider1.SetError(txtWidgetName, Resource1.strWidgetName);
                IsOk = false;
            }
            //File
            if (txtWidgetFile.Text.Length == 0)
            {
                this.errorProvider1.SetError(txtWidgetFile, Resource1.strWidgetFile);
                IsOk = false;
            }
            //Icon
            if (txtWidgetIcon.Text.Length == 0)
            {
                this.errorProvider1.SetError(txtWidgetIcon, Resource1.strWidgetIcon);
                IsOk = false;
            }
            //Description
            if (txtWidgetDescription.Text.Length == 0)
            {
                // The description's error icon is attached to its label, and
                // txtWidgetDescription_TextChanged clears it on that same label.
                this.errorProvider1.SetError(lbWidgetDescription, Resource1.strWidgetDescription);
                IsOk = false;
            }
            //ID
            if (txtWidgetID.Text.Length == 0)
            {
                this.errorProvider1.SetError(txtWidgetID, Resource1.strWidgetID);
                IsOk = false;
            }
            //Version
            if (txtWidgetVersion.Text.Length == 0)
            {
                this.errorProvider1.SetError(txtWidgetVersion, Resource1.strWidgetVersion);
                IsOk = false;
            }

            // The author fields are not required, and empty ones are written as empty attributes
            // and text.
            if (IsOk)
            {
                //Create a file for writing UTF-8
                XmlTextWriter textWritter = new XmlTextWriter(Path.Combine(Application.StartupPath, "config.xml"), System.Text.Encoding.UTF8);

                //開始寫入
                textWritter.WriteStartDocument();
                //建立根元素及它的屬性
                textWritter.WriteStartElement("widget");
                // The root gets the version, the W3C widgets namespace declaration and the id, in
                // that order.
                textWritter.WriteAttributeString("version", txtWidgetVersion.Text);
                textWritter.WriteAttributeString("xmlns", "http://www.w3.org/ns/widgets");
                textWritter.WriteAttributeString("id", txtWidgetID.Text);

                //建立第1個子元素及設定
                textWritter.WriteStartElement("name");
                textWritter.WriteString(txtWidgetName.Text);
                textWritter.WriteEndElement();

                //建立第2個子元素及設定
                textWritter.WriteStartElement("author");
                // The author URL and email become attributes, and the author name becomes the
                // element's text.
                textWritter.WriteAttributeString("href", txtAuthorURL.Text);
                textWritter.WriteAttributeString("email", txtAuthorEmail.Text);
                textWritter.WriteString(txtAuthorName.Text);
                textWritter.WriteEndElement();

                //建立第3個子元素及設定
                textWritter.WriteStartElement("content");
                // The start page and icon are referenced by bare file name, which matches their
                // entry names at the package root.
                textWritter.WriteAttributeString("src", txtWidgetFile.Text);
                textWritter.WriteAttributeString("type", "text/html");
                textWritter.WriteEndElement();

                //建立第4個子元素及設定
                textWritter.WriteStartElement("access");
                // The value "true" is a fixed string, not taken from the form.
                textWritter.WriteAttributeString("network", "true");
                textWritter.WriteEndElement();

                //建立第5個子元素及設定
                textWritter.WriteStartElement("icon");
                textWritter.WriteAttributeString("src", txtWidgetIcon.Text);
                textWritter.WriteEndElement();

                //建立第6個子元素及設定
                textWritter.WriteStartElement("description");
                textWritter.WriteString(txtWidgetDescription.Text);
                textWritter.WriteEndElement();

                //結束寫入
                textWritter.WriteEndElement();
                // WriteEndDocument closes any elements still open, and Close then flushes
                // config.xml to disk before it is zipped below.
                textWritter.WriteEndDocument();

                //關閉檔案
                textWritter.Close();
                //===============================================================

                string ozipName = Path.ChangeExtension(txtWidgetFile.Text, "wgt");
                // These names are relative to the program folder, so all three become entries at
                // the package root.
                string[] sNames = new string[] 
                { 
                    txtWidgetFile.Text, 
                    txtWidgetIcon.Text, 
                    "config.xml" 
                };

                //==========Widget===========
                FileStream fs = File.Create(Path.Combine(Application.StartupPath, ozipName));

                // The package is named after the start page, so "index.html" gives "index.wgt" in
                // the program's folder. File.Create overwrites any existing package of that name.
                ZipOutputStream zipOStream = new ZipOutputStream(fs);

                // An exception from CompressFile, such as a missing file, skips Finish and the
                // success message. The finally still closes the stream.
                try
                {
                    // The start page, the icon and config.xml always go into the package.
                    foreach (string sName in sNames)
                        CompressFile(zipOStream, sName);

                    // Only top-level nodes are walked; children are reached through their folder
                    // node in the inner loop.
                    foreach (TreeNode node in treeView1.Nodes)
                    {
                        // An unticked folder is skipped whole, even if some of its children are
                        // ticked.
                        if (node.Checked == false) continue;

                        // A top-level node with the file image is a loose file in the program's
                        // folder and is zipped under its bare name. A folder adds only its ticked
                        // files, so an empty folder adds nothing.
                        if (node.ImageIndex == 2)   //無子目錄
                        {
                            CompressFile(zipOStream, node.Text);
                            continue;
                        }
                        foreach (TreeNode child in node.Nodes)
                        {
                            // A ticked child of an unticked folder is never reached, since the
                            // parent check above comes first.
                            if (child.Checked == false) continue;

                            // For example, "img" and "a.png" give "img\a.png". That one string is both
                            // the file read from disk and the entry name, which the zip stores as
                            // "img/a.png".
                            CompressFile(zipOStream, node.Text + "\\" + child.Text);
                        }
                    }

                    // Finish writes the zip's central directory. Without it the .wgt cannot be read.
                    zipOStream.Finish();
                }
                finally
                {
                    // Close also closes the underlying file stream, even when adding a file failed.
                    zipOStream.Close();
                }
                //=========================

                MessageBox.Show(Resource1.strCreateSuccess);
            }
        }

        //Compress File
        private void CompressFile(ZipOutputStream zipOStream, string FileName)
        {
            // The entry name is the same relative path that is opened below, so the package
            // mirrors the folder layout.
            ZipEntry en = new ZipEntry(FileName);

            // PutNextEntry must come before the writes, because the data belongs to whichever
            // entry was put last.
            zipOStream.PutNextEntry(en);

            // A missing file throws here, after the entry has already been started.
            FileStream fs = File.OpenRead(Path.Combine(Application.StartupPath, FileName));

            try
            {
                // Copies in 1 KB chunks. For example, a 2500-byte file reads 1024, 1024 and 452
                // bytes, then 0. The last pass writes zero bytes and ends the loop.
                byte[] buf = new byte[1024];
                int bytesRead = 0;
                do
                {
                    bytesRead = fs.Read(buf, 0, buf.Length);

                    zipOStream.Write(buf, 0, bytesRead);

                }
                while (bytesRead > 0);
            }
            finally
            {
                // The finally releases the source file even when a write to the zip fails.
                fs.Close();
                fs.Dispose();
            }
        }

        private void txtWidgetName_TextChanged(object sender, EventArgs e)
        {
            // An empty message removes this field's error icon as soon as the user types.
            this.errorProvider1.SetError(txtWidgetName, "");
        }

        private void txtWidgetFile_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider1.SetError(txtWidgetFile, "");
        }

        private void txtWidgetIcon_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider1.SetError(txtWidgetIcon, "");
        }

        private void txtWidgetDescription_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider1.SetError(lbWidgetDescription, "");
        }

        private void txtWidgetID_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider1.SetError(txtWidgetID, "");
        }

        private void txtWidgetVersion_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider1.SetError(txtWidgetVersion, "");
        }

        private void mnuChinese_Click(object sender, EventArgs e)
        {
            // CurrentUICulture selects which resources load. CurrentCulture sets number and date
            // formats, such as later tooltip times.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-TW");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-TW");
            UpdateUI();
        }

        private void mnuEnglish_Click(object sender, EventArgs e)
        {
            // Same sequence as mnuChinese_Click, with the en-US culture instead.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            UpdateUI();
        }
    }
}
