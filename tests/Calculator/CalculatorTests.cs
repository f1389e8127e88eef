using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Interfaces;
using Xunit;

namespace Abjad4.Tests.CalculatorPlugin
{
    public class CalculatorTests : IDisposable
    {
        readonly Form form;

        // The plug-in as the host joins it: data and licence handed to App, then its form shown.
        public CalculatorTests()
        {
            var app = FormDriver.Plugin<Calculator.App>();
            form = app.AppForm;
            form.Show();
        }

        public void Dispose() { form.Dispose(); }

        string Shown { get { return form.Controls["txt_number"].Text; } }

        void Press(params string[] buttons)
        {
            foreach (string b in buttons) ((Button)form.Controls[b]).PerformClick();
        }

        void Type(string keys)
        {
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in keys) onKeyPress.Invoke(form, new object[] { new KeyPressEventArgs(c) });
        }

        // Runs the action, closing the message box it opens; returns the box's text (null if none).
        static string MessageOf(Action action)
        {
            string text = null;
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            closer.Start();
            action();
            closer.Dispose();
            return text;
        }

        [Fact]
        public void ComputesByButtonsAndKeys()
        {
            Assert.Equal("Calculator", form.Text);
            Press("btn_1", "btn_2", "btn_add", "btn_3", "btn_equals");
            Assert.Equal("15", Shown);
            Type("*4\r");
            Assert.Equal("60", Shown);
            Type("-8/4%5\r");
            Assert.Equal("3", Shown);
            Press("btn_clear", "btn_9", "btn_log", "btn_2", "btn_equals");
            Assert.Equal("3", Shown);
            Press("btn_clear", "btn_1", "btn_2", "btn_3", "btn_4", "btn_log10");
            Assert.Equal("3", Shown);
            Press("btn_sign", "btn_7", "btn_back", "btn_sub", "btn_2", "btn_equals");
            Assert.Equal("-5", Shown);
        }

        [Fact]
        public void TrialHidesCopyAndClearsTheDisplayWithItsMessageEachMinute()
        {
            Assert.False(form.Controls["btn_copy"].Visible);
            var timer = (Timer)form.GetType().GetField("tmr_refresh", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.True(timer.Enabled);
            Assert.Equal(60000, timer.Interval);
            Type("42");
            string message = MessageOf(() => typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty }));
            Assert.Equal(Calculator.AppUtil.GetTrialMessage(), message);
            Assert.Equal("", Shown);
        }

        [Fact]
        public void PowerIsExactAndRefusesExponentsOutOfRange()
        {
            Type("2^100\r");
            Assert.Equal("1267650600228229401496703205376", Shown);
            Press("btn_clear");
            Type("2^99999999999");
            Assert.Equal("Error!", MessageOf(() => Type("\r")));
            Assert.Equal("2", Shown);
            Type("^");
            Press("btn_1", "btn_sign");
            Assert.StartsWith("Error! ", MessageOf(() => Type("\r")));
            Assert.True(form.Enabled);
        }

        [Fact]
        public void RootFloorsAndLeavesNegativesAlone()
        {
            Type("17");
            Press("btn_sqrt");
            Assert.Equal("4", Shown);
            Press("btn_clear", "btn_9", "btn_sign", "btn_sqrt");
            Assert.Equal("-9", Shown);
            // Past the range of a double.
            Press("btn_clear");
            Type("10^400\r");
            Press("btn_sqrt");
            Assert.Equal("1" + new string('0', 200), Shown);
        }

        [Fact]
        public void FractionsMultiplyBeforeDividing()
        {
            Type("11");
            Press("btn_twoThirds");
            Assert.Equal("7", Shown);
            Press("btn_threeQuarters");
            Assert.Equal("5", Shown);
            Press("btn_fifth");
            Assert.Equal("1", Shown);
        }

        [Fact]
        public void PasteTakesOnlyANumber()
        {
            Type("7");
            Clipboard.SetText("abc");
            Press("btn_paste");
            Assert.Equal("7", Shown);
            Clipboard.SetText("-123456789012345678901234567890");
            Press("btn_paste");
            Assert.Equal("-123456789012345678901234567890", Shown);
        }
    }
}
