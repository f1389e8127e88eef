using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Calvotra.Win.GraphicalButton
{
	[ToolboxBitmap(typeof(GraphicalButton), "Calvotra.Win.GraphicalButton")]
	[DefaultEvent("Click")]
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class GraphicalButton : UserControl
	{
		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		public GraphicalButton()
		{
			AutoSize = true;
			AutoScroll = false;
			AutoScaleMode = AutoScaleMode.Inherit;
			AutoScrollMargin = new Size(0, 0);
			AutoScrollMinSize = new Size(0, 0);
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			BackgroundImageLayout = ImageLayout.None;
			BackgroundImage = null;
			Dock = DockStyle.None;
			Image = null;
			ImageAlign = ContentAlignment.MiddleRight;
			TextAlign = ContentAlignment.MiddleCenter;
			TextImageRelation = TextImageRelation.Overlay;

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call
			SetStyle(ControlStyles.UserPaint, true);
			// Double-buffer to avoid flicker
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			// Enable AllPainting in WM_PAINT
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}


		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.SuspendLayout();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.DoubleBuffered = true;
			this.Name = "GraphicalButton";
			this.Size = new System.Drawing.Size(80, 30);
			this.Text = "";
			this.GotFocus += new System.EventHandler(this.GraphicalButton_GotFocus);
			this.LostFocus += new System.EventHandler(this.GraphicalButton_LostFocus);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GraphicalButton_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GraphicalButton_KeyUp);
			this.MouseEnter += new System.EventHandler(this.GraphicalButton_MouseEnter);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GraphicalButton_MouseDown);
			this.MouseLeave += new System.EventHandler(this.GraphicalButton_MouseLeave);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GraphicalButton_MouseUp);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphicalButton_Paint);
			this.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ButtonFace);

			this.ResumeLayout(false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool AutoSize
		{
			get
			{
				return autoSize;
			}
			set
			{
				autoSize = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool AutoScroll
		{
			get
			{
				return autoScroll;
			}
			set
			{
				autoScroll = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AutoScaleMode AutoScaleMode
		{
			get
			{
				return autoScaleMode;
			}
			set
			{
				autoScaleMode = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Size AutoScrollMargin
		{
			get
			{
				return autoScrollMargin;
			}
			set
			{
				autoScrollMargin = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Size AutoScrollMinSize
		{
			get
			{
				return autoScrollMinSize;
			}
			set
			{
				autoScrollMinSize = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AutoSizeMode AutoSizeMode
		{
			get
			{
				return autoSizeMode;
			}
			set
			{
				autoSizeMode = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override ImageLayout BackgroundImageLayout
		{
			get
			{
				return backgroundImageLayout;
			}
			set
			{
				backgroundImageLayout = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Image BackgroundImage
		{
			get
			{
				return backgroundImage;
			}
			set
			{
				backgroundImage = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override DockStyle Dock
		{
			get
			{
				return dock;
			}
			set
			{
				dock = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public int CurrentStatus
		{
			get
			{
				return statusNumber;
			}
			set
			{
				if (statusNumber == value)
				{
					return;
				}
				if (!Visible)
				{
					return;
				}
				statusNumber = value;
				if (Disposing | IsDisposed)
				{
					return;
				}
				Invalidate();
			}
		}

		[Category("Appearance"), Description("A color which will appear transparent when paintet on the form."), NotifyParentProperty(true)]
		public Color TransparencyKey
		{
			get
			{
				return transparencyKey;
			}
			set
			{
				transparencyKey = value;
				bitUnfocused = null;
				CreateStateImages();
				Invalidate();
			}
		}
		[Category("Appearance"), Description("Determine the images of all state."), NotifyParentProperty(true)]
		public Image TemplateImage
		{
			get
			{
				return templateImage;
			}
			set
			{
				templateImage = value;

				if (!(templateImage == null))
				{
					bitUnfocused = null;

					if (DesignMode)
					{
						if (templateImage.Width > templateImage.Height)
						{
							TemplateImageDirection = Orientation.Horizontal;
						}
						else
						{
							TemplateImageDirection = Orientation.Vertical;
						}
					}
					else
					{
						CreateStateImages();
						SizeToTemplate();
					}
				}
				else
				{
					// Without a template no state image is drawn.
					bitUnfocused = bitFocused = bitIsClicked = bitDisabled = null;
				}

				Refresh();
			}
		}

		[Category("Appearance"), Description("Determine the placement of images."), NotifyParentProperty(true)]
		public Orientation TemplateImageDirection
		{
			get
			{
				return templateImageDirection;
			}
			set
			{
				templateImageDirection = value;
				bitUnfocused = null;
				CreateStateImages();
				SizeToTemplate();
				Refresh();
			}
		}

		private void SizeToTemplate()
		{
			if (TemplateImageDirection == Orientation.Horizontal)
			{
				try
				{
					if ((TemplateImage.Width % 4) == 3)
					{
						Width = Convert.ToInt32(Math.Round((TemplateImage.Width - 3) / 4d));
					}
					else
					{
						Width = Convert.ToInt32(Math.Round(TemplateImage.Width / 4d));
					}

					Height = TemplateImage.Height;
				}
				catch (Exception)
				{

				}
			}
			else if (TemplateImageDirection == Orientation.Vertical)
			{
				try
				{
					if ((TemplateImage.Height % 4) == 3)
					{
						Height = Convert.ToInt32(Math.Round((TemplateImage.Height - 3) / 4d));
					}
					else
					{
						Height = Convert.ToInt32(Math.Round(TemplateImage.Height / 4d));
					}
					Width = TemplateImage.Width;
				}
				catch (Exception)
				{

				}
			}
		}

		[Browsable(true), Bindable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
				Invalidate();
			}
		}

		[Category("Appearance"), Description("The image that will be displayed on the control."), NotifyParentProperty(true)]
		public System.Drawing.Image Image { get; set; }
		[Category("Appearance"), Description("The alignment of the image that will be displayed on the control."), NotifyParentProperty(true)]
		public ContentAlignment ImageAlign { get; set; }
		[Category("Appearance"), Description("The alignment of the text that will be displayed on the control."), NotifyParentProperty(true)]
		public ContentAlignment TextAlign { get; set; }
		[Category("Appearance"), Description("Specifies the relative location of the image to the text on the button."), NotifyParentProperty(true)]
		public TextImageRelation TextImageRelation { get; set; }

		#region Events

		#region Events Calling Subs

		private void GraphicalButton_GotFocus(object sender, EventArgs e)
		{
			CurrentStatus = 1;
		}

		private void GraphicalButton_LostFocus(object sender, EventArgs e)
		{
			Invalidate();
		}

		private void GraphicalButton_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
			{
				CurrentStatus = 2;
			}
		}

		private void GraphicalButton_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space | e.KeyCode == Keys.Return)
			{
				CurrentStatus = 0;
				this.OnClick(new System.EventArgs());
			}
		}

		private void GraphicalButton_MouseEnter(object sender, EventArgs e)
		{
			CurrentStatus = 1;
		}

		private void GraphicalButton_MouseDown(object sender, MouseEventArgs e)
		{
			CurrentStatus = 2;
		}

		private void GraphicalButton_MouseLeave(object sender, EventArgs e)
		{
			CurrentStatus = 0;
		}

		private void GraphicalButton_MouseUp(object sender, MouseEventArgs e)
		{
			CurrentStatus = 1;
		}

		#endregion

		#region Basic Events

		#region Paint

		private void GraphicalButton_Paint(object sender, PaintEventArgs e)
		{
			if (Disposing | IsDisposed)
				return;

			GraphicalButton_Paint_Handler(e);
		}

		private void GraphicalButton_Paint_Handler(PaintEventArgs e)
		{
			if (Disposing | IsDisposed)
				return;

			int extraPixelOnTextRect = 0;

			try
			{
				if (CurrentStatus == 0)
				{
					if (this.Focused)
					{
						if (!(bitFocused == null))
						{
							e.Graphics.DrawImage(bitFocused, 0, 0);
						}
					}

					else if (!(bitUnfocused == null))
					{
						e.Graphics.DrawImage(bitUnfocused, 0, 0);
					}
				}

				else if (CurrentStatus == 1)
				{
					if (!(bitFocused == null))
					{
						e.Graphics.DrawImage(bitFocused, 0, 0);
					}
				}

				else if (CurrentStatus == 2)
				{
					if (!(bitIsClicked == null))
					{
						e.Graphics.DrawImage(bitIsClicked, 0, 0);
					}
					extraPixelOnTextRect = 1;
				}


				if (!(bitDisabled == null) & this.Enabled == false)
				{
					e.Graphics.DrawImage(bitDisabled, 0, 0);
				}

				LayOutRectangles(3, e.ClipRectangle);

				DrawImage(e, extraPixelOnTextRect);
				DrawText(e, extraPixelOnTextRect);
			}
			catch (Exception)
			{
			}

		}

		#endregion

		#endregion

		#endregion

		#region Methods

		#region Procedures

		#region TemplateImageContainer

		private void SplitTemplateHorizontally()
		{
			int stateWidth;
			Graphics g;
			ImageAttributes attributes;
			Rectangle source;
			Rectangle target;

			int extraPixel;

			stateWidth = TemplateImage.Width;

			extraPixel = 0;

			if ((TemplateImage.Width % 4) == 3)
			{
				extraPixel = 1;
				stateWidth = (TemplateImage.Width - 3);
			}
			stateWidth = Convert.ToInt32(Math.Round(stateWidth / 4d));
			source = new Rectangle(0, 0, stateWidth, TemplateImage.Height);
			target = new Rectangle(0, 0, stateWidth, TemplateImage.Height);

			attributes = new ImageAttributes();

			bitUnfocused = new Bitmap(stateWidth, TemplateImage.Height);
			g = Graphics.FromImage(bitUnfocused);
			g.DrawImage(TemplateImage, target, source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
			source.X += stateWidth + extraPixel;
			bitFocused = new Bitmap(stateWidth, TemplateImage.Height);
			g = Graphics.FromImage(bitFocused);
			g.DrawImage(TemplateImage, target, source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
			source.X += stateWidth + extraPixel;
			bitIsClicked = new Bitmap(stateWidth, TemplateImage.Height);
			g = Graphics.FromImage(bitIsClicked);
			g.DrawImage(TemplateImage, target, source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
			source.X += stateWidth + extraPixel;
			bitDisabled = new Bitmap(stateWidth, TemplateImage.Height);
			g = Graphics.FromImage(bitDisabled);
			g.DrawImage(TemplateImage, target, source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel, attributes);

		}

		private void SplitTemplateVertically()
		{
			int stateHeight;
			Graphics g;
			ImageAttributes attributes;
			Rectangle source;
			Rectangle target;
			int extraPixel;


			stateHeight = TemplateImage.Height;
			extraPixel = 0;

			if ((TemplateImage.Height % 4) == 3)
			{
				extraPixel = 1;
				stateHeight = (TemplateImage.Height - 3);
			}

			stateHeight = Convert.ToInt32(Math.Round(stateHeight / 4d));


			source = new Rectangle(0, 0, TemplateImage.Width, stateHeight);
			target = new Rectangle(0, 0, TemplateImage.Width, stateHeight);


			attributes = new ImageAttributes();

			bitUnfocused = new Bitmap(TemplateImage.Width, stateHeight);
			g = Graphics.FromImage(bitUnfocused);
			g.DrawImage(TemplateImage, target, source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
			source.Y += (stateHeight + extraPixel);
			bitFocused = new Bitmap(TemplateImage.Width, stateHeight);
			g = Graphics.FromImage(bitFocused);
			g.DrawImage(TemplateImage, target, source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
			source.Y += (stateHeight + extraPixel);
			bitIsClicked = new Bitmap(TemplateImage.Width, stateHeight);
			g = Graphics.FromImage(bitIsClicked);
			g.DrawImage(TemplateImage, target, source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
			source.Y += (stateHeight + extraPixel);
			bitDisabled = new Bitmap(TemplateImage.Width, stateHeight);
			g = Graphics.FromImage(bitDisabled);
			g.DrawImage(TemplateImage, target, source.X, source.Y, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
		}

		private void CreateStateImages()
		{
			if (Disposing | IsDisposed)
				return;


			if (TemplateImage == null)
				return;

			if (!(bitUnfocused == null))
				return;

			if (TemplateImageDirection == Orientation.Horizontal)
			{
				SplitTemplateHorizontally();
			}
			else if (TemplateImageDirection == Orientation.Vertical)
			{
				SplitTemplateVertically();
			}

			// For Do Transparrency color. 
			if ((!TransparencyKey.IsEmpty))
			{
				bitUnfocused.MakeTransparent(TransparencyKey);
				bitDisabled.MakeTransparent(TransparencyKey);
				bitFocused.MakeTransparent(TransparencyKey);
				bitIsClicked.MakeTransparent(TransparencyKey);
			}

		}

		#endregion

		#region Rectangles

		/// <summary>
		/// Sets where the image and the text are drawn: the area less a margin on each side, shared
		/// between the two as TextImageRelation says (both take all of it for Overlay).
		/// </summary>
		private void LayOutRectangles(int margin, Rectangle whole)
		{
			Rectangle inner = Rectangle.Inflate(whole, -margin, -margin);
			int w = Image == null ? 0 : Math.Min(Image.Width, inner.Width);
			int h = Image == null ? 0 : Math.Min(Image.Height, inner.Height);
			rectangleImage = inner;
			rectangleText = inner;
			switch (TextImageRelation)
			{
				case TextImageRelation.ImageBeforeText:
					rectangleImage = new Rectangle(inner.X, inner.Y, w, inner.Height);
					rectangleText = new Rectangle(inner.X + w, inner.Y, inner.Width - w, inner.Height);
					break;
				case TextImageRelation.TextBeforeImage:
					rectangleText = new Rectangle(inner.X, inner.Y, inner.Width - w, inner.Height);
					rectangleImage = new Rectangle(inner.Right - w, inner.Y, w, inner.Height);
					break;
				case TextImageRelation.ImageAboveText:
					rectangleImage = new Rectangle(inner.X, inner.Y, inner.Width, h);
					rectangleText = new Rectangle(inner.X, inner.Y + h, inner.Width, inner.Height - h);
					break;
				case TextImageRelation.TextAboveImage:
					rectangleText = new Rectangle(inner.X, inner.Y, inner.Width, inner.Height - h);
					rectangleImage = new Rectangle(inner.X, inner.Bottom - h, inner.Width, h);
					break;
			}
		}

		private Rectangle AlignRectangle(Rectangle whole, ContentAlignment whereToDraw, int width, int height)
		{
			int areaWidth, areaHeight;
			int left = 0;
			int top = 0;
			areaWidth = whole.Width;
			areaHeight = whole.Height;
			if (whereToDraw == ContentAlignment.TopCenter | whereToDraw == ContentAlignment.TopLeft | whereToDraw == ContentAlignment.TopRight)
				top = 0;
			if (whereToDraw == ContentAlignment.BottomCenter | whereToDraw == ContentAlignment.BottomLeft | whereToDraw == ContentAlignment.BottomRight)
				top = areaHeight - height;
			if (whereToDraw == ContentAlignment.MiddleCenter | whereToDraw == ContentAlignment.MiddleLeft | whereToDraw == ContentAlignment.MiddleRight)
				top = Convert.ToInt32(Math.Round((areaHeight - height) / 2d));
			if (whereToDraw == ContentAlignment.TopLeft | whereToDraw == ContentAlignment.BottomLeft | whereToDraw == ContentAlignment.MiddleLeft)
				left = 0;
			if (whereToDraw == ContentAlignment.TopRight | whereToDraw == ContentAlignment.BottomRight | whereToDraw == ContentAlignment.MiddleRight)
				left = areaWidth - width;
			if (whereToDraw == ContentAlignment.TopCenter | whereToDraw == ContentAlignment.BottomCenter | whereToDraw == ContentAlignment.MiddleCenter)
				left = Convert.ToInt32(Math.Round((areaWidth - width) / 2d));

			return new Rectangle(whole.X + left, whole.Y + top, width, height);
		}

		#endregion

		#region ImageDrawerAndStringDrawer

		private void DrawImage(PaintEventArgs e, int pixelPlus)
		{
			if (Disposing | IsDisposed)
				return;

			if (!(Image == null))
			{
				Rectangle imageArea = AlignRectangle(rectangleImage, ImageAlign, Image.Width, Image.Height);
				imageArea.Offset(pixelPlus, pixelPlus);
				if (this.Enabled)
				{
					e.Graphics.DrawImage(Image, imageArea);
				}
				else
				{
					ControlPaint.DrawImageDisabled(e.Graphics, Image, imageArea.X, imageArea.Y, this.BackColor);
				}
			}
		}

		private void DrawText(PaintEventArgs e, int pixelPlus)
		{
			if (Disposing | IsDisposed)
				return;

			if (string.IsNullOrEmpty(Text))
				return;

			Graphics g = e.Graphics;

			g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;


			Rectangle textArea;
			StringFormat format;
			Size textSize = TextRenderer.MeasureText(Text, this.Font);

			textArea = AlignRectangle(rectangleText, TextAlign, textSize.Width, textSize.Height);
			format = new StringFormat();

			if (TextAlign == ContentAlignment.BottomCenter | TextAlign == ContentAlignment.MiddleCenter | TextAlign == ContentAlignment.TopCenter)
				format.Alignment = StringAlignment.Center;
			if (TextAlign == ContentAlignment.BottomLeft | TextAlign == ContentAlignment.MiddleLeft | TextAlign == ContentAlignment.TopLeft)
				format.Alignment = StringAlignment.Near;
			if (TextAlign == ContentAlignment.BottomRight | TextAlign == ContentAlignment.MiddleRight | TextAlign == ContentAlignment.TopRight)
				format.Alignment = StringAlignment.Far;

			if (this.RightToLeft == RightToLeft.Yes)
			{
				format.FormatFlags = StringFormatFlags.DirectionRightToLeft;
			}

			format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
			textArea.Offset(pixelPlus, pixelPlus);
			if (this.Enabled)
			{
				g.DrawString(Text, this.Font, new SolidBrush(this.ForeColor), textArea, format);
			}
			else
			{
				g.DrawString(Text, this.Font, GetColoredBrush(this.BackColor, -80), textArea, format);
			}
		}

		#endregion

		#region Color

		private Color ShiftColor(Color aColor, int plus)
		{
			int r = aColor.R, g = aColor.G, b = aColor.B;
			r += plus;
			g += plus;
			b += plus;
			if (r < 0)
				r = 0;
			if (g < 0)
				g = 0;
			if (b < 0)
				b = 0;
			if (r > 255)
				r = 255;
			if (g > 255)
				g = 255;
			if (b > 255)
				b = 255;
			return Color.FromArgb(aColor.A, r, g, b);
		}

		private SolidBrush GetColoredBrush(Color aColor, int plus)
		{
			return new SolidBrush(ShiftColor(aColor, plus));
		}

		#endregion

		#endregion

		#endregion

		#region Back Designer
		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		#endregion
	}
}
