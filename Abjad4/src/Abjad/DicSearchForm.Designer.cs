namespace Abjad4.Abjad
{
    partial class DicSearchForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DicSearchForm));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.txtJomle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtWord = new System.Windows.Forms.TextBox();
            this.cmdDefinition = new System.Windows.Forms.ComboBox();
            this.lbl1 = new System.Windows.Forms.Label();
            this.cmdSearch = new Calvotra.Win.GraphicalButton.GraphicalButton();
            this.lblJomleCount = new System.Windows.Forms.Label();
            this.lblResultCount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.Controls.Add(this.txtJomle);
            this.splitContainer2.Panel1.Controls.Add(this.label6);
            // 
            // splitContainer2.Panel2
            // 
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.Controls.Add(this.txtResult);
            this.splitContainer2.Panel2.Controls.Add(this.label9);
            // 
            // txtJomle
            // 
            resources.ApplyResources(this.txtJomle, "txtJomle");
            this.txtJomle.Name = "txtJomle";
            this.txtJomle.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtResult
            // 
            resources.ApplyResources(this.txtResult, "txtResult");
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtWord
            // 
            resources.ApplyResources(this.txtWord, "txtWord");
            this.txtWord.Name = "txtWord";
            this.txtWord.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWord_KeyUp);
            // 
            // cmdDefinition
            // 
            resources.ApplyResources(this.cmdDefinition, "cmdDefinition");
            this.cmdDefinition.DropDownHeight = 150;
            this.cmdDefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdDefinition.FormattingEnabled = true;
            this.cmdDefinition.Name = "cmdDefinition";
            this.cmdDefinition.SelectionChangeCommitted += new System.EventHandler(this.cmdDefinition_SelectionChangeCommitted);
            // 
            // lbl1
            // 
            resources.ApplyResources(this.lbl1, "lbl1");
            this.lbl1.BackColor = System.Drawing.Color.Transparent;
            this.lbl1.Name = "lbl1";
            // 
            // cmdSearch
            // 
            resources.ApplyResources(this.cmdSearch, "cmdSearch");
            this.cmdSearch.BackColor = System.Drawing.Color.Transparent;
            this.cmdSearch.CurrentStatus = 0;
            this.cmdSearch.ForeColor = System.Drawing.Color.Black;
            this.cmdSearch.Image = global::Abjad4.Properties.Resources.ExcelIcon;
            this.cmdSearch.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.TemplateImage = ((System.Drawing.Image)(resources.GetObject("cmdSearch.TemplateImage")));
            this.cmdSearch.TemplateImageDirection = System.Windows.Forms.Orientation.Horizontal;
            this.cmdSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cmdSearch.TransparencyKey = System.Drawing.Color.Lime;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // lblJomleCount
            // 
            resources.ApplyResources(this.lblJomleCount, "lblJomleCount");
            this.lblJomleCount.BackColor = System.Drawing.Color.Transparent;
            this.lblJomleCount.Name = "lblJomleCount";
            // 
            // lblResultCount
            // 
            resources.ApplyResources(this.lblResultCount, "lblResultCount");
            this.lblResultCount.BackColor = System.Drawing.Color.Transparent;
            this.lblResultCount.Name = "lblResultCount";
            // 
            // DicSearchForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::Abjad4.Properties.Resources.bk03;
            this.Controls.Add(this.lblResultCount);
            this.Controls.Add(this.lblJomleCount);
            this.Controls.Add(this.cmdSearch);
            this.Controls.Add(this.txtWord);
            this.Controls.Add(this.cmdDefinition);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.splitContainer2);
            this.Name = "DicSearchForm";
            this.Load += new System.EventHandler(this.DicSearchForm_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtWord;
        private System.Windows.Forms.ComboBox cmdDefinition;
        private System.Windows.Forms.Label lbl1;
        private Calvotra.Win.GraphicalButton.GraphicalButton cmdSearch;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtJomle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label lblJomleCount;
        private System.Windows.Forms.Label lblResultCount;
    }
}
