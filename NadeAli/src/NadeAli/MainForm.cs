/*
 * Turns the input text into taksir rows and shows them two ways: the raw string from
 * PluginRegistry.TaksirOf in the output tab, and a checked grid with one letter per cell in the
 * listing tab. The two combo boxes pass their selected indexes straight to TaksirOf. The load
 * handler sets both to the first entry, so the first click never sends -1. A user close hides the
 * form instead of disposing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NadeAli.Properties;
using CommonUtil;
using Interfaces;

namespace NadeAli
{
    public class MainForm : IAppForm
    {
        #region Constructors

        public MainForm()
        {
            InitializeComponent();

            this.Text = AppResources.Name;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Only a user close is cancelled and turned into a hide, which keeps the controls alive
        /// for reuse; any other close reason is left to proceed.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                //Clear Textboxes
                outTxt.Text = "";
                e.Cancel = true;

                //hide Form
                this.Hide();
            }
        }

        private void clear_button_Click(object sender, EventArgs e)
        {
            inputTxt.Text = "";
        }

        /// <summary>
        /// Clipboard.SetText throws on a null or empty string, so nothing is copied when there is
        /// no output.
        /// </summary>
        private void copy_button_Click(object sender, EventArgs e)
        {
            //copy to clipboard
            if (!String.IsNullOrEmpty(outTxt.Text))
                Clipboard.SetText(outTxt.Text);
        }

        private void part_button_Click(object sender, EventArgs e)
        {
            string text = inputTxt.Text;

            if (groupCb.Checked)
                text = text.ExtractNonAlpha();

            //Break the text into its taksir rows
            string result = PluginRegistry.TaksirOf(text, fromCB.SelectedIndex, toCB.SelectedIndex); 

            outTxt.Text = result;

            // The grid works from a regrouped copy of the result, while outTxt keeps the ungrouped
            // string.
            string grouped = result.Grouping(Constants.DefaultGrouping, "");

            char[] delimiter = {(Constants.DefaultSeparator)};
            string[] lines = grouped.Split(delimiter);

            // ListView.Clear drops the columns as well as the rows, so the columns are rebuilt
            // below on every run.
            resultListView.Clear();

            int max = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i] = lines[i].Trim();
                if (lines[i].Length > max)
                    max = lines[i].Length;
            }

            // The bound is inclusive, giving one column for the row label plus one per letter of
            // the longest line; lines "abc" and "de" give max 3 and four columns.
            for (int i = 0; i <= max; i++)
                resultListView.Columns.Add("");

            char[] letters;
            for (int i = 0; i < lines.Length; i++)
            {
                // A line that is empty after trimming gets no row, yet each label still uses the
                // line's own index, so a skipped line leaves a gap in the numbering.
                if (!String.IsNullOrEmpty(lines[i]))
                {
                    letters = lines[i].ToCharArray();
                    var item = new ListViewItem(AppResources.Line + (i + 1).ToString());
                    item.Checked = true;

                    item.SubItems[0].ForeColor = Color.FromArgb(0, 192, 0);

                    for (int k = 0; k < letters.Length; k++)
                    {
                        item.SubItems.Add(letters[k].ToString());
                    }

                    resultListView.Items.Add(item);
                }
            }

            int answers;
            if (fromCB.SelectedIndex == 0)
                answers = 1;
            else
                answers = 2;
            // Empty input gives no row, and a lone row is the only answer.
            if (answers > resultListView.Items.Count)
                answers = resultListView.Items.Count;

            // Relabels the last rows from the top down; with answers 2 and 5 rows, i = 2 sets row
            // index 3 to Answer1 and i = 1 sets row index 4 to Answer2.
            for (int i = answers; i > 0; i--)
            {
                resultListView.Items[resultListView.Items.Count - i].Text = AppResources.Answer + (answers - i + 1);
            }

            resultListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            fromCB.SelectedIndex = 0;
            toCB.SelectedIndex = 0;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (MainForm));
            this.inputLbl = new System.Windows.Forms.Label();
            this.inputTxt = new System.Windows.Forms.TextBox();
            this.outTxt = new System.Windows.Forms.TextBox();
            this.part_button = new System.Windows.Forms.Button();
            this.clear_button = new System.Windows.Forms.Button();
            this.copy_button = new System.Windows.Forms.Button();
            this.groupCb = new System.Windows.Forms.CheckBox();
            this.outputLbl = new System.Windows.Forms.Label();
            this.fromCB = new System.Windows.Forms.ComboBox();
            this.toCB = new System.Windows.Forms.ComboBox();
            this.toLbl = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.listingTab = new System.Windows.Forms.TabPage();
            this.resultListView = new System.Windows.Forms.ListView();
            this.outputTab = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.listingTab.SuspendLayout();
            this.outputTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // inputLbl
            // 
            resources.ApplyResources(this.inputLbl, "inputLbl");
            this.inputLbl.Name = "inputLbl";
            // 
            // inputTxt
            // 
            resources.ApplyResources(this.inputTxt, "inputTxt");
            this.inputTxt.Name = "inputTxt";
            // 
            // outTxt
            // 
            resources.ApplyResources(this.outTxt, "outTxt");
            this.outTxt.Name = "outTxt";
            this.outTxt.ReadOnly = true;
            // 
            // part_button
            // 
            resources.ApplyResources(this.part_button, "part_button");
            this.part_button.Name = "part_button";
            this.part_button.UseVisualStyleBackColor = true;
            this.part_button.Click += new System.EventHandler(this.part_button_Click);
            // 
            // clear_button
            // 
            resources.ApplyResources(this.clear_button, "clear_button");
            this.clear_button.Name = "clear_button";
            this.clear_button.UseVisualStyleBackColor = true;
            this.clear_button.Click += new System.EventHandler(this.clear_button_Click);
            // 
            // copy_button
            // 
            resources.ApplyResources(this.copy_button, "copy_button");
            this.copy_button.Name = "copy_button";
            this.copy_button.UseVisualStyleBackColor = true;
            this.copy_button.Click += new System.EventHandler(this.copy_button_Click);
            // 
            // groupCb
            // 
            resources.ApplyResources(this.groupCb, "groupCb");
            this.groupCb.Checked = true;
            this.groupCb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.groupCb.Name = "groupCb";
            this.groupCb.UseVisualStyleBackColor = true;
            // 
            // outputLbl
            // 
            resources.ApplyResources(this.outputLbl, "outputLbl");
            this.outputLbl.Name = "outputLbl";
            // 
            // fromCB
            // 
            this.fromCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fromCB.FormattingEnabled = true;
            this.fromCB.Items.AddRange(new object[] {
            resources.GetString("fromCB.Items"),
            resources.GetString("fromCB.Items1"),
            resources.GetString("fromCB.Items2")});
            resources.ApplyResources(this.fromCB, "fromCB");
            this.fromCB.Name = "fromCB";
            // 
            // toCB
            // 
            this.toCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toCB.FormattingEnabled = true;
            this.toCB.Items.AddRange(new object[] {
            resources.GetString("toCB.Items"),
            resources.GetString("toCB.Items1"),
            resources.GetString("toCB.Items2"),
            resources.GetString("toCB.Items3"),
            resources.GetString("toCB.Items4")});
            resources.ApplyResources(this.toCB, "toCB");
            this.toCB.Name = "toCB";
            // 
            // toLbl
            // 
            resources.ApplyResources(this.toLbl, "toLbl");
            this.toLbl.Name = "toLbl";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.listingTab);
            this.tabControl1.Controls.Add(this.outputTab);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // listingTab
            // 
            this.listingTab.Controls.Add(this.resultListView);
            resources.ApplyResources(this.listingTab, "listingTab");
            this.listingTab.Name = "listingTab";
            this.listingTab.UseVisualStyleBackColor = true;
            // 
            // resultListView
            // 
            resources.ApplyResources(this.resultListView, "resultListView");
            this.resultListView.CheckBoxes = true;
            this.resultListView.FullRowSelect = true;
            this.resultListView.Name = "resultListView";
            this.resultListView.View = System.Windows.Forms.View.Details;
            // 
            // outputTab
            // 
            this.outputTab.Controls.Add(this.outTxt);
            resources.ApplyResources(this.outputTab, "outputTab");
            this.outputTab.Name = "outputTab";
            this.outputTab.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AcceptButton = this.part_button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toCB);
            this.Controls.Add(this.toLbl);
            this.Controls.Add(this.fromCB);
            this.Controls.Add(this.outputLbl);
            this.Controls.Add(this.groupCb);
            this.Controls.Add(this.copy_button);
            this.Controls.Add(this.clear_button);
            this.Controls.Add(this.part_button);
            this.Controls.Add(this.inputTxt);
            this.Controls.Add(this.inputLbl);
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.listingTab.ResumeLayout(false);
            this.outputTab.ResumeLayout(false);
            this.outputTab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region _Fields_

        private IContainer components;
        private Label inputLbl;
        private TextBox inputTxt;
        private TextBox outTxt;
        private Button clear_button;
        private Button copy_button;
        private Button part_button;
        private CheckBox groupCb;
        private Label outputLbl;
        private ComboBox fromCB;
        private ComboBox toCB;
        private Label toLbl;
        private TabControl tabControl1;
        private TabPage listingTab;
        private ListView resultListView;
        private TabPage outputTab;

        #endregion _Fields_
    }
}
