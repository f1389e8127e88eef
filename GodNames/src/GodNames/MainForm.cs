/*
 * Shows the plugin's window. The user enters text, picks an abjad method, sets two numeric limits
 * and may strip shadda; Calculate passes these to PluginStore.GetNameAbjadKabir and shows the
 * returned text, which Copy puts on the clipboard. The method list is bound to the shared
 * PluginStore.Plugins on load, so that list must be filled before the form is first shown. A user
 * close only clears and hides the form, so the instance App builds is reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
// To use this plugin add this 2 DLLs to your Abjad references .
using Interfaces;
using LicenseManager;
using Runtime;

namespace GodNames
{
    /// <summary>
    /// Main GUI form
    /// </summary>
    public class MainForm : IAppForm
    {
        private IContainer components;
        private CheckBox RemoveShaddah;
        private TextBox ResultText;
        private Label label1;
        private TextBox inputText;
        private Label label2;
        private ComboBox abjadList;
        private Label label3;
        private Button calcButton;
        private Label label4;
        private NumericUpDown ShortEst;
        private ProgressBar progress;
        private Button copyButton;
        private NumericUpDown LongEst;
        private Label label5;

        // The plugin that owns this form
        public App Plugin;

        public MainForm()
        {
            InitializeComponent();

            // Set Main form title
            Text = Strings.Name;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Set default Abjad
            abjadList.DataSource = PluginStore.Plugins;
            // Find gives null when no entry's trimmed name is "Gematria", and that null is what
            // gets assigned.
            abjadList.SelectedItem = PluginStore.Plugins.Find( delegate(AbjadPlugins t) { return t.Name.Trim() == "Gematria" ;});
        }

        // Hide window instead of close it
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as Windows shutting down, are let through so the form
            // really closes.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                ResultText.Text = "";
                inputText.Text = "";
                e.Cancel = true;
                Hide();
            }
        }

        // Calculate
        private void calcButton_Click(object sender, EventArgs e)
        {
            ResultText.Text = "";

            // if something goes wrong with Abjad plugin
            if (abjadList.SelectedItem == null) return;

            // The cast throws unless the bound AbjadPlugins items are IAbjad instances.
            IAbjad abjad = (IAbjad)abjadList.SelectedItem;

            string text = inputText.Text;
            if (RemoveShaddah.Checked) text = abjad.RemoveTashdid(text);

            // The calculation runs on the UI thread; hiding the button stops a second press, and
            // the bar is passed down to show progress.
            calcButton.Visible = false;
            progress.Visible = true;

            // The two spinners go in the positions where App passes LengthLimit and MaxLevel.
            ResultText.Text = PluginStore.GetNameAbjadKabir(text, (int)ShortEst.Value, (int)LongEst.Value, abjad, progress);

            calcButton.Visible = true;
            progress.Visible = false;

        }

        private void copyButton_Click(object sender, EventArgs e)
        {
            if (ResultText.Text != "")
                Clipboard.SetDataObject(ResultText.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            RemoveShaddah = new CheckBox();
            ResultText = new TextBox();
            label1 = new Label();
            inputText = new TextBox();
            label2 = new Label();
            abjadList = new ComboBox();
            label3 = new Label();
            calcButton = new Button();
            label4 = new Label();
            ShortEst = new NumericUpDown();
            progress = new ProgressBar();
            copyButton = new Button();
            LongEst = new NumericUpDown();
            label5 = new Label();
            ((ISupportInitialize)ShortEst).BeginInit();
            ((ISupportInitialize)LongEst).BeginInit();
            SuspendLayout();
            // 
            // RemoveShaddah
            // 
            resources.ApplyResources(RemoveShaddah, "RemoveShaddah");
            RemoveShaddah.BackColor = Color.Transparent;
            RemoveShaddah.Name = "RemoveShaddah";
            RemoveShaddah.UseVisualStyleBackColor = true;
            // 
            // ResultText
            // 
            resources.ApplyResources(ResultText, "ResultText");
            ResultText.Name = "ResultText";
            ResultText.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BackColor = Color.Transparent;
            label1.Name = "label1";
            // 
            // inputText
            // 
            resources.ApplyResources(inputText, "inputText");
            inputText.Name = "inputText";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.BackColor = Color.Transparent;
            label2.Name = "label2";
            // 
            // abjadList
            // 
            resources.ApplyResources(abjadList, "abjadList");
            abjadList.DropDownHeight = 200;
            abjadList.DropDownStyle = ComboBoxStyle.DropDownList;
            abjadList.FormattingEnabled = true;
            abjadList.Name = "abjadList";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.BackColor = Color.Transparent;
            label3.Name = "label3";
            // 
            // calcButton
            // 
            resources.ApplyResources(calcButton, "calcButton");
            calcButton.Name = "calcButton";
            calcButton.UseVisualStyleBackColor = true;
            calcButton.Click += new EventHandler(calcButton_Click);
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.BackColor = Color.Transparent;
            label4.Name = "label4";
            // 
            // ShortEst
            // 
            resources.ApplyResources(ShortEst, "ShortEst");
            ShortEst.Name = "ShortEst";
            // 
            // progress
            // 
            resources.ApplyResources(progress, "progress");
            progress.Name = "progress";
            // 
            // copyButton
            // 
            resources.ApplyResources(copyButton, "copyButton");
            copyButton.Name = "copyButton";
            copyButton.UseVisualStyleBackColor = true;
            copyButton.Click += new EventHandler(copyButton_Click);
            // 
            // LongEst
            // 
            resources.ApplyResources(LongEst, "LongEst");
            LongEst.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            LongEst.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            LongEst.Name = "LongEst";
            LongEst.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.BackColor = Color.Transparent;
            label5.Name = "label5";
            // 
            // MainForm
            // 
            AcceptButton = calcButton;
            AutoScaleMode = AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            Controls.Add(LongEst);
            Controls.Add(label5);
            Controls.Add(copyButton);
            Controls.Add(progress);
            Controls.Add(ShortEst);
            Controls.Add(label4);
            Controls.Add(calcButton);
            Controls.Add(RemoveShaddah);
            Controls.Add(ResultText);
            Controls.Add(label1);
            Controls.Add(inputText);
            Controls.Add(label2);
            Controls.Add(abjadList);
            Controls.Add(label3);
            Name = "MainForm";
            FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            Load += new EventHandler(MainForm_Load);
            ((ISupportInitialize)ShortEst).EndInit();
            ((ISupportInitialize)LongEst).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
