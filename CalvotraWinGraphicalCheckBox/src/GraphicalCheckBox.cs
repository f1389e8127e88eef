/*
 * Draws a multi-state check box for Windows Forms from one template image, with an optional
 * picture and caption beside it. Setting TemplateImage, CheckItemCount or TransparencyKey cuts the
 * template into a grid of cells and caches them in four bitmap arrays. The grid has four columns,
 * for the normal, focused, pushed and disabled looks, and one row per check state. Mouse, focus
 * and key handlers set CurrentStatus (0 idle, 1 hot or focused, 2 pressed) and, when AutoCheck is
 * on, advance CurrentChecked, wrapping back to 0; both setters repaint. The Paint handler draws
 * the cached cell, lays out areas for Image and Text, then draws those, shifted one pixel while
 * pressed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic.CompilerServices;

namespace Calvotra.Win.GraphicalCheckBox
{
    #region CLASS GraphicalCheckBox

    [DefaultEvent("Click"), DesignerGenerated(), ToolboxBitmapAttribute(typeof(GraphicalCheckBox), "Calvotra.Win.GraphicalCheckBox")]
    public partial class GraphicalCheckBox : UserControl
    {

        /// <summary>
        /// Caption looks used by DrawMainText: None draws the text once, while Emboss and Sunk
        /// first draw a lighter copy one pixel down and right, then the text on top.
        /// </summary>
        public enum ETextStyle
        {
            None,
            Emboss,
            Sunk
        }

        #region FIELDS

        private bool m_AutoSize;
        private bool m_AutoScroll;
        private AutoScaleMode m_AutoScaleMode;
        private Size m_AutoScrollMargin;
        private Size m_AutoScrollMinSize;
        private AutoSizeMode m_AutoSizeMode;
        private ImageLayout m_BackgroundImageLayout;
        private Image m_BackgroundImage;
        private DockStyle m_Dock;
        private bool m_AutoCheck;
        private ContentAlignment m_CheckAlign;
        /// <summary>
        /// Row of the template (the check state) that is drawn; kept in 0..CheckItemCount-1 by its
        /// setter, which sends out-of-range values to 0.
        /// </summary>
        private int m_CurrentChecked;
        /// <summary>
        /// Number of rows in the template, never below 2; it sets the row height and the length of
        /// each bitmap array.
        /// </summary>
        private int m_CheckItemCount;
        private Color m_TransparencyKey;
        private Image m_TemplateImage;
        private Image m_Image;
        private ContentAlignment m_ImageAlign;
        private string m_Text;
        private ContentAlignment m_TextAlign;
        private Point m_TextOffset;
        private ETextStyle m_TextStyle;
        private TextImageRelation m_TextImageRelation;
        /// <summary>
        /// Interaction state chosen by the event handlers and read by DrawControl: 0 idle, 1 hot or
        /// focused, 2 pressed.
        /// </summary>
        private int m_CurrentStatus;
        /// <summary>
        /// Cached cells, one array per template column, indexed by check state; rebuilt as a set by
        /// MakeBitmapArray and null until a template is assigned.
        /// </summary>
        private Bitmap[] m_NormalBitmaps;
        private Bitmap[] m_FocusedBitmaps;
        private Bitmap[] m_PushedBitmaps;
        private Bitmap[] m_DisabledBitmaps;
        /// <summary>
        /// Image and text areas computed by LayOutRectangles on each paint and read straight after
        /// by DrawImage and DrawMainText.
        /// </summary>
        private Rectangle m_ImageRectangle;
        private Rectangle m_TextRectangle;

        #endregion
        
        #region PROPERTIES DECLARATION
            #region OVERRIDED








        /// <summary>
        /// Hidden from the designer and from IntelliSense; the getter and setter only touch the
        /// backing field, as do the other hidden properties in this region.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool AutoSize
        {
            get { return m_AutoSize; }
            set { m_AutoSize = value; }
        }

        /// Set the control as never auto scroll can see in designer
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool AutoScroll
        {
            get { return m_AutoScroll; }
            set { m_AutoScroll = value; }
        }

        /// <summary>
        /// Declared without override, so it hides the inherited AutoScaleMode; the assignment in
        /// InitializeComponent lands in this field.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AutoScaleMode AutoScaleMode
        {
            get { return m_AutoScaleMode; }
            set { m_AutoScaleMode = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size AutoScrollMargin
        {
            get { return m_AutoScrollMargin; }
            set { m_AutoScrollMargin = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size AutoScrollMinSize
        {
            get { return m_AutoScrollMinSize; }
            set { m_AutoScrollMinSize = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AutoSizeMode AutoSizeMode
        {
            get { return m_AutoSizeMode; }
            set { m_AutoSizeMode = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override ImageLayout BackgroundImageLayout
        {
            get { return m_BackgroundImageLayout; }
            set { m_BackgroundImageLayout = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Image BackgroundImage
        {
            get { return m_BackgroundImage; }
            set { m_BackgroundImage = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override DockStyle Dock
        {
            get { return m_Dock; }
            set { m_Dock = value; }
        }

            #endregion



        #region CUSTOMIZED
        /// <summary>
        /// When false, clicks and keys neither show the pressed look nor advance CurrentChecked.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(true)]
        [Description("Causes the check box to automatically change state when clicked.")]
        public bool AutoCheck
        {
            get { return m_AutoCheck; }
            set { m_AutoCheck = value; }
        }

        /// <summary>
        /// Placement of the check cell inside the control, applied through AlignRectangle in
        /// DrawControl.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(ContentAlignment.MiddleLeft)]
        [NotifyParentProperty(true)]
        [Description("Determines the location of the check box images inside the control.")]
        public ContentAlignment CheckAlign
        {
            get { return m_CheckAlign; }
            set { m_CheckAlign = value; Invalidate(); }
        }

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [Description("Determines the number of states is contained in the image.")]
        public int CurrentChecked
        {
            get { return m_CurrentChecked; }
            // A too-large value goes to 0 rather than to the last state, which turns the handlers'
            // increment into a cycle: with 3 states, 2 + 1 = 3 exceeds 2 and becomes 0.
            set
            {
                m_CurrentChecked = value;
                if (m_CurrentChecked < 0) { m_CurrentChecked = 0; };
                if (m_CurrentChecked > CheckItemCount - 1) { m_CurrentChecked = 0; };
                Invalidate();
            }
        }

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [Description("Determines the number of states is contained in the image.")]
        public int CheckItemCount
        {
            get { return m_CheckItemCount; }
            // Raising the count to at least 2 comes before the rebuild, because MakeStateBitmaps
            // divides the template height by this count.
            set
            {
                m_CheckItemCount = value;
                if (m_CheckItemCount < 2) { m_CheckItemCount = 2; };
                this.MakeBitmapArray();
                Invalidate();
            }
        }

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [Description("A color which will appear transparent when paintet on the form.")]
        public Color TransparencyKey
        {
            get { return m_TransparencyKey; }
            // The key is applied when cells are cut, so the cache has to be rebuilt for a change
            // to show.
            set
            {
                m_TransparencyKey = value;
                MakeBitmapArray();
                Invalidate();
            }
        }

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [Description("Determine the images of all state.")]
        public Image TemplateImage
        {
            get { return m_TemplateImage; }
            // A null template skips the rebuild, so the arrays built before stay as they are.
            set
            {
                m_TemplateImage = value;
                if (!(value == null))
                {
                    MakeBitmapArray();
                    ReadDesignMode();
                };
                Invalidate();
            }
        }


        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [Description("The image that will be displayed on the control.")]
        public Image Image
        {
            // Optional picture drawn at its own size inside the area from LayOutRectangles,
            // separate from the check cell.
            get { return this.m_Image; }
            set { m_Image = value; Invalidate(); }
        }

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [Description("The alignment of the image that will be displayed on the control.")]
        [DefaultValue(ContentAlignment.MiddleRight)]
        public ContentAlignment ImageAlign
        {
            get { return this.m_ImageAlign; }
            set { m_ImageAlign = value; Invalidate(); }
        }

        [Bindable(true)]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            // Kept in a private field and drawn by DrawMainText; an empty or null value draws no
            // caption.
            get { return this.m_Text; }
            set { m_Text = value; Invalidate(); }
        }

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [DefaultValue(ContentAlignment.MiddleCenter)]
        [Description("The alignment of the text that will be displayed on the control.")]
        public ContentAlignment TextAlign
        {
            get { return this.m_TextAlign; }
            set { m_TextAlign = value; Invalidate(); }
        }

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [Description("The offset of text to display better text position of text.")]
        public Point TextOffset
        {
            // Extra shift added to the aligned caption box before the press offset; for example
            // (2, -1) moves the text 2 px right and 1 px up.
            get { return this.m_TextOffset; }
            set { this.m_TextOffset = value; Invalidate(); }
        }

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [Description("The style of text to display text.")]
        [DefaultValue(ETextStyle.None)]
        public ETextStyle TextStyle
        {
            get { return this.m_TextStyle; }
            set { this.m_TextStyle = value; Invalidate(); }
        }



        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [Description("Specifies the relative location of the image to the text on the button.")]
        [DefaultValue(TextImageRelation.Overlay)]
        public TextImageRelation TextImageRelation
        {
            get { return this.m_TextImageRelation; }
            set { this.m_TextImageRelation = value; Invalidate(); }
        }

        #endregion

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public int CurrentStatus
        {
            get { return m_CurrentStatus; }
            // Equal values and changes while the control is hidden are ignored, so no repaint is
            // queued for them. Nothing is invalidated once disposal has begun.
            set
            {
                if (m_CurrentStatus != value)
                {
                    if (!this.Visible) { return; };
                    m_CurrentStatus = value;
                    if (Disposing || IsDisposed) { return; };
                    Invalidate();
                }
            }
        }

        #endregion

        #region CONSTRUCTOR AND DESTRUCTOR

        /// <summary>
        /// Defaults are set before InitializeComponent so the designer-set size and wired handlers
        /// apply to a fully initialised control. No template exists yet, so only Image and Text can
        /// be drawn until TemplateImage is set.
        /// </summary>
        public GraphicalCheckBox()
        {
            m_AutoCheck = true;
            m_CheckAlign = ContentAlignment.MiddleLeft;
            m_CheckItemCount = 2;
            m_ImageAlign = ContentAlignment.MiddleRight;
            m_Text = "";
            m_TextAlign = ContentAlignment.MiddleCenter;
            m_TextStyle = ETextStyle.None;
            m_TextImageRelation = TextImageRelation.Overlay;

            InitializeComponent();

            // The control paints itself in the Paint handler, double-buffered and without a
            // separate background-erase pass, and may have a transparent BackColor.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        #region DESIGNER GENERATED CODE

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose sits in finally so the control is released even if disposing the
            // component container throws.
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {

                        components.Dispose();
                    }
                }

            }
            finally
            {

                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {

            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;


            this.Name = "GraphicalCheckBox";
            this.Size = new System.Drawing.Size(158, 24);
            this.MouseLeave += new System.EventHandler(this.GraphicalCheckBox_MouseLeave);
            this.MouseEnter += new System.EventHandler(this.GraphicalCheckBox_MouseEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GraphicalCheckBox_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GraphicalCheckBox_KeyUp);
            this.GotFocus += new System.EventHandler(this.GraphicalCheckBox_GotFocus);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GraphicalCheckBox_MouseDown);
            this.FontChanged += new System.EventHandler(this.GraphicalCheckBox_FontChanged);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GraphicalCheckBox_MouseUp);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphicalCheckBox_Paint);
            this.ResumeLayout(false);

        }
        #endregion

        #region EVENTS

        /// <summary>
        /// Leaving with the mouse returns to the idle look, even if a press was under way.
        /// </summary>
        void GraphicalCheckBox_MouseLeave(object sender, EventArgs e)
        {
            CurrentStatus = 0;
        }

        void GraphicalCheckBox_MouseEnter(object sender, EventArgs e)
        {
            CurrentStatus = 1;
        }

        /// <summary>
        /// Only Space shows the pressed look; Return has no pressed state but still toggles on key
        /// up.
        /// </summary>
        void GraphicalCheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (this.AutoCheck) { CurrentStatus = 2; };
            }
        }

        /// <summary>
        /// Key up resets to idle and, with AutoCheck on, steps to the next state and raises Click
        /// itself.
        /// </summary>
        void GraphicalCheckBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
            {
                {
                    CurrentStatus = 0;
                    if (AutoCheck)
                    {
                        CurrentChecked += 1;
                        this.OnClick(new EventArgs());
                    };
                };
            };
        }

        void GraphicalCheckBox_GotFocus(object sender, EventArgs e)
        {
            CurrentStatus = 1;
        }

        /// <summary>
        /// The pressed look is only shown when a click will change the state.
        /// </summary>
        void GraphicalCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (AutoCheck) { CurrentStatus = 2; };
        }

        /// <summary>
        /// Resetting to idle here repaints the control, so text laid out with the new font shows.
        /// </summary>
        void GraphicalCheckBox_FontChanged(object sender, EventArgs e)
        {
            CurrentStatus = 0;
        }

        /// <summary>
        /// Mouse up goes to the hot look, because the pointer is still over the control, then steps
        /// to the next state; unlike the key path, no OnClick is called here.
        /// </summary>
        void GraphicalCheckBox_MouseUp(object sender, MouseEventArgs e)
        {
            CurrentStatus = 1;
            if (this.AutoCheck)
            {
                CurrentChecked++;
            }
        }

        #endregion
        #endregion

        #region METHODES

        /// <summary>
        /// Reads DesignMode inside a try; any exception is logged and cleared through the VB
        /// runtime's ProjectData error calls.
        /// </summary>
        private void ReadDesignMode()
        {
            try
            {
                bool IsDesignMode = this.DesignMode;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Cuts row state of the template into one bitmap per column. The template must be four
        /// cells wide and CheckItemCount cells tall: a 64x48 template with 3 states gives 16x16
        /// cells, and state 1 reads from y = 16.
        /// </summary>
        private void MakeStateBitmaps(int state)
        {
            int cellWidth;
            int cellHeight;

            // Math.Round uses banker's rounding, so a template 66 px wide gives 66/4 = 16.5,
            // rounded to 16.
            cellWidth = (int)(Math.Round(m_TemplateImage.Width / 4d));
            cellHeight = (int)(Math.Round(m_TemplateImage.Height / (double)CheckItemCount));

                #region GRAPHIC ELEMENTS

            Rectangle SourceRectangle = new Rectangle(0, cellHeight * state, cellWidth, cellHeight);
            Rectangle DestRectangle = new Rectangle(0, 0, cellWidth, cellHeight);
            Graphics G;
            System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();

                #endregion

            #region ENABLED
            m_NormalBitmaps[state] = new Bitmap(cellWidth, cellHeight);
            G = Graphics.FromImage(m_NormalBitmaps[state]);
            G.DrawImage(m_TemplateImage, DestRectangle, SourceRectangle.X, SourceRectangle.Y, SourceRectangle.Width, SourceRectangle.Height, GraphicsUnit.Pixel, attributes);
            G.Dispose();
            #endregion

            #region FOCUSED
            // Each later column is read by sliding the source rectangle one cell right: normal,
            // focused, pushed, disabled.
            SourceRectangle.X += cellWidth;

            m_FocusedBitmaps[state] = new Bitmap(cellWidth, cellHeight);
            G = Graphics.FromImage(m_FocusedBitmaps[state]);
            G.DrawImage(m_TemplateImage, DestRectangle, SourceRectangle.X, SourceRectangle.Y, SourceRectangle.Width, SourceRectangle.Height, GraphicsUnit.Pixel, attributes);
            G.Dispose();
            #endregion

            #region PUSHED
            SourceRectangle.X += cellWidth;

            m_PushedBitmaps[state] = new Bitmap(cellWidth, cellHeight);
            G = Graphics.FromImage(m_PushedBitmaps[state]);
            G.DrawImage(m_TemplateImage, DestRectangle, SourceRectangle.X, SourceRectangle.Y, SourceRectangle.Width, SourceRectangle.Height, GraphicsUnit.Pixel, attributes);
            G.Dispose();
            #endregion

            #region DISABLED
            SourceRectangle.X += cellWidth;

            m_DisabledBitmaps[state] = new Bitmap(cellWidth, cellHeight);
            G = Graphics.FromImage(m_DisabledBitmaps[state]);
            G.DrawImage(m_TemplateImage, DestRectangle, SourceRectangle.X, SourceRectangle.Y, SourceRectangle.Width, SourceRectangle.Height, GraphicsUnit.Pixel, attributes);
            G.Dispose();
            #endregion

            // Color.Empty, the default, means no key; any other colour is made fully transparent
            // in all four cells.
            if (!m_TransparencyKey.IsEmpty)
            {
                m_NormalBitmaps[state].MakeTransparent(m_TransparencyKey);
                m_DisabledBitmaps[state].MakeTransparent(m_TransparencyKey);
                m_FocusedBitmaps[state].MakeTransparent(m_TransparencyKey);
                m_PushedBitmaps[state].MakeTransparent(m_TransparencyKey);
            }
            attributes.Dispose();

        }

        /// <summary>
        /// Replaces all four arrays at once and fills each row, so every array holds CheckItemCount
        /// cells built from the same template and key. Returns early while disposing or when no
        /// template is set.
        /// </summary>
        private void MakeBitmapArray()
        {
            if (this.Disposing || this.IsDisposed) { return; };
            if (m_TemplateImage == null) { return; };

            m_NormalBitmaps = new Bitmap[CheckItemCount];
            m_FocusedBitmaps = new Bitmap[CheckItemCount];
            m_PushedBitmaps = new Bitmap[CheckItemCount];
            m_DisabledBitmaps = new Bitmap[CheckItemCount];

            for (int k = 0; k <= CheckItemCount - 1; k++)
            {
                MakeStateBitmaps(k);
            }

        }

        private void GraphicalCheckBox_Paint(object sender, PaintEventArgs e)
        {
            if (this.Disposing || this.IsDisposed) { return; };
            DrawControl(e);
        }

        /// <summary>
        /// Paints in layers: the check cell for the current state, then the disabled cell over it
        /// when the control is disabled, then Image and Text. A pressed state sets pressOffset to
        /// 1, which shifts Image and Text down and right by one pixel.
        /// </summary>
        private void DrawControl(PaintEventArgs e)
        {
            if (this.Disposing || this.IsDisposed) { return; };
            Graphics GP = e.Graphics;
            int pressOffset = 0;

            if (m_NormalBitmaps != null)
            {
                if (m_NormalBitmaps[0] != null)
                {
                    // The client area is shrunk by one pixel at top and bottom before alignment;
                    // for 158x24 this gives (0,1,158,22), and a 16x16 cell at MiddleLeft lands at
                    // (0,4).
                    Rectangle DestRectangle = new Rectangle(0, 0, this.Width, this.Height);
                    DestRectangle.Inflate(0, -1);
                    DestRectangle = AlignRectangle(DestRectangle, m_CheckAlign, m_NormalBitmaps[0].Width, m_NormalBitmaps[0].Height);

                    // Drawing errors are logged and cleared through ProjectData, so a bad index
                    // leaves the cell undrawn but still lets Image and Text paint.
                    try
                    {
                        switch (CurrentStatus)
                        {

                                #region ENABLED
                            case 0:
                                {
                                    // In the idle state, a focused control keeps the focused cell
                                    // so the keyboard focus stays visible.
                                    if (this.Focused)
                                    {
                                        if (m_FocusedBitmaps[CurrentChecked] != null)
                                        {
                                            GP.DrawImage(m_FocusedBitmaps[CurrentChecked], DestRectangle.Location);
                                        }
                                    }
                                    else if (m_NormalBitmaps[CurrentChecked] != null)
                                    {
                                        GP.DrawImage(m_NormalBitmaps[CurrentChecked], DestRectangle.Location);
                                    }
                                    break;
                                }
                                #endregion

                            #region FOCUSED
                            case 1:
                                {
                                    if (m_FocusedBitmaps[CurrentChecked] != null)
                                    {
                                        GP.DrawImage(m_FocusedBitmaps[CurrentChecked], DestRectangle.Location);
                                    }
                                    break;
                                }
                            #endregion

                            #region CLICK
                            case 2:
                                {
                                    if (m_PushedBitmaps[CurrentChecked] != null)
                                    {
                                        GP.DrawImage(m_PushedBitmaps[CurrentChecked], DestRectangle.Location);
                                    }
                                    pressOffset = 1;
                                    break;
                                }
                            #endregion
                        }

                        #region DISABLED
                        // Drawn after the switch so the disabled cell covers whatever state cell
                        // was just painted.
                        if (m_DisabledBitmaps[CurrentChecked] != null && !this.Enabled) { GP.DrawImage(m_DisabledBitmaps[CurrentChecked], DestRectangle.Location); };
                        #endregion
                    }
                    catch (Exception Ex)
                    {
                        ProjectData.SetProjectError(Ex);
                        ProjectData.ClearProjectError();
                    }
                }
            }

            try
            {
                // A margin of 3 pixels is taken off the clip rectangle of this paint before the
                // image and text areas are divided.
                LayOutRectangles(3, e.ClipRectangle);
                DrawImage(e, pressOffset);
                DrawMainText(e, pressOffset);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Places a box of the given size in the area by the vertical part (top, middle, bottom)
        /// and horizontal part (left, center, right) of alignment. Example: area (0,1,158,22),
        /// 16x16 at MiddleRight gives left 142, top 3, so (142,4,16,16). A box larger than the area
        /// gets a negative offset and sticks out.
        /// </summary>
        private Rectangle AlignRectangle(System.Drawing.Rectangle area, ContentAlignment alignment, int width, int height)
        {
            int left = 0;
            int top = 0;
            int areaWidth;
            int areaHeight;

            areaWidth = area.Width;
            areaHeight = area.Height;


            if (alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.TopRight)
            {
                top = 0;
            }

            if (alignment == ContentAlignment.BottomCenter || alignment == ContentAlignment.BottomLeft || alignment == ContentAlignment.BottomRight)
            {
                top = areaHeight - height;
            }

            if (alignment == ContentAlignment.MiddleCenter || alignment == ContentAlignment.MiddleLeft || alignment == ContentAlignment.MiddleRight)
            {
                // Banker's rounding again: a leftover of 7 gives 3.5, rounded to 4, while a
                // leftover of 5 gives 2.5, rounded to 2.
                top = (int)(Math.Round((double)(areaHeight - height) / 2));
            }

            if (alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.BottomLeft || alignment == ContentAlignment.MiddleLeft)
            {
                left = 0;
            }

            if (alignment == ContentAlignment.TopRight || alignment == ContentAlignment.BottomRight || alignment == ContentAlignment.MiddleRight)
            {
                left = areaWidth - width;
            }

            if (alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.BottomCenter || alignment == ContentAlignment.MiddleCenter)
            {
                left = (int)(Math.Round((double)(areaWidth - width) / 2));
            }

            return new Rectangle(area.X + left, area.Y + top, width, height);
        }

        /// <summary>
        /// Sets where the image and the text are drawn: the area less a margin on each side, shared
        /// between the two as TextImageRelation says (both take all of it for Overlay).
        /// </summary>
        private void LayOutRectangles(int Margin, Rectangle Whole)
        {
            Rectangle Inner = Rectangle.Inflate(Whole, -Margin, -Margin);
            // The image share is its own size clipped to the inner area, or zero with no image, so
            // the text then gets the whole inner area.
            int W = Image == null ? 0 : Math.Min(Image.Width, Inner.Width);
            int H = Image == null ? 0 : Math.Min(Image.Height, Inner.Height);
            m_ImageRectangle = Inner;
            m_TextRectangle = Inner;
            switch (TextImageRelation)
            {
                // Example: whole 158x24 gives inner (3,3,152,18); a 16x16 image before text takes
                // (3,3,16,18) and the text (19,3,136,18).
                case TextImageRelation.ImageBeforeText:
                    m_ImageRectangle = new Rectangle(Inner.X, Inner.Y, W, Inner.Height);
                    m_TextRectangle = new Rectangle(Inner.X + W, Inner.Y, Inner.Width - W, Inner.Height);
                    break;
                case TextImageRelation.TextBeforeImage:
                    m_TextRectangle = new Rectangle(Inner.X, Inner.Y, Inner.Width - W, Inner.Height);
                    m_ImageRectangle = new Rectangle(Inner.Right - W, Inner.Y, W, Inner.Height);
                    break;
                case TextImageRelation.ImageAboveText:
                    m_ImageRectangle = new Rectangle(Inner.X, Inner.Y, Inner.Width, H);
                    m_TextRectangle = new Rectangle(Inner.X, Inner.Y + H, Inner.Width, Inner.Height - H);
                    break;
                case TextImageRelation.TextAboveImage:
                    m_TextRectangle = new Rectangle(Inner.X, Inner.Y, Inner.Width, Inner.Height - H);
                    m_ImageRectangle = new Rectangle(Inner.X, Inner.Bottom - H, Inner.Width, H);
                    break;
            }
        }

        /// <summary>
        /// The picture is drawn at its natural size, aligned by ImageAlign within its area, so it
        /// can spill past that area if larger. When disabled, ControlPaint draws a greyed copy
        /// against BackColor.
        /// </summary>
        private void DrawImage(PaintEventArgs e, int OffSet)
        {
            if (this.Disposing || this.IsDisposed) { return; };
            if (Image == null) { return; };

            Graphics G = e.Graphics;
            Rectangle DestRct = AlignRectangle(m_ImageRectangle, ImageAlign, Image.Width, Image.Height);
            DestRct.Offset(OffSet, OffSet);

            if (Enabled)
            {
                G.DrawImage(Image, DestRct);
            }
            else
            {
                System.Windows.Forms.ControlPaint.DrawImageDisabled(G, Image, DestRct.X, DestRct.Y, this.BackColor);
            }
        }

        private void DrawMainText(PaintEventArgs e, int OffSet)
        {
            if (this.Disposing || this.IsDisposed) { return; };
            if (string.IsNullOrEmpty(Text)) { return; };

            Graphics G = e.Graphics;
            G.CompositingQuality = CompositingQuality.HighQuality;
            G.InterpolationMode = InterpolationMode.HighQualityBilinear;
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            Rectangle DestRct;
            StringFormat SF;

            // Measuring with a trailing space leaves a little slack so the last glyph is not cut
            // off when DrawString lays out the same text in this box.
            Size Measured = System.Windows.Forms.TextRenderer.MeasureText(Text + " ", this.Font);
            DestRct = AlignRectangle(m_TextRectangle, TextAlign, Measured.Width, Measured.Height);
            DestRct.Offset(TextOffset);

            SF = new StringFormat();


            // Only the horizontal alignment is copied into the StringFormat; vertical placement
            // comes from the box already aligned by AlignRectangle.
            if (TextAlign == ContentAlignment.BottomCenter || TextAlign == ContentAlignment.MiddleCenter || TextAlign == ContentAlignment.TopCenter)
            {
                SF.Alignment = StringAlignment.Center;
            }

            if (TextAlign == ContentAlignment.BottomLeft || TextAlign == ContentAlignment.MiddleLeft || TextAlign == ContentAlignment.TopLeft)
            {
                SF.Alignment = StringAlignment.Near;
            }

            if (TextAlign == ContentAlignment.BottomRight || TextAlign == ContentAlignment.MiddleRight || TextAlign == ContentAlignment.TopRight)
            {
                SF.Alignment = StringAlignment.Far;
            }

            if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                SF.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            }

            // An ampersand in Text underlines the next character instead of being drawn.
            SF.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            DestRct.Offset(OffSet, OffSet);

            if (Enabled)
            {
                // Copy of the caption box moved one pixel down and right, used as the offset copy
                // for Emboss and Sunk.
                Rectangle TextRectShadow = DestRct;
                TextRectShadow.Offset(1, 1);

                switch (TextStyle)
                {
                    case ETextStyle.None:
                        G.DrawString(Text, Font, new SolidBrush(ForeColor), DestRct, SF);

                        break;

                    case ETextStyle.Emboss:
                        G.DrawString(Text, Font, new SolidBrush(ControlPaint.Light(ForeColor, 0.2F)), TextRectShadow, SF);
                        G.DrawString(Text, Font, new SolidBrush(ForeColor), DestRct, SF);
                        break;
                    case ETextStyle.Sunk:
                        G.DrawString(Text, Font, new SolidBrush(ControlPaint.Light(ForeColor, 1.8F)), TextRectShadow, SF);
                        G.DrawString(Text, Font, new SolidBrush(ForeColor), DestRct, SF);
                        break;
                }
            }
            else
            {
                // Disabled text ignores TextStyle and is drawn once in BackColor darkened by 80
                // per channel.
                G.DrawString(Text, Font, ShiftedBrush(this.BackColor, -80), DestRct, SF);
            }
        }

        /// <summary>
        /// Adds amount to each of R, G and B, clamps to 0..255 and keeps alpha; for example
        /// (240,240,240) with -80 gives (160,160,160), and (50,50,50) gives (0,0,0).
        /// </summary>
        private Color ShiftColor(Color color, int amount)
        {
            int R;
            int GG;
            int B;

            R = color.R;
            GG = color.G;
            B = color.B;
            R = R + amount;
            GG = GG + amount;
            B = B + amount;
            if (R < 0) { R = 0; }
            if (GG < 0) { GG = 0; }
            if (B < 0) { B = 0; }
            if (R > 255) { R = 255; }
            if (GG > 255) { GG = 255; }
            if (B > 255) { B = 255; }
            return Color.FromArgb(color.A, R, GG, B);
        }

        /// <summary>
        /// Wraps ShiftColor in a new SolidBrush for the disabled caption.
        /// </summary>
        private SolidBrush ShiftedBrush(Color color, int amount)
        {
            return new SolidBrush(ShiftColor(color, amount));
        }
        #endregion
    }
    #endregion
}
