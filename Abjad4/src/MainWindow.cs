using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Interfaces;

namespace Abjad4
{
    /// <summary>
    /// The main window: the host's screens open inside it, and its plug-in menu shows each loaded
    /// plug-in's form.
    /// </summary>
    public class MainWindow : Form
    {
        readonly MenuStrip menu = new MenuStrip();
        readonly ToolStripMenuItem toolsMenu = new ToolStripMenuItem("ابزارها");
        readonly ToolStripMenuItem pluginsMenu = new ToolStripMenuItem("افزونه‌ها");
        readonly Dictionary<Type, Form> screens = new Dictionary<Type, Form>();

        public MainWindow()
        {
            Text = "Abjad4";
            IsMdiContainer = true;
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(900, 680);
            WindowState = FormWindowState.Maximized;
            menu.Items.Add(toolsMenu);
            menu.Items.Add(pluginsMenu);
            MainMenuStrip = menu;
            Controls.Add(menu);

            AddScreen<Abjad.AbjadForm>("محاسبه‌گر ابجد");
            AddScreen<Quran.QuranForm>("قرآن کریم");
            AddScreen<Reader.ReaderForm>("خواننده");
            AddScreen<Abjad.DicSearchForm>("جستجو در واژه‌نامه");
            AddScreen<Options.OptionForm>("تنظیمات");
            AddScreen<Options.ContactUSForm>("تماس با ما");
            foreach (IAPP plugin in Data.Apps)
            {
                pluginsMenu.DropDownItems.Add(plugin.Name, plugin.Image, (s, e) => plugin.AppForm.Show());
            }
        }

        /// <summary>
        /// Adds a menu entry that opens the screen inside the main window, one at a time.
        /// </summary>
        void AddScreen<T>(string text) where T : Form, new()
        {
            toolsMenu.DropDownItems.Add(text, null, (s, e) => ShowScreen<T>());
        }

        public T ShowScreen<T>() where T : Form, new()
        {
            Form screen;
            if (!screens.TryGetValue(typeof(T), out screen) || screen.IsDisposed)
            {
                screen = new T();
                screen.MdiParent = this;
                screens[typeof(T)] = screen;
            }
            screen.Show();
            screen.Activate();
            return (T)screen;
        }
    }
}
