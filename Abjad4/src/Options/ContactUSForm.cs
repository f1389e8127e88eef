using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Abjad4.Update;
using System.Management;
using System.Web;

namespace Abjad4.Options
{
    public class ContactUSForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.TextBox txt_EMail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Description;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Timer timer1;

        UpdateSoapClient client = new UpdateSoapClient();
        #region Core

        public ContactUSForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void ContactUSForm_Load(object sender, EventArgs e)
        {
            if (Global.ClsGlobal.GetAbjadUserId(App.SettingsStore.GetLoginName()) > 0)
            {
                txt_Name.Text = Global.ClsGlobal.GetAbjadUserName(App.SettingsStore.GetLoginName());
                txt_EMail.Enabled = true;
                txt_Description.Enabled = true;
                btn_Ok.Enabled = true;
            }
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            txt_EMail.BackColor = Color.FromKnownColor(KnownColor.Control);
            txt_Description.BackColor = Color.FromKnownColor(KnownColor.Control);

            if (string.IsNullOrEmpty(txt_EMail.Text.Trim()))
            {
                txt_EMail.BackColor = Color.LightPink;
                txt_EMail.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txt_Description.Text.Trim()))
            {
                txt_Description.BackColor = Color.LightPink;
                txt_Description.Focus();
                return;
            }
            btn_Ok.Enabled = false;

            try
            {
                string eMail = txt_EMail.Text.Trim();
                String strMessage = GetSystemInfo();
                strMessage += "<br>";

                if (this.RightToLeft == RightToLeft.Yes)
                {
                    strMessage += "<hr> <br> <font dir=\"RTL\">";
                }
                else
                {
                    strMessage += "<hr> <br> <font>";
                }

                strMessage += HttpUtility.HtmlEncode(txt_Description.Text.Trim());
                strMessage += "\n";
                strMessage = strMessage.Replace("\n", "<br>");

                eMail = HttpUtility.HtmlEncode(eMail);

                if (client.ContactUS(Global.ClsGlobal.GetAbjadUserName(App.SettingsStore.GetLoginName()), "", eMail, "", strMessage))
                {
                    MessageBox.Show(Global.ClsGlobal.MessageShowText());
                    btn_Ok.Enabled = false;
                    timer1.Enabled = true;
                }
                else
                {
                    MessageBox.Show(Global.ClsGlobal.MessageSendText());
                    btn_Ok.Enabled = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Global.ClsGlobal.MessageSendText());
                btn_Ok.Enabled = true;
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            btn_Ok.Enabled = true;
            timer1.Enabled = false;
            this.Close();
        }
        #endregion

        #region Other

        private string GetSystemInfo()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendLine("UUID: " + GetComputerInfo("Win32_ComputerSystemProduct", "UUID", false));
            strBuilder.AppendLine("Total Physical Memory: " + (Convert.ToInt64(GetComputerInfo("Win32_OperatingSystem", "TotalVisibleMemorySize", true)) / 1024) + " MB");

            strBuilder.AppendLine(String.Concat(new string[]
			{
				"Display: ",
				GetComputerInfo("Win32_VideoController", "Caption", false),
				" , ",
				Screen.PrimaryScreen.Bounds.Width.ToString(),
				" x ",
				Screen.PrimaryScreen.Bounds.Height.ToString(),
				" , ",
				Screen.PrimaryScreen.BitsPerPixel.ToString()
			}));

            strBuilder.AppendLine("Machine Name: " + Environment.MachineName);
            strBuilder.AppendLine();
            strBuilder.AppendLine("OS: " + Environment.OSVersion.VersionString + " /-/ " + "Service Pack: " + Environment.OSVersion.ServicePack);
            strBuilder.AppendLine("Is x64 Operating System: " + Environment.Is64BitOperatingSystem.ToString());
            strBuilder.AppendLine("Is x64 Process: " + Environment.Is64BitProcess.ToString());
            strBuilder.AppendLine(App.TextFormatter.ApplicationName(this.ProductName, "     ", this.ProductVersion));
            return strBuilder.ToString();
        }
        private string GetComputerInfo(string className, string property, bool isSum)
        {
            string value = "";
            {
                long sum = 0;
                ManagementClass managementClass = new ManagementClass(className);
                ManagementObjectCollection instances = managementClass.GetInstances();
                foreach (ManagementObject instance in instances)
                {
                    try
                    {
                        value = instance[property].ToString();
                        if (isSum)
                        {
                            sum += Convert.ToInt64((instance[property]).ToString());
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch { }
                }
                if (isSum)
                {
                    value = sum.ToString();
                }
            }
            return value;
        }
        private void txt_EMail_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_EMail.Text))
            {
                txt_EMail.BackColor = Color.LightPink;
                return;
            }
            txt_EMail.BackColor = Color.FromKnownColor(KnownColor.Window);
        }
        private void txt_Description_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_Description.Text))
            {
                txt_Description.BackColor = Color.LightPink;
                return;
            }
            txt_Description.BackColor = Color.FromKnownColor(KnownColor.Window);
        }
        internal void SetFields(string Email, string Description)
        {
            txt_EMail.Text = Email;
            txt_Description.Text = Description;
        }
        #endregion

        #region Designer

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactUSForm));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.txt_EMail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Description = new System.Windows.Forms.TextBox();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // txt_Name
            // 
            resources.ApplyResources(this.txt_Name, "txt_Name");
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.ReadOnly = true;
            // 
            // txt_EMail
            // 
            resources.ApplyResources(this.txt_EMail, "txt_EMail");
            this.txt_EMail.Name = "txt_EMail";
            this.txt_EMail.TextChanged += new System.EventHandler(this.txt_EMail_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // txt_Description
            // 
            resources.ApplyResources(this.txt_Description, "txt_Description");
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.TextChanged += new System.EventHandler(this.txt_Description_TextChanged);
            // 
            // btn_Ok
            // 
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ContactUSForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = App.BackgroundResources.GetBackgroundImage();
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.txt_Description);
            this.Controls.Add(this.txt_EMail);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ContactUSForm";
            this.Load += new System.EventHandler(this.ContactUSForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
