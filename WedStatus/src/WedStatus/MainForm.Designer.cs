using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WedStatus
{
	public partial class MainForm : Interfaces.IAppForm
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
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            first_word = new TextBox();
            last_word = new TextBox();
            next = new Button();
            picExit = new PictureBox();
            picNext = new PictureBox();
            l_picExit = new Label();
            l_picNext = new Label();
            ((ISupportInitialize)(picExit)).BeginInit();
            ((ISupportInitialize)(picNext)).BeginInit();
            base.SuspendLayout();
            label1.AutoSize = true;
            label1.Dock = DockStyle.Top;
            label1.Location = new System.Drawing.Point(0, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 14);
            label1.TabIndex = 8;
            label1.Text = "label1";
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(2, 31);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(69, 14);
            label2.TabIndex = 1;
            label2.Text = "متن نخست:";
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(2, 58);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(61, 14);
            label3.TabIndex = 2;
            label3.Text = "متن دوّم:";
            first_word.Location = new System.Drawing.Point(73, 28);
            first_word.Name = "first_word";
            first_word.Size = new System.Drawing.Size(180, 22);
            first_word.TabIndex = 1;
            first_word.TextChanged += new EventHandler(words_TextChanged);
            last_word.Location = new System.Drawing.Point(73, 54);
            last_word.Name = "last_word";
            last_word.Size = new System.Drawing.Size(180, 22);
            last_word.TabIndex = 2;
            last_word.TextChanged += new EventHandler(words_TextChanged);
            next.Location = new System.Drawing.Point(259, 54);
            next.Name = "next";
            next.Size = new System.Drawing.Size(38, 22);
            next.TabIndex = 3;
            next.Text = ">";
            next.UseVisualStyleBackColor = true;
            next.Click += new EventHandler(next_Click);
            picExit.Cursor = Cursors.Hand;
            picExit.Image = (System.Drawing.Image)StringResources.ResourceManager.GetObject("Exit");
            picExit.Location = new System.Drawing.Point(259, 84);
            picExit.Name = "picExit";
            picExit.Size = new System.Drawing.Size(24, 24);
            picExit.TabIndex = 4;
            picExit.TabStop = false;
            picNext.Cursor = Cursors.Hand;
            picNext.Image = (System.Drawing.Image)StringResources.ResourceManager.GetObject("Next");
            picNext.Location = new System.Drawing.Point(229, 84);
            picNext.Name = "picNext";
            picNext.Size = new System.Drawing.Size(24, 24);
            picNext.TabIndex = 5;
            picNext.TabStop = false;
            l_picExit.AutoSize = true;
            l_picExit.Location = new System.Drawing.Point(240, 111);
            l_picExit.Name = "l_picExit";
            l_picExit.Size = new System.Drawing.Size(44, 14);
            l_picExit.TabIndex = 6;
            l_picExit.Text = "خروج";
            l_picNext.AutoSize = true;
            l_picNext.Location = new System.Drawing.Point(212, 111);
            l_picNext.Name = "l_picNext";
            l_picNext.Size = new System.Drawing.Size(50, 14);
            l_picNext.TabIndex = 7;
            l_picNext.Text = "بعدی(F9)";
            AcceptButton = next;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(307, 147);
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            base.Controls.Add(l_picNext);
            base.Controls.Add(l_picExit);
            base.Controls.Add(picNext);
            base.Controls.Add(picExit);
            base.Controls.Add(next);
            base.Controls.Add(last_word);
            base.Controls.Add(first_word);
            base.Controls.Add(label3);
            base.Controls.Add(label2);
            base.Controls.Add(label1);
            base.Name = "MainForm";
            base.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            base.Load += new EventHandler(MainForm_Load);
            ((ISupportInitialize)(picExit)).EndInit();
            ((ISupportInitialize)(picNext)).EndInit();
            ResumeLayout(false);
            PerformLayout();
		}

	}
}
