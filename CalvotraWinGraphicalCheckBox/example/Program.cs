using System;
using System.Drawing;
using System.Windows.Forms;
using Calvotra.Win.GraphicalCheckBox;

// A three-state GraphicalCheckBox drawn from a placeholder image grid. Click it or press Space to
// advance its state. With --auto it clicks it once and presses Space twice by itself, prints each
// state and closes (under xvfb nothing else sends it input).
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        Form form = new Form { Text = "GraphicalCheckBox", ClientSize = new Size(240, 80) };
        Label state = new Label { Location = new Point(12, 50), AutoSize = true, Text = "State: 0" };
        DemoBox box = new DemoBox { Location = new Point(12, 12), Text = "Three states", CheckItemCount = 3 };
        box.TemplateImage = PlaceholderGrid(16, 3);
        // On a mouse click the box raises Click before it advances, so the label follows MouseUp
        // and KeyUp, which come after its own handlers have advanced the state it draws.
        void Show() { state.Text = "State: " + box.CurrentChecked; Console.WriteLine(state.Text); }
        box.MouseUp += (s, e) => Show();
        box.KeyUp += (s, e) => Show();
        form.Controls.Add(box);
        form.Controls.Add(state);

        if (Array.IndexOf(args, "--auto") >= 0)
            form.Shown += delegate
            {
                // The events a mouse click and a Space press bring, raised on the box itself.
                box.Focus();
                box.Raise(false);
                box.Raise(true);
                box.Raise(true);
                Console.WriteLine("Back to the first state: " + (box.CurrentChecked == 0));
                form.Close();
            };
        Application.Run(form);
    }

    // Placeholder art: one row per state (empty, checked, half) and one column per look
    // (normal, focused, pushed, disabled), as the control cuts its TemplateImage.
    static Bitmap PlaceholderGrid(int cell, int states)
    {
        Bitmap grid = new Bitmap(cell * 4, cell * states);
        using (Graphics g = Graphics.FromImage(grid))
        {
            Color[] looks = { Color.Black, Color.Blue, Color.DarkBlue, Color.Gray };
            for (int row = 0; row < states; row++)
                for (int col = 0; col < 4; col++)
                {
                    Rectangle r = new Rectangle(col * cell + 1, row * cell + 1, cell - 3, cell - 3);
                    g.FillRectangle(Brushes.White, r);
                    g.DrawRectangle(new Pen(looks[col]), r);
                    if (row == 1)
                    {
                        g.DrawLine(new Pen(looks[col], 2), r.Left + 3, r.Top + r.Height / 2, r.Left + r.Width / 2, r.Bottom - 3);
                        g.DrawLine(new Pen(looks[col], 2), r.Left + r.Width / 2, r.Bottom - 3, r.Right - 2, r.Top + 2);
                    }
                    else if (row == 2)
                        g.FillRectangle(new SolidBrush(looks[col]), Rectangle.Inflate(r, -3, -3));
                }
        }
        return grid;
    }
}

class DemoBox : GraphicalCheckBox
{
    public void Raise(bool space)
    {
        if (space)
        {
            OnKeyDown(new KeyEventArgs(Keys.Space));
            OnKeyUp(new KeyEventArgs(Keys.Space));
            return;
        }
        MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        OnMouseDown(mouse);
        OnClick(mouse);
        OnMouseUp(mouse);
    }
}
