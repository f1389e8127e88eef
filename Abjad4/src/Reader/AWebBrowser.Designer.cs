namespace Abjad4.Reader
{
    partial class AWebBrowser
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AWebBrowser));
            this.pgbNavigationStatus = new System.Windows.Forms.ProgressBar();
            this.wbPage = new System.Windows.Forms.WebBrowser();
            this.lblTotal = new System.Windows.Forms.Label();
            this.cbbAbjad = new System.Windows.Forms.ComboBox();
            this.lblAbjadName = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.tmrEval = new System.Windows.Forms.Timer(this.components);
            this.chkTraditional = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // pgbNavigationStatus
            // 
            resources.ApplyResources(this.pgbNavigationStatus, "pgbNavigationStatus");
            this.pgbNavigationStatus.Name = "pgbNavigationStatus";
            // 
            // wbPage
            // 
            resources.ApplyResources(this.wbPage, "wbPage");
            this.wbPage.Name = "wbPage";
            this.wbPage.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wbPage_Navigated);
            this.wbPage.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.wbPage_ProgressChanged);
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Name = "lblTotal";
            // 
            // cbbAbjad
            // 
            resources.ApplyResources(this.cbbAbjad, "cbbAbjad");
            this.cbbAbjad.DropDownHeight = 300;
            this.cbbAbjad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAbjad.FormattingEnabled = true;
            this.cbbAbjad.Name = "cbbAbjad";
            this.cbbAbjad.SelectedIndexChanged += new System.EventHandler(this.cbbAbjad_SelectedIndexChanged);
            this.cbbAbjad.SelectionChangeCommitted += new System.EventHandler(this.cbbAbjad_SelectionChangeCommitted);
            // 
            // lblAbjadName
            // 
            resources.ApplyResources(this.lblAbjadName, "lblAbjadName");
            this.lblAbjadName.BackColor = System.Drawing.Color.Transparent;
            this.lblAbjadName.Name = "lblAbjadName";
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnHome
            // 
            resources.ApplyResources(this.btnHome, "btnHome");
            this.btnHome.Name = "btnHome";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnForward
            // 
            resources.ApplyResources(this.btnForward, "btnForward");
            this.btnForward.Name = "btnForward";
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // tmrEval
            // 
            this.tmrEval.Enabled = true;
            this.tmrEval.Tick += new System.EventHandler(this.tmrEval_Tick);
            // 
            // chkTraditional
            // 
            resources.ApplyResources(this.chkTraditional, "chkTraditional");
            this.chkTraditional.BackColor = System.Drawing.Color.Transparent;
            this.chkTraditional.Checked = true;
            this.chkTraditional.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTraditional.Name = "chkTraditional";
            this.chkTraditional.UseVisualStyleBackColor = true;
            // 
            // AWebBrowser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.chkTraditional);
            this.Controls.Add(this.pgbNavigationStatus);
            this.Controls.Add(this.wbPage);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.cbbAbjad);
            this.Controls.Add(this.lblAbjadName);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.btnForward);
            this.Controls.Add(this.btnBack);
            this.Name = "AWebBrowser";
            this.Load += new System.EventHandler(this.AWebBrowser_Load);
            this.Resize += new System.EventHandler(this.AWebBrowser_Resize);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ProgressBar pgbNavigationStatus;
        private System.Windows.Forms.WebBrowser wbPage;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ComboBox cbbAbjad;
        private System.Windows.Forms.Label lblAbjadName;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Timer tmrEval;
        private System.Windows.Forms.CheckBox chkTraditional;
    }
}
