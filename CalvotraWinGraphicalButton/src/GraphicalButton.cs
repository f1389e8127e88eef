/*
 * Holds the state shared with the control's other part: backing values for hidden properties, the
 * four state bitmaps cut from the template, and the layout rectangles used when painting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Calvotra.Win.GraphicalButton
{
	public partial class GraphicalButton
	{
		bool autoSize;
		bool autoScroll;
		AutoScaleMode autoScaleMode;
		Size autoScrollMargin;
		Size autoScrollMinSize;
		AutoSizeMode autoSizeMode;
		ImageLayout backgroundImageLayout;
		Image backgroundImage;
		DockStyle dock;
		Rectangle rectangleImage;
		Rectangle rectangleText;
		/// <summary>
		/// CreateStateImages re-splits the template only while this is null, so the template,
		/// direction and transparency setters clear it first.
		/// </summary>
		Bitmap bitUnfocused;
		Bitmap bitFocused;
		Bitmap bitIsClicked;
		Bitmap bitDisabled;
		/// <summary>
		/// Paint draws bitUnfocused (or bitFocused when focused) for 0, bitFocused for 1, and
		/// bitIsClicked for 2.
		/// </summary>
		int statusNumber;
		Color transparencyKey;
		Orientation templateImageDirection = Orientation.Horizontal;
		string text = "";
		Image templateImage;
	}
}
