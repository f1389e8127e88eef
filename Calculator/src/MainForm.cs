/*
 * A big-integer calculator window: keypad clicks and key presses both become string tokens for
 * AddDigitOrOperation, which either edits the digits shown in txt_number or calls Process. Process
 * applies the pending operator to the running total and the shown number, then writes the total
 * back to the text box. Because each operator is stored only after Process runs, an operator takes
 * effect at the next operator or equals press. On load, the result of the license check enables a
 * one-minute timer that clears the calculator and shows a message, and hides the Copy button.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Drawing;
using System.Windows.Forms;
using CommonUtil;
using Interfaces;

namespace Calculator
{
    public class MainForm:IAppForm
    {
        public MainForm()
        {
            InitializeComponent();

            this.Text = AppUtil.GetTitle();
        }

//  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --

        string _operator="";

        /// <summary>
        /// Running result: Process reads and replaces it, the one-step keys (Sqrt, fractions,
        /// log10) rewrite it, and Clear resets it to zero.
        /// </summary>
        BigInteger total = new BigInteger(0);
        /// <summary>
        /// The setter copies the operator to lbl_operator so the label shows the pending operation;
        /// _operator is assigned only through here.
        /// </summary>
        String OperatorName
        {
            get
            {
                return _operator;
            }
            set
            {
                _operator = value;
                lbl_operator.Text = _operator;
            }
        }

        /// <summary>
        /// The form is disabled and DoEvents lets the wait cursor paint before a potentially slow
        /// BigInteger step; exceptions from parsing, division by zero or log overflow are caught,
        /// so the form is always re-enabled afterward.
        /// </summary>
        void Process()
        {
            this.Enabled = false;
            this.UseWaitCursor = true;

            Application.DoEvents();

            BigInteger operand = new BigInteger(0);
            try
            {
                // An empty entry counts as zero, so pressing "=" right after "+" adds 0.
                if (string.IsNullOrEmpty(txt_number.Text))
                {
                    // Empty
                    operand = new BigInteger(0);
                }
                else
                {
                    // Not empty
                    operand = BigInteger.Parse(txt_number.Text);
                }

                // Example: total 7, operator "-", text "3" gives total 4, and the text box then
                // shows "4".
                if (OperatorName == "+")
                {
                    total = total + operand;
                }
                else if (OperatorName == "-")
                {
                    total = total - operand;
                }
                else if (OperatorName == "*")
                {
                    total = total * operand;
                }
                else if (OperatorName == "/")
                {
                    total = total / operand;
                }
                else if (OperatorName == "^")
                {
                    int exponent = 0;
                    // The exponent must fit in an int; a larger one shows "Error!" and leaves
                    // total unchanged, while a negative one makes Pow throw, which is reported by
                    // the catch below.
                    if (int.TryParse(operand.ToString(), out exponent))
                    {
                        total = BigInteger.Pow(total, exponent);
                    }
                    else
                    {
                        MessageBox.Show("Error!");
                    }
                }
                else if (OperatorName == "%")
                {
                    total = total % operand;
                }
                else if (OperatorName == "log")
                {
                    // BigInteger.Log returns a double, and the cast truncates toward zero; a NaN
                    // or infinite result makes the cast throw OverflowException, which is caught.
                    total = (BigInteger)BigInteger.Log(total, (double)operand);
                }
                else if (OperatorName == "")
                {
                    // With no pending operator, the shown number becomes the total, which is how
                    // the first operand is loaded.
                    total = operand;
                }
                
                txt_number.Text = total.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error! " + ex.Message);   
            }

            this.Enabled = true;
            this.UseWaitCursor = false;

            Application.DoEvents();
        }




#region Event-Handlers
        void KeypadBtn_Click(object sender, EventArgs e){
            AddDigitOrOperation(((Button)sender).Tag.ToString());
        }


        void AddDigitOrOperation(string input)
        {
            switch (input)
            {
                case "0":
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                case "7":
                case "8":
                case "9":
                    // Appending and then trimming leading zeros means a lone "0" press leaves the
                    // text empty, while "1" then "0" gives "10".
                    txt_number.Text = txt_number.Text + input;
                    txt_number.Text = txt_number.Text.TrimStart(new char[]{'0'});
                    break;
                case "+":
                case "-":
                case "*":
                case "/":
                case "^":
                case "%":
                case "log":
                    // Process runs before the new operator is stored, so "2 + 3 *" folds 2+3 into
                    // total 5 before "*" becomes pending.
                    Process();
                    OperatorName=input;
                    txt_number.Text="";
                    break;
                case "=":
                    // Clearing the operator afterward means a second "=" just reloads the shown
                    // total instead of repeating the last operation.
                    Process();
                    OperatorName="";
                    break;
                case "Sqrt":
                    Process();
                    OperatorName="";
                    // Negative totals are left unchanged. Trace for 10: root 10, next 5; root 5,
                    // next 3; root 3, next 3 stops, giving 3. For 0, next is 0, so the loop never
                    // divides.
                    if (total >= 0)
                    {
                        // Newton's steps on whole numbers give the exact floor at any size.
                        BigInteger root = total, next = (total + 1) / 2;
                        while (next < root)
                        {
                            root = next;
                            next = (root + total / root) / 2;
                        }
                        total = root;
                    }
                    txt_number.Text = total.ToString();
                    break;
                case "+/-":
                    // Only the text is toggled; total changes when the next Process parses it.
                    // Empty text becomes "-".
                    if( txt_number.Text.Length > 0 && txt_number.Text.First() == '-' )
                    {
                        txt_number.Text = txt_number.Text.Substring(1);
                    }
                    else
                    {
                        txt_number.Text = "-" + txt_number.Text;
                    }
                    break;
                case "1/2":
                case "1/3":
                case "1/4":
                case "2/3":
                case "3/4":
                case "1/5":
                    Process();
                    OperatorName="";
                    // The first and last characters of the tag are parsed as the numerator and
                    // denominator. Multiplying first keeps precision: total 10 with "2/3" gives
                    // 20/3 = 6.
                    total = total * int.Parse(input.First().ToString()) / int.Parse(input.Last().ToString());
                    txt_number.Text=total.ToString();
                    break;
                case "log10":
                    Process();
                    OperatorName="";
                    // Only positive totals are transformed, and the result is truncated: 999 gives
                    // 2.99… and becomes 2.
                    if (total > 0)
                    {
                        total = (BigInteger)BigInteger.Log10(total);
                    }
                    txt_number.Text=total.ToString();
                    break;
                case "Clear":
                    // OperatorName is not reset, so a pending operator survives a clear.
                    total=new BigInteger(0);
                    txt_number.Text="";
                    break;
            }
        }
#endregion

//  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --

#region Event-Handlers
        void KeyPressed(object sender, KeyPressEventArgs key)
        {
            // KeyPreview lets the form see keys first; Enter maps to "=", and characters matching
            // no case in the switch do nothing.
            if (key.KeyChar == (char)Keys.Enter)
            {
                this.AddDigitOrOperation("=");
            }
            else
            {
                AddDigitOrOperation(key.KeyChar.ToString());
            }
        }
#endregion

//  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --


#region Event-Handlers
        void CopyBtn_Click(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(txt_number.Text))
            {
                // The guard skips the copy when there is no text, because Clipboard.SetText
                // rejects an empty string.
                Clipboard.SetText(txt_number.Text);
            }
        }
#endregion

//  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --

#region Event-Handlers
        void PasteBtn_Click(object sender, EventArgs e)
        {
            BigInteger value;
            // Only text that parses as a BigInteger replaces the display, and it is re-serialized,
            // so surrounding whitespace or a leading "+" disappears.
            if(BigInteger.TryParse(Clipboard.GetText(), out value))
            {
                txt_number.Text = value.ToString();
            }
        }
#endregion


//  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --

#region Event-Handlers

        void BackBtn_Click(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(txt_number.Text))
            {
                // Only the last character of the display is removed; total is untouched.
                txt_number.Text = txt_number.Text.Substring(0, txt_number.Text.Length - 1);
            }
        }

        void ClearBtn_Click(object sender, EventArgs e)
        {
            AddDigitOrOperation("Clear");
        }
        
        void tmr_refresh_Tick(object sender, EventArgs e)
        {
            // Fires every 60000 ms while the timer is enabled, wiping both total and entry.
            AddDigitOrOperation("Clear");
            MessageBox.Show(AppUtil.GetTrialMessage());
        }

        void MainForm_Load(object sender, EventArgs e)
        {
            // The copy button is hidden exactly when the timer runs.
            tmr_refresh.Enabled = Program.License.GetFeature("Calculator").IsTrial("Calculator");
            btn_copy.Visible=(tmr_refresh.Enabled ? false : true);
        }
#endregion

//  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --  --

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each keypad button's Tag is the token passed to AddDigitOrOperation, so a new key needs
        /// a matching case there; txt_number is read-only, so the display changes only through
        /// these handlers.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_sign = new Button();
            this.btn_threeQuarters = new Button();
            this.btn_half = new Button();
            this.btn_quarter = new Button();
            this.btn_fifth = new Button();
            this.btn_twoThirds = new Button();
            this.btn_third = new Button();
            this.btn_paste = new Button();
            this.btn_copy = new Button();
            this.btn_back = new Button();
            this.btn_clear = new Button();
            this.btn_sqrt = new Button();
            this.btn_log10 = new Button();
            this.btn_log = new Button();
            this.btn_mod = new Button();
            this.btn_pow = new Button();
            this.lbl_operator = new Label();
            this.btn_equals = new Button();
            this.btn_add = new Button();
            this.btn_sub = new Button();
            this.btn_mul = new Button();
            this.btn_div = new Button();
            this.btn_0 = new Button();
            this.btn_9 = new Button();
            this.btn_8 = new Button();
            this.btn_7 = new Button();
            this.btn_6 = new Button();
            this.btn_5 = new Button();
            this.btn_4 = new Button();
            this.btn_3 = new Button();
            this.btn_2 = new Button();
            this.btn_1 = new Button();
            this.txt_number = new TextBox();
            this.tmr_refresh = new Timer(this.components);
            this.SuspendLayout();
            // 
            // btn_sign
            // 
            this.btn_sign.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_sign.Location = new Point(70, 302);
            this.btn_sign.Margin = new Padding(2);
            this.btn_sign.Name = "btn_sign";
            this.btn_sign.Size = new Size(58, 34);
            this.btn_sign.TabIndex = 0;
            this.btn_sign.Tag = "+/-";
            this.btn_sign.Text = "+/-";
            this.btn_sign.UseVisualStyleBackColor = true;
            this.btn_sign.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_threeQuarters
            // 
            this.btn_threeQuarters.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_threeQuarters.Location = new Point(256, 226);
            this.btn_threeQuarters.Margin = new Padding(2);
            this.btn_threeQuarters.Name = "btn_threeQuarters";
            this.btn_threeQuarters.Size = new Size(58, 34);
            this.btn_threeQuarters.TabIndex = 1;
            this.btn_threeQuarters.Tag = "3/4";
            this.btn_threeQuarters.Text = "3/4";
            this.btn_threeQuarters.UseVisualStyleBackColor = true;
            this.btn_threeQuarters.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_half
            // 
            this.btn_half.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_half.Location = new Point(8, 150);
            this.btn_half.Margin = new Padding(2);
            this.btn_half.Name = "btn_half";
            this.btn_half.Size = new Size(58, 34);
            this.btn_half.TabIndex = 2;
            this.btn_half.Tag = "1/2";
            this.btn_half.Text = "1/2";
            this.btn_half.UseVisualStyleBackColor = true;
            this.btn_half.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_quarter
            // 
            this.btn_quarter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_quarter.Location = new Point(132, 150);
            this.btn_quarter.Margin = new Padding(2);
            this.btn_quarter.Name = "btn_quarter";
            this.btn_quarter.Size = new Size(58, 34);
            this.btn_quarter.TabIndex = 3;
            this.btn_quarter.Tag = "1/4";
            this.btn_quarter.Text = "1/4";
            this.btn_quarter.UseVisualStyleBackColor = true;
            this.btn_quarter.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_fifth
            // 
            this.btn_fifth.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_fifth.Location = new Point(256, 264);
            this.btn_fifth.Margin = new Padding(2);
            this.btn_fifth.Name = "btn_fifth";
            this.btn_fifth.Size = new Size(58, 34);
            this.btn_fifth.TabIndex = 4;
            this.btn_fifth.Tag = "1/5";
            this.btn_fifth.Text = "1/5";
            this.btn_fifth.UseVisualStyleBackColor = true;
            this.btn_fifth.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_twoThirds
            // 
            this.btn_twoThirds.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_twoThirds.Location = new Point(256, 188);
            this.btn_twoThirds.Margin = new Padding(2);
            this.btn_twoThirds.Name = "btn_twoThirds";
            this.btn_twoThirds.Size = new Size(58, 34);
            this.btn_twoThirds.TabIndex = 5;
            this.btn_twoThirds.Tag = "2/3";
            this.btn_twoThirds.Text = "2/3";
            this.btn_twoThirds.UseVisualStyleBackColor = true;
            this.btn_twoThirds.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_third
            // 
            this.btn_third.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_third.Location = new Point(70, 150);
            this.btn_third.Margin = new Padding(2);
            this.btn_third.Name = "btn_third";
            this.btn_third.Size = new Size(58, 34);
            this.btn_third.TabIndex = 6;
            this.btn_third.Tag = "1/3";
            this.btn_third.Text = "1/3";
            this.btn_third.UseVisualStyleBackColor = true;
            this.btn_third.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_paste
            // 
            this.btn_paste.Location = new Point(8, 8);
            this.btn_paste.Margin = new Padding(2);
            this.btn_paste.Name = "btn_paste";
            this.btn_paste.Size = new Size(75, 26);
            this.btn_paste.TabIndex = 7;
            this.btn_paste.Tag = "";
            this.btn_paste.Text = "Paste";
            this.btn_paste.UseVisualStyleBackColor = true;
            this.btn_paste.Click += new EventHandler(this.PasteBtn_Click);
            // 
            // btn_copy
            // 
            this.btn_copy.Location = new Point(87, 8);
            this.btn_copy.Margin = new Padding(2);
            this.btn_copy.Name = "btn_copy";
            this.btn_copy.Size = new Size(75, 26);
            this.btn_copy.TabIndex = 8;
            this.btn_copy.Tag = "";
            this.btn_copy.Text = "Copy";
            this.btn_copy.UseVisualStyleBackColor = true;
            this.btn_copy.Click += new EventHandler(this.CopyBtn_Click);
            // 
            // btn_back
            // 
            this.btn_back.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_back.Location = new Point(70, 112);
            this.btn_back.Margin = new Padding(2);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new Size(58, 34);
            this.btn_back.TabIndex = 9;
            this.btn_back.Tag = "Back";
            this.btn_back.Text = "Back";
            this.btn_back.UseVisualStyleBackColor = true;
            this.btn_back.Click += new EventHandler(this.BackBtn_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_clear.Location = new Point(8, 112);
            this.btn_clear.Margin = new Padding(2);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new Size(58, 34);
            this.btn_clear.TabIndex = 10;
            this.btn_clear.Tag = "C";
            this.btn_clear.Text = "C";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new EventHandler(this.ClearBtn_Click);
            // 
            // btn_sqrt
            // 
            this.btn_sqrt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_sqrt.Location = new Point(132, 112);
            this.btn_sqrt.Margin = new Padding(2);
            this.btn_sqrt.Name = "btn_sqrt";
            this.btn_sqrt.Size = new Size(58, 34);
            this.btn_sqrt.TabIndex = 11;
            this.btn_sqrt.Tag = "Sqrt";
            this.btn_sqrt.Text = "Sqrt";
            this.btn_sqrt.UseVisualStyleBackColor = true;
            this.btn_sqrt.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_log10
            // 
            this.btn_log10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_log10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_log10.Location = new Point(256, 150);
            this.btn_log10.Margin = new Padding(2);
            this.btn_log10.Name = "btn_log10";
            this.btn_log10.Size = new Size(58, 34);
            this.btn_log10.TabIndex = 12;
            this.btn_log10.Tag = "log10";
            this.btn_log10.Text = "log10";
            this.btn_log10.UseVisualStyleBackColor = true;
            this.btn_log10.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_log
            // 
            this.btn_log.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_log.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_log.Location = new Point(194, 150);
            this.btn_log.Margin = new Padding(2);
            this.btn_log.Name = "btn_log";
            this.btn_log.Size = new Size(58, 34);
            this.btn_log.TabIndex = 13;
            this.btn_log.Tag = "log";
            this.btn_log.Text = "log";
            this.btn_log.UseVisualStyleBackColor = true;
            this.btn_log.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_mod
            // 
            this.btn_mod.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_mod.Location = new Point(256, 112);
            this.btn_mod.Margin = new Padding(2);
            this.btn_mod.Name = "btn_mod";
            this.btn_mod.Size = new Size(58, 34);
            this.btn_mod.TabIndex = 14;
            this.btn_mod.Tag = "%";
            this.btn_mod.Text = "%";
            this.btn_mod.UseVisualStyleBackColor = true;
            this.btn_mod.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_pow
            // 
            this.btn_pow.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_pow.Location = new Point(194, 112);
            this.btn_pow.Margin = new Padding(2);
            this.btn_pow.Name = "btn_pow";
            this.btn_pow.Size = new Size(58, 34);
            this.btn_pow.TabIndex = 15;
            this.btn_pow.Tag = "^";
            this.btn_pow.Text = "^";
            this.btn_pow.UseVisualStyleBackColor = true;
            this.btn_pow.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // lbl_operator
            // 
            this.lbl_operator.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_operator.Location = new Point(256, 8);
            this.lbl_operator.Name = "lbl_operator";
            this.lbl_operator.Size = new Size(58, 26);
            this.lbl_operator.TabIndex = 16;
            this.lbl_operator.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_equals
            // 
            this.btn_equals.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_equals.Location = new Point(256, 302);
            this.btn_equals.Margin = new Padding(2);
            this.btn_equals.Name = "btn_equals";
            this.btn_equals.Size = new Size(58, 34);
            this.btn_equals.TabIndex = 17;
            this.btn_equals.Tag = "=";
            this.btn_equals.Text = "=";
            this.btn_equals.UseVisualStyleBackColor = true;
            this.btn_equals.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_add
            // 
            this.btn_add.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_add.Location = new Point(194, 302);
            this.btn_add.Margin = new Padding(2);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(58, 34);
            this.btn_add.TabIndex = 18;
            this.btn_add.Tag = "+";
            this.btn_add.Text = "+";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_sub
            // 
            this.btn_sub.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_sub.Location = new Point(194, 264);
            this.btn_sub.Margin = new Padding(2);
            this.btn_sub.Name = "btn_sub";
            this.btn_sub.Size = new Size(58, 34);
            this.btn_sub.TabIndex = 19;
            this.btn_sub.Tag = "-";
            this.btn_sub.Text = "-";
            this.btn_sub.UseVisualStyleBackColor = true;
            this.btn_sub.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_mul
            // 
            this.btn_mul.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_mul.Location = new Point(194, 226);
            this.btn_mul.Margin = new Padding(2);
            this.btn_mul.Name = "btn_mul";
            this.btn_mul.Size = new Size(58, 34);
            this.btn_mul.TabIndex = 20;
            this.btn_mul.Tag = "*";
            this.btn_mul.Text = "*";
            this.btn_mul.UseVisualStyleBackColor = true;
            this.btn_mul.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_div
            // 
            this.btn_div.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_div.Location = new Point(194, 188);
            this.btn_div.Margin = new Padding(2);
            this.btn_div.Name = "btn_div";
            this.btn_div.Size = new Size(58, 34);
            this.btn_div.TabIndex = 21;
            this.btn_div.Tag = "/";
            this.btn_div.Text = "/";
            this.btn_div.UseVisualStyleBackColor = true;
            this.btn_div.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_0
            // 
            this.btn_0.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_0.Location = new Point(8, 302);
            this.btn_0.Margin = new Padding(2);
            this.btn_0.Name = "btn_0";
            this.btn_0.Size = new Size(58, 34);
            this.btn_0.TabIndex = 22;
            this.btn_0.Tag = "0";
            this.btn_0.Text = "0";
            this.btn_0.UseVisualStyleBackColor = true;
            this.btn_0.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_9
            // 
            this.btn_9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_9.Location = new Point(132, 188);
            this.btn_9.Margin = new Padding(2);
            this.btn_9.Name = "btn_9";
            this.btn_9.Size = new Size(58, 34);
            this.btn_9.TabIndex = 23;
            this.btn_9.Tag = "9";
            this.btn_9.Text = "9";
            this.btn_9.UseVisualStyleBackColor = true;
            this.btn_9.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_8
            // 
            this.btn_8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_8.Location = new Point(70, 188);
            this.btn_8.Margin = new Padding(2);
            this.btn_8.Name = "btn_8";
            this.btn_8.Size = new Size(58, 34);
            this.btn_8.TabIndex = 24;
            this.btn_8.Tag = "8";
            this.btn_8.Text = "8";
            this.btn_8.UseVisualStyleBackColor = true;
            this.btn_8.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_7
            // 
            this.btn_7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_7.Location = new Point(8, 188);
            this.btn_7.Margin = new Padding(2);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new Size(58, 34);
            this.btn_7.TabIndex = 25;
            this.btn_7.Tag = "7";
            this.btn_7.Text = "7";
            this.btn_7.UseVisualStyleBackColor = true;
            this.btn_7.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_6
            // 
            this.btn_6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_6.Location = new Point(132, 226);
            this.btn_6.Margin = new Padding(2);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new Size(58, 34);
            this.btn_6.TabIndex = 26;
            this.btn_6.Tag = "6";
            this.btn_6.Text = "6";
            this.btn_6.UseVisualStyleBackColor = true;
            this.btn_6.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_5
            // 
            this.btn_5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_5.Location = new Point(70, 226);
            this.btn_5.Margin = new Padding(2);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new Size(58, 34);
            this.btn_5.TabIndex = 27;
            this.btn_5.Tag = "5";
            this.btn_5.Text = "5";
            this.btn_5.UseVisualStyleBackColor = true;
            this.btn_5.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_4
            // 
            this.btn_4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_4.Location = new Point(8, 226);
            this.btn_4.Margin = new Padding(2);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new Size(58, 34);
            this.btn_4.TabIndex = 28;
            this.btn_4.Tag = "4";
            this.btn_4.Text = "4";
            this.btn_4.UseVisualStyleBackColor = true;
            this.btn_4.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_3
            // 
            this.btn_3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_3.Location = new Point(132, 264);
            this.btn_3.Margin = new Padding(2);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new Size(58, 34);
            this.btn_3.TabIndex = 29;
            this.btn_3.Tag = "3";
            this.btn_3.Text = "3";
            this.btn_3.UseVisualStyleBackColor = true;
            this.btn_3.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_2
            // 
            this.btn_2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_2.Location = new Point(70, 264);
            this.btn_2.Margin = new Padding(2);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new Size(58, 34);
            this.btn_2.TabIndex = 30;
            this.btn_2.Tag = "2";
            this.btn_2.Text = "2";
            this.btn_2.UseVisualStyleBackColor = true;
            this.btn_2.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // btn_1
            // 
            this.btn_1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_1.Location = new Point(8, 264);
            this.btn_1.Margin = new Padding(2);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new Size(58, 34);
            this.btn_1.TabIndex = 31;
            this.btn_1.Tag = "1";
            this.btn_1.Text = "1";
            this.btn_1.UseVisualStyleBackColor = true;
            this.btn_1.Click += new EventHandler(this.KeypadBtn_Click);
            // 
            // txt_number
            // 
            this.txt_number.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_number.BackColor = Color.FromArgb(224, 255, 224);
            this.txt_number.ForeColor = Color.Black;
            this.txt_number.Location = new Point(8, 40);
            this.txt_number.Margin = new Padding(2);
            this.txt_number.Multiline = true;
            this.txt_number.Name = "txt_number";
            this.txt_number.ReadOnly = true;
            this.txt_number.ScrollBars = ScrollBars.Vertical;
            this.txt_number.Size = new Size(306, 64);
            this.txt_number.TabIndex = 32;
            // 
            // tmr_refresh
            // 
            this.tmr_refresh.Interval = 60000;
            this.tmr_refresh.Tick += new EventHandler(this.tmr_refresh_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(322, 344);
            this.Controls.Add(this.btn_sign);
            this.Controls.Add(this.btn_threeQuarters);
            this.Controls.Add(this.btn_half);
            this.Controls.Add(this.btn_quarter);
            this.Controls.Add(this.btn_fifth);
            this.Controls.Add(this.btn_twoThirds);
            this.Controls.Add(this.btn_third);
            this.Controls.Add(this.btn_paste);
            this.Controls.Add(this.btn_copy);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.btn_sqrt);
            this.Controls.Add(this.btn_log10);
            this.Controls.Add(this.btn_log);
            this.Controls.Add(this.btn_mod);
            this.Controls.Add(this.btn_pow);
            this.Controls.Add(this.lbl_operator);
            this.Controls.Add(this.btn_equals);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_sub);
            this.Controls.Add(this.btn_mul);
            this.Controls.Add(this.btn_div);
            this.Controls.Add(this.btn_0);
            this.Controls.Add(this.btn_9);
            this.Controls.Add(this.btn_8);
            this.Controls.Add(this.btn_7);
            this.Controls.Add(this.btn_6);
            this.Controls.Add(this.btn_5);
            this.Controls.Add(this.btn_4);
            this.Controls.Add(this.btn_3);
            this.Controls.Add(this.btn_2);
            this.Controls.Add(this.btn_1);
            this.Controls.Add(this.txt_number);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular);
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Calculator";
            this.Load += new EventHandler(this.MainForm_Load);
            this.KeyPress += new KeyPressEventHandler(this.KeyPressed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        System.ComponentModel.IContainer components;
        Button btn_sign;
        Button btn_threeQuarters;
        Button btn_half;
        Button btn_quarter;
        Button btn_fifth;
        Button btn_twoThirds;
        Button btn_third;
        Button btn_paste;
        Button btn_copy;
        Button btn_back;
        Button btn_clear;
        Button btn_sqrt;
        Button btn_log10;
        Button btn_log;
        Button btn_mod;
        Button btn_pow;
        Label lbl_operator;
        Button btn_equals;
        Button btn_add;
        Button btn_sub;
        Button btn_mul;
        Button btn_div;
        Button btn_0;
        Button btn_9;
        Button btn_8;
        Button btn_7;
        Button btn_6;
        Button btn_5;
        Button btn_4;
        Button btn_3;
        Button btn_2;
        Button btn_1;
        TextBox txt_number;
        Timer tmr_refresh;
	}
}
