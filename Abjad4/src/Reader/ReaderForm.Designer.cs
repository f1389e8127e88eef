namespace Abjad4.Reader
{
    partial class ReaderForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReaderForm));
            this.btnOpen = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.cbbPath = new System.Windows.Forms.ComboBox();
            this.wbBrowsr = new Abjad4.Reader.AWebBrowser();
            this.SuspendLayout();
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // dlgOpenFile
            // 
            resources.ApplyResources(this.dlgOpenFile, "dlgOpenFile");
            // 
            // cbbPath
            // 
            resources.ApplyResources(this.cbbPath, "cbbPath");
            this.cbbPath.FormattingEnabled = true;
            this.cbbPath.Items.AddRange(new object[] {
            resources.GetString("cbbPath.Items")});
            this.cbbPath.Name = "cbbPath";
            this.cbbPath.SelectedIndexChanged += new System.EventHandler(this.cbbPath_SelectedIndexChanged);
            this.cbbPath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbbPath_KeyUp);
            // 
            // wbBrowsr
            // 
            resources.ApplyResources(this.wbBrowsr, "wbBrowsr");
            this.wbBrowsr.Address = null;
            this.wbBrowsr.BackColor = System.Drawing.Color.Transparent;
            this.wbBrowsr.HomePage = "about:blank";
            this.wbBrowsr.Html = null;
            this.wbBrowsr.Name = "wbBrowsr";
            this.wbBrowsr.AddressChanged += new System.EventHandler(this.wbBrowsr_AddressChanged);
            // 
            // ReaderForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::App.BackgroundResources.Background;
            this.Controls.Add(this.cbbPath);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.wbBrowsr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ReaderForm";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private AWebBrowser wbBrowsr;
        private System.Windows.Forms.ComboBox cbbPath;
    }
}
