using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Calvotra.Win.GraphicalCheckBox;
using Xunit;

namespace Abjad4.Tests.GraphicalCheckBoxTests
{
    public class GraphicalCheckBoxTests
    {
        // Cell (column c, row r) of the template grid: columns are normal, hovered, pushed, disabled;
        // rows are the check states.
        static Color Cell(int c, int r) { return Color.FromArgb(255, 30 + 60 * c, 30 + 60 * r, 200); }

        static Bitmap Grid(int states)
        {
            var grid = new Bitmap(16 * 4, 16 * states);
            using (var g = Graphics.FromImage(grid))
                for (int r = 0; r < states; r++)
                    for (int c = 0; c < 4; c++)
                        g.FillRectangle(new SolidBrush(Cell(c, r)), c * 16, r * 16, 16, 16);
            return grid;
        }

        static void Raise(Control box, string handler, EventArgs e)
        {
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
        }

        static void WithBox(Action<GraphicalCheckBox, Form> test)
        {
            using (var form = new Form())
            {
                var box = new GraphicalCheckBox { CheckItemCount = 3, TemplateImage = Grid(3) };
                // Another control holds the focus, for a focused box draws its second column.
                form.Controls.Add(new TextBox { TabIndex = 0 });
                box.TabIndex = 1;
                form.Controls.Add(box);
                form.Show();
                Assert.False(box.Focused);
                test(box, form);
            }
        }

        static Color At(GraphicalCheckBox box, int x, int y)
        {
            using (var shot = new Bitmap(box.Width, box.Height))
            {
                box.DrawToBitmap(shot, new Rectangle(0, 0, box.Width, box.Height));
                return shot.GetPixel(x, y);
            }
        }

        [Fact]
        public void AThreeStateBoxAdvancesOnClickAndOnSpaceAndDrawsItsState()
        {
            WithBox((box, form) =>
            {
                int clicks = 0;
                box.Click += delegate { clicks++; };
                var mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                Raise(box, "OnMouseDown", mouse);
                Raise(box, "OnMouseUp", mouse);
                Assert.Equal(1, box.CurrentChecked);
                Raise(box, "OnMouseLeave", EventArgs.Empty);
                Assert.Equal(Cell(0, 1).ToArgb(), At(box, 2, box.Height / 2).ToArgb());

                Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Space));
                Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Space));
                Assert.Equal(2, box.CurrentChecked);
                Assert.Equal(1, clicks);
                Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Space));
                Assert.Equal(0, box.CurrentChecked);

                box.AutoCheck = false;
                Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Space));
                Assert.Equal(0, box.CurrentChecked);
            });
        }

        [Fact]
        public void HoveringDrawsTheSecondColumnAndLeavingTheFirst()
        {
            WithBox((box, form) =>
            {
                Raise(box, "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(Cell(1, 0).ToArgb(), At(box, 2, box.Height / 2).ToArgb());
                Raise(box, "OnMouseLeave", EventArgs.Empty);
                Assert.Equal(Cell(0, 0).ToArgb(), At(box, 2, box.Height / 2).ToArgb());
                box.Enabled = false;
                Assert.Equal(Cell(3, 0).ToArgb(), At(box, 2, box.Height / 2).ToArgb());
            });
        }

        [Fact]
        public void TheImageIsPlacedAsTextImageRelationSays()
        {
            WithBox((box, form) =>
            {
                var image = new Bitmap(8, 8);
                using (var g = Graphics.FromImage(image)) g.Clear(Color.Magenta);
                box.Image = image;
                // Overlay: the whole area less a margin of 3, the image at its right (ImageAlign MiddleRight).
                Assert.Equal(Color.Magenta.ToArgb(), At(box, box.Width - 3 - 4, box.Height / 2).ToArgb());
                // ImageBeforeText: the image takes its own width at the left.
                box.TextImageRelation = TextImageRelation.ImageBeforeText;
                Assert.Equal(Color.Magenta.ToArgb(), At(box, 3 + 4, box.Height / 2).ToArgb());
                Assert.NotEqual(Color.Magenta.ToArgb(), At(box, box.Width - 3 - 4, box.Height / 2).ToArgb());
            });
        }
    }
}
