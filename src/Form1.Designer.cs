namespace WidgetConfigFileGenerator
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.txtWidgetName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtWidgetFile = new System.Windows.Forms.TextBox();
            this.ofdHtm = new System.Windows.Forms.OpenFileDialog();
            this.btnBrowseHtm = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtWidgetIcon = new System.Windows.Forms.TextBox();
            this.btnBrowsePng = new System.Windows.Forms.Button();
            this.ofdPng = new System.Windows.Forms.OpenFileDialog();
            this.lbWidgetDescription = new System.Windows.Forms.Label();
            this.txtWidgetDescription = new System.Windows.Forms.TextBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAuthorURL = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAuthorEmail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAuthorName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWidgetID = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtWidgetVersion = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.pbWidgetIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWidgetIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtWidgetName
            // 
            resources.ApplyResources(this.txtWidgetName, "txtWidgetName");
            this.txtWidgetName.Name = "txtWidgetName";
            this.txtWidgetName.TextChanged += new System.EventHandler(this.txtWidgetName_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtWidgetFile
            // 
            resources.ApplyResources(this.txtWidgetFile, "txtWidgetFile");
            this.txtWidgetFile.Name = "txtWidgetFile";
            this.txtWidgetFile.TextChanged += new System.EventHandler(this.txtWidgetFile_TextChanged);
            // 
            // ofdHtm
            // 
            resources.ApplyResources(this.ofdHtm, "ofdHtm");
            // 
            // btnBrowseHtm
            // 
            resources.ApplyResources(this.btnBrowseHtm, "btnBrowseHtm");
            this.btnBrowseHtm.Name = "btnBrowseHtm";
            this.btnBrowseHtm.UseVisualStyleBackColor = true;
            this.btnBrowseHtm.Click += new System.EventHandler(this.btnBrowseHtm_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtWidgetIcon
            // 
            resources.ApplyResources(this.txtWidgetIcon, "txtWidgetIcon");
            this.txtWidgetIcon.Name = "txtWidgetIcon";
            this.txtWidgetIcon.TextChanged += new System.EventHandler(this.txtWidgetIcon_TextChanged);
            // 
            // btnBrowsePng
            // 
            resources.ApplyResources(this.btnBrowsePng, "btnBrowsePng");
            this.btnBrowsePng.Name = "btnBrowsePng";
            this.btnBrowsePng.UseVisualStyleBackColor = true;
            this.btnBrowsePng.Click += new System.EventHandler(this.btnBrowsePng_Click);
            // 
            // ofdPng
            // 
            resources.ApplyResources(this.ofdPng, "ofdPng");
            // 
            // lbWidgetDescription
            // 
            resources.ApplyResources(this.lbWidgetDescription, "lbWidgetDescription");
            this.lbWidgetDescription.Name = "lbWidgetDescription";
            // 
            // txtWidgetDescription
            // 
            resources.ApplyResources(this.txtWidgetDescription, "txtWidgetDescription");
            this.txtWidgetDescription.Name = "txtWidgetDescription";
            this.txtWidgetDescription.TextChanged += new System.EventHandler(this.txtWidgetDescription_TextChanged);
            // 
            // btnCreate
            // 
            resources.ApplyResources(this.btnCreate, "btnCreate");
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OPENFOLD.ICO");
            this.imageList1.Images.SetKeyName(1, "CLSDFOLD.ICO");
            this.imageList1.Images.SetKeyName(2, "NOTE06.ICO");
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAuthorURL);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtAuthorEmail);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtAuthorName);
            this.groupBox1.Controls.Add(this.label5);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtAuthorURL
            // 
            this.txtAuthorURL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtAuthorURL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            resources.ApplyResources(this.txtAuthorURL, "txtAuthorURL");
            this.txtAuthorURL.Name = "txtAuthorURL";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtAuthorEmail
            // 
            resources.ApplyResources(this.txtAuthorEmail, "txtAuthorEmail");
            this.txtAuthorEmail.Name = "txtAuthorEmail";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtAuthorName
            // 
            resources.ApplyResources(this.txtAuthorName, "txtAuthorName");
            this.txtAuthorName.Name = "txtAuthorName";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtWidgetID
            // 
            resources.ApplyResources(this.txtWidgetID, "txtWidgetID");
            this.txtWidgetID.Name = "txtWidgetID";
            this.txtWidgetID.TextChanged += new System.EventHandler(this.txtWidgetID_TextChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtWidgetVersion
            // 
            resources.ApplyResources(this.txtWidgetVersion, "txtWidgetVersion");
            this.txtWidgetVersion.Name = "txtWidgetVersion";
            this.txtWidgetVersion.TextChanged += new System.EventHandler(this.txtWidgetVersion_TextChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLanguage});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // mnuLanguage
            // 
            this.mnuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChinese,
            this.mnuEnglish});
            this.mnuLanguage.Name = "mnuLanguage";
            resources.ApplyResources(this.mnuLanguage, "mnuLanguage");
            // 
            // mnuChinese
            // 
            this.mnuChinese.Name = "mnuChinese";
            resources.ApplyResources(this.mnuChinese, "mnuChinese");
            this.mnuChinese.Click += new System.EventHandler(this.mnuChinese_Click);
            // 
            // mnuEnglish
            // 
            this.mnuEnglish.Name = "mnuEnglish";
            resources.ApplyResources(this.mnuEnglish, "mnuEnglish");
            this.mnuEnglish.Click += new System.EventHandler(this.mnuEnglish_Click);
            // 
            // pbWidgetIcon
            // 
            resources.ApplyResources(this.pbWidgetIcon, "pbWidgetIcon");
            this.pbWidgetIcon.Name = "pbWidgetIcon";
            this.pbWidgetIcon.TabStop = false;
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbWidgetIcon);
            this.Controls.Add(this.txtWidgetVersion);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtWidgetID);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.txtWidgetDescription);
            this.Controls.Add(this.btnBrowsePng);
            this.Controls.Add(this.btnBrowseHtm);
            this.Controls.Add(this.txtWidgetIcon);
            this.Controls.Add(this.txtWidgetFile);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbWidgetDescription);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtWidgetName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWidgetIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtWidgetName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtWidgetFile;
        private System.Windows.Forms.OpenFileDialog ofdHtm;
        private System.Windows.Forms.Button btnBrowseHtm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtWidgetIcon;
        private System.Windows.Forms.Button btnBrowsePng;
        private System.Windows.Forms.OpenFileDialog ofdPng;
        private System.Windows.Forms.Label lbWidgetDescription;
        private System.Windows.Forms.TextBox txtWidgetDescription;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtAuthorName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAuthorURL;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtAuthorEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtWidgetVersion;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtWidgetID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuLanguage;
        private System.Windows.Forms.ToolStripMenuItem mnuChinese;
        private System.Windows.Forms.ToolStripMenuItem mnuEnglish;
        private System.Windows.Forms.PictureBox pbWidgetIcon;
    }
}
