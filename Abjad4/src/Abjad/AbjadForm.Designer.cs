using System;
using System.Drawing;
using System.Windows.Forms;
namespace Abjad4.Abjad
{
	partial class AbjadForm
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbjadForm));
			this.lblAmal = new System.Windows.Forms.Label();
			this.cmbAbjad = new System.Windows.Forms.ComboBox();
			this.lblVorudi = new System.Windows.Forms.Label();
			this.txtVorudi = new System.Windows.Forms.TextBox();
			this.txtKhorooji = new System.Windows.Forms.TextBox();
			this.lblKhorooji = new System.Windows.Forms.Label();
			this.txtHesab = new System.Windows.Forms.TextBox();
			this.lblHesab = new System.Windows.Forms.Label();
			this.chkMonitor = new System.Windows.Forms.CheckBox();
			this.btnClear = new Calvotra.Win.GraphicalButton.GraphicalButton();
			this.btnJame = new Calvotra.Win.GraphicalButton.GraphicalButton();
			this.btnMenha = new Calvotra.Win.GraphicalButton.GraphicalButton();
			this.btnZarb = new Calvotra.Win.GraphicalButton.GraphicalButton();
			this.btnTaghsim = new Calvotra.Win.GraphicalButton.GraphicalButton();
			this.btnMothal = new Calvotra.Win.GraphicalButton.GraphicalButton();
			this.btnSarHaddeAsli = new Calvotra.Win.GraphicalButton.GraphicalButton();
			this.btnJazr = new Calvotra.Win.GraphicalButton.GraphicalButton();
			this.lstReport = new System.Windows.Forms.ListView();
			this.headVorudi = new System.Windows.Forms.ColumnHeader();
			this.headHesab = new System.Windows.Forms.ColumnHeader();
			this.headDecimal = new System.Windows.Forms.ColumnHeader();
			this.headHexadecimal = new System.Windows.Forms.ColumnHeader();
			this.headTabdil = new System.Windows.Forms.ColumnHeader();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.timClipBoard = new System.Windows.Forms.Timer(this.components);
			this.chkHejayiTabdilKon = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// lblAmal
			// 
			resources.ApplyResources(this.lblAmal, "lblAmal");
			this.lblAmal.BackColor = System.Drawing.Color.Transparent;
			this.lblAmal.Name = "lblAmal";
			this.toolTip.SetToolTip(this.lblAmal, resources.GetString("lblAmal.ToolTip"));
			// 
			// cmbAbjad
			// 
			resources.ApplyResources(this.cmbAbjad, "cmbAbjad");
			this.cmbAbjad.DropDownHeight = 142;
			this.cmbAbjad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAbjad.FormattingEnabled = true;
			this.cmbAbjad.Name = "cmbAbjad";
			this.toolTip.SetToolTip(this.cmbAbjad, resources.GetString("cmbAbjad.ToolTip"));
			this.cmbAbjad.SelectedIndexChanged += new System.EventHandler(this.cmbAbjad_SelectedIndexChanged);
			this.cmbAbjad.SelectionChangeCommitted += new System.EventHandler(this.cmbAbjad_SelectionChangeCommitted);
			// 
			// lblVorudi
			// 
			resources.ApplyResources(this.lblVorudi, "lblVorudi");
			this.lblVorudi.BackColor = System.Drawing.Color.Transparent;
			this.lblVorudi.Name = "lblVorudi";
			this.toolTip.SetToolTip(this.lblVorudi, resources.GetString("lblVorudi.ToolTip"));
			// 
			// txtVorudi
			// 
			resources.ApplyResources(this.txtVorudi, "txtVorudi");
			this.txtVorudi.Name = "txtVorudi";
			this.toolTip.SetToolTip(this.txtVorudi, resources.GetString("txtVorudi.ToolTip"));
			this.txtVorudi.TextChanged += new System.EventHandler(this.txtVorudi_TextChanged);
			this.txtVorudi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAbjad_KeyPress);
			// 
			// txtKhorooji
			// 
			resources.ApplyResources(this.txtKhorooji, "txtKhorooji");
			this.txtKhorooji.Name = "txtKhorooji";
			this.txtKhorooji.ReadOnly = true;
			this.toolTip.SetToolTip(this.txtKhorooji, resources.GetString("txtKhorooji.ToolTip"));
			// 
			// lblKhorooji
			// 
			resources.ApplyResources(this.lblKhorooji, "lblKhorooji");
			this.lblKhorooji.BackColor = System.Drawing.Color.Transparent;
			this.lblKhorooji.Name = "lblKhorooji";
			this.toolTip.SetToolTip(this.lblKhorooji, resources.GetString("lblKhorooji.ToolTip"));
			// 
			// txtHesab
			// 
			resources.ApplyResources(this.txtHesab, "txtHesab");
			this.txtHesab.Name = "txtHesab";
			this.txtHesab.ReadOnly = true;
			this.toolTip.SetToolTip(this.txtHesab, resources.GetString("txtHesab.ToolTip"));
			// 
			// lblHesab
			// 
			resources.ApplyResources(this.lblHesab, "lblHesab");
			this.lblHesab.BackColor = System.Drawing.Color.Transparent;
			this.lblHesab.Name = "lblHesab";
			this.toolTip.SetToolTip(this.lblHesab, resources.GetString("lblHesab.ToolTip"));
			// 
			// chkMonitor
			// 
			resources.ApplyResources(this.chkMonitor, "chkMonitor");
			this.chkMonitor.BackColor = System.Drawing.Color.Transparent;
			this.chkMonitor.Name = "chkMonitor";
			this.toolTip.SetToolTip(this.chkMonitor, resources.GetString("chkMonitor.ToolTip"));
			this.chkMonitor.UseVisualStyleBackColor = false;
			this.chkMonitor.CheckedChanged += new System.EventHandler(this.chkMonitor_CheckedChanged);
			// 
			// btnClear
			// 
			resources.ApplyResources(this.btnClear, "btnClear");
			this.btnClear.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnClear.CurrentStatus = 0;
			this.btnClear.Image = App.ImageHolder.image;
			this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnClear.Name = "btnClear";
			this.btnClear.TemplateImage = ((System.Drawing.Image)(resources.GetObject("btnClear.TemplateImage")));
			this.btnClear.TemplateImageDirection = System.Windows.Forms.Orientation.Horizontal;
			this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolTip.SetToolTip(this.btnClear, resources.GetString("btnClear.ToolTip"));
			this.btnClear.TransparencyKey = System.Drawing.Color.Empty;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnJame
			// 
			resources.ApplyResources(this.btnJame, "btnJame");
			this.btnJame.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnJame.CurrentStatus = 0;
			this.btnJame.Image = App.ImageHolder.image;
			this.btnJame.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnJame.Name = "btnJame";
			this.btnJame.TemplateImage = ((System.Drawing.Image)(resources.GetObject("btnJame.TemplateImage")));
			this.btnJame.TemplateImageDirection = System.Windows.Forms.Orientation.Horizontal;
			this.btnJame.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnJame.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolTip.SetToolTip(this.btnJame, resources.GetString("btnJame.ToolTip"));
			this.btnJame.TransparencyKey = System.Drawing.Color.Empty;
			this.btnJame.Click += new System.EventHandler(this.btnJame_Click);
			// 
			// btnMenha
			// 
			resources.ApplyResources(this.btnMenha, "btnMenha");
			this.btnMenha.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnMenha.CurrentStatus = 0;
			this.btnMenha.Image = App.ImageHolder.image;
			this.btnMenha.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMenha.Name = "btnMenha";
			this.btnMenha.TemplateImage = ((System.Drawing.Image)(resources.GetObject("btnMenha.TemplateImage")));
			this.btnMenha.TemplateImageDirection = System.Windows.Forms.Orientation.Horizontal;
			this.btnMenha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMenha.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolTip.SetToolTip(this.btnMenha, resources.GetString("btnMenha.ToolTip"));
			this.btnMenha.TransparencyKey = System.Drawing.Color.Empty;
			this.btnMenha.Click += new System.EventHandler(this.btnMenha_Click);
			// 
			// btnZarb
			// 
			resources.ApplyResources(this.btnZarb, "btnZarb");
			this.btnZarb.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnZarb.CurrentStatus = 0;
			this.btnZarb.Image = App.ImageHolder.image;
			this.btnZarb.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnZarb.Name = "btnZarb";
			this.btnZarb.TemplateImage = ((System.Drawing.Image)(resources.GetObject("btnZarb.TemplateImage")));
			this.btnZarb.TemplateImageDirection = System.Windows.Forms.Orientation.Horizontal;
			this.btnZarb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnZarb.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolTip.SetToolTip(this.btnZarb, resources.GetString("btnZarb.ToolTip"));
			this.btnZarb.TransparencyKey = System.Drawing.Color.Empty;
			this.btnZarb.Click += new System.EventHandler(this.btnZarb_Click);
			// 
			// btnTaghsim
			// 
			resources.ApplyResources(this.btnTaghsim, "btnTaghsim");
			this.btnTaghsim.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnTaghsim.CurrentStatus = 0;
			this.btnTaghsim.Image = App.ImageHolder.image;
			this.btnTaghsim.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnTaghsim.Name = "btnTaghsim";
			this.btnTaghsim.TemplateImage = ((System.Drawing.Image)(resources.GetObject("btnTaghsim.TemplateImage")));
			this.btnTaghsim.TemplateImageDirection = System.Windows.Forms.Orientation.Horizontal;
			this.btnTaghsim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnTaghsim.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolTip.SetToolTip(this.btnTaghsim, resources.GetString("btnTaghsim.ToolTip"));
			this.btnTaghsim.TransparencyKey = System.Drawing.Color.Empty;
			this.btnTaghsim.Click += new System.EventHandler(this.btnTaghsim_Click);
			// 
			// btnMothal
			// 
			resources.ApplyResources(this.btnMothal, "btnMothal");
			this.btnMothal.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnMothal.CurrentStatus = 0;
			this.btnMothal.Image = App.ImageHolder.image;
			this.btnMothal.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMothal.Name = "btnMothal";
			this.btnMothal.TemplateImage = ((System.Drawing.Image)(resources.GetObject("btnMothal.TemplateImage")));
			this.btnMothal.TemplateImageDirection = System.Windows.Forms.Orientation.Horizontal;
			this.btnMothal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMothal.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolTip.SetToolTip(this.btnMothal, resources.GetString("btnMothal.ToolTip"));
			this.btnMothal.TransparencyKey = System.Drawing.Color.Empty;
			this.btnMothal.Click += new System.EventHandler(this.btnMothal_Click);
			// 
			// btnSarHaddeAsli
			// 
			resources.ApplyResources(this.btnSarHaddeAsli, "btnSarHaddeAsli");
			this.btnSarHaddeAsli.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnSarHaddeAsli.CurrentStatus = 0;
			this.btnSarHaddeAsli.Image = App.ImageHolder.image;
			this.btnSarHaddeAsli.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSarHaddeAsli.Name = "btnSarHaddeAsli";
			this.btnSarHaddeAsli.TemplateImage = ((System.Drawing.Image)(resources.GetObject("btnSarHaddeAsli.TemplateImage")));
			this.btnSarHaddeAsli.TemplateImageDirection = System.Windows.Forms.Orientation.Horizontal;
			this.btnSarHaddeAsli.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSarHaddeAsli.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolTip.SetToolTip(this.btnSarHaddeAsli, resources.GetString("btnSarHaddeAsli.ToolTip"));
			this.btnSarHaddeAsli.TransparencyKey = System.Drawing.Color.Empty;
			this.btnSarHaddeAsli.Click += new System.EventHandler(this.btnSarHaddeAsli_Click);
			// 
			// btnJazr
			// 
			resources.ApplyResources(this.btnJazr, "btnJazr");
			this.btnJazr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnJazr.CurrentStatus = 0;
			this.btnJazr.Image = App.ImageHolder.image;
			this.btnJazr.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnJazr.Name = "btnJazr";
			this.btnJazr.TemplateImage = ((System.Drawing.Image)(resources.GetObject("btnJazr.TemplateImage")));
			this.btnJazr.TemplateImageDirection = System.Windows.Forms.Orientation.Horizontal;
			this.btnJazr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnJazr.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolTip.SetToolTip(this.btnJazr, resources.GetString("btnJazr.ToolTip"));
			this.btnJazr.TransparencyKey = System.Drawing.Color.Empty;
			this.btnJazr.Click += new System.EventHandler(this.btnJazr_Click);
			// 
			// lstReport
			// 
			resources.ApplyResources(this.lstReport, "lstReport");
			this.lstReport.AllowColumnReorder = false;
			this.lstReport.AutoArrange = false;
			this.lstReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.headVorudi,
            this.headHesab,
            this.headDecimal,
            this.headHexadecimal,
            this.headTabdil});
			this.lstReport.FullRowSelect = true;
			this.lstReport.GridLines = true;
			this.lstReport.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstReport.HideSelection = false;
			this.lstReport.MultiSelect = false;
			this.lstReport.Name = "lstReport";
			this.toolTip.SetToolTip(this.lstReport, resources.GetString("lstReport.ToolTip"));
			this.lstReport.UseCompatibleStateImageBehavior = false;
			this.lstReport.View = System.Windows.Forms.View.Details;
			this.lstReport.DoubleClick += new System.EventHandler(this.btnHazfGozaresh_Click);
			// 
			// headVorudi
			// 
			resources.ApplyResources(this.headVorudi, "headVorudi");
			// 
			// headHesab
			// 
			resources.ApplyResources(this.headHesab, "headHesab");
			// 
			// headDecimal
			// 
			resources.ApplyResources(this.headDecimal, "headDecimal");
			// 
			// headHexadecimal
			// 
			resources.ApplyResources(this.headHexadecimal, "headHexadecimal");
			// 
			// headTabdil
			// 
			resources.ApplyResources(this.headTabdil, "headTabdil");
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 5000;
			this.toolTip.InitialDelay = 500;
			this.toolTip.IsBalloon = true;
			this.toolTip.ReshowDelay = 100;
			// 
			// chkHejayiTabdilKon
			// 
			resources.ApplyResources(this.chkHejayiTabdilKon, "chkHejayiTabdilKon");
			this.chkHejayiTabdilKon.BackColor = System.Drawing.Color.Transparent;
			this.chkHejayiTabdilKon.Name = "chkHejayiTabdilKon";
			this.toolTip.SetToolTip(this.chkHejayiTabdilKon, resources.GetString("chkHejayiTabdilKon.ToolTip"));
			this.chkHejayiTabdilKon.UseVisualStyleBackColor = false;
			this.chkHejayiTabdilKon.CheckStateChanged += new System.EventHandler(this.chkHejayiTabdilKon_CheckStateChanged);
			// 
			// timClipBoard
			// 
			this.timClipBoard.Tick += new System.EventHandler(this.timClipBoard_Tick);
			// 
			// frmAbjad
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::Abjad4.Properties.Resources.FormBackground;
			this.Controls.Add(this.chkHejayiTabdilKon);
			this.Controls.Add(this.lstReport);
			this.Controls.Add(this.btnJazr);
			this.Controls.Add(this.btnSarHaddeAsli);
			this.Controls.Add(this.btnMothal);
			this.Controls.Add(this.btnTaghsim);
			this.Controls.Add(this.btnZarb);
			this.Controls.Add(this.btnMenha);
			this.Controls.Add(this.btnJame);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.chkMonitor);
			this.Controls.Add(this.txtHesab);
			this.Controls.Add(this.lblHesab);
			this.Controls.Add(this.txtKhorooji);
			this.Controls.Add(this.lblKhorooji);
			this.Controls.Add(this.txtVorudi);
			this.Controls.Add(this.lblVorudi);
			this.Controls.Add(this.cmbAbjad);
			this.Controls.Add(this.lblAmal);
			this.Name = "frmAbjad";
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.frmAbjad_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private System.Windows.Forms.Label lblAmal;
		private System.Windows.Forms.ComboBox cmbAbjad;
		private System.Windows.Forms.Label lblVorudi;
		private System.Windows.Forms.TextBox txtVorudi;
		private System.Windows.Forms.TextBox txtKhorooji;
		private System.Windows.Forms.Label lblKhorooji;
		private System.Windows.Forms.TextBox txtHesab;
		private System.Windows.Forms.Label lblHesab;
		private System.Windows.Forms.CheckBox chkMonitor;
		private Calvotra.Win.GraphicalButton.GraphicalButton btnClear;
		private Calvotra.Win.GraphicalButton.GraphicalButton btnJame;
		private Calvotra.Win.GraphicalButton.GraphicalButton btnMenha;
		private Calvotra.Win.GraphicalButton.GraphicalButton btnZarb;
		private Calvotra.Win.GraphicalButton.GraphicalButton btnTaghsim;
		private Calvotra.Win.GraphicalButton.GraphicalButton btnMothal;
		private Calvotra.Win.GraphicalButton.GraphicalButton btnSarHaddeAsli;
		private Calvotra.Win.GraphicalButton.GraphicalButton btnJazr;
		private ListView lstReport;
		private ColumnHeader headVorudi;
		private ColumnHeader headHesab;
		private ColumnHeader headDecimal;
		private ColumnHeader headHexadecimal;
		private ToolTip toolTip;
		private ColumnHeader headTabdil;
		private Timer timClipBoard;
		private CheckBox chkHejayiTabdilKon;
	}
}
