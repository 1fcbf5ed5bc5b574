/*
 * Holds the state of a page-flipping view: frame lists, a pending list, pan and zoom values, a
 * selection box and display settings, plus two change events and a per-page record. One
 * constructor sets only defaults. The other binds a PictureBox and a timer and sizes an off-screen
 * canvas to the box.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using App.Caching;
using Gallery2;
using Imaging2;
using Rendering3;


namespace Imaging3
{
public partial class PageFlipper
{
public float Scale;
public String Title;
public System.Drawing.Color BackgroundColor;
public RenderUtils.Unit Units;
public String Caption;
public PageCache Source;

ArrayList pending;
public int FrameCount;
public int CurrentIndex;
Timer timer;
public bool Looping;
int margin;
float startX;
float startY;

public ArrayList Frames;
public int Delay;
public PictureBox Display;
public Bitmap Canvas;
PointF dragStart;
public PointF Pan;
RectangleF selection;
float handleSize;
float borderWidth;
public float PanX, PanY;
public SizeF ContentSize;
float hue, angle;
System.Windows.Forms.Cursor previousCursor;
public bool AutoPlay;
public bool ShowGrid = false;
bool dragging;
public Size ViewSize;
public String Label;
public RectangleF Bounds;
public ColorBlend Gradient;
Color highlightColor;
public Image Thumbnail;
public bool Zoomable;
public bool Wrap;
public bool Reversed;

/// <summary>
/// Display, Canvas and the timer stay null here, and BackgroundColor stays at its default.
/// </summary>
public PageFlipper(bool toInit)
{
this.margin = 10;
this.Frames = new ArrayList();

this.Scale = 100f;
this.ViewSize = new Size(0, 0);
this.ContentSize = new SizeF(0, 0);
this.pending = new ArrayList();
this.Pan = new PointF(0, 0);
this.Zoomable = false;
this.Wrap = false;
this.angle = 90;
}

public PageFlipper(PictureBox display, Timer frameTimer, int frameCount, int currentIndex, ThumbnailGallery gallery)
{
// Alpha 50 of 255 makes the red about 20 percent opaque.
this.BackgroundColor = Color.FromArgb(50, 255, 0, 0);
this.Frames = new ArrayList();
this.Scale = 100;
this.pending = new ArrayList();

this.FrameCount = frameCount;
this.CurrentIndex = currentIndex;
this.timer = frameTimer;

this.Display = display;
// The canvas takes the box's outer size while ViewSize takes its client size. With a border, a
// 200-pixel-wide box whose client area is 196 gets a 200-wide canvas and a 196-wide view.
this.Canvas = new Bitmap(display.Width, display.Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
this.ViewSize = new Size(this.Display.ClientSize.Width, this.Display.ClientSize.Height);
// Content starts exactly the size of the view, so nothing is scaled or offset at first.
this.ContentSize = new SizeF(this.ViewSize.Width, this.ViewSize.Height);
this.Display.Cursor = Cursors.Cross;

this.margin = 10;

this.selection = new RectangleF(10f, 10f, 50f, 50f);

this.Reversed = false;
this.Looping = false;
this.AutoPlay = false;
this.dragging = false;

this.highlightColor = Color.White;
}

public event PageChangingHandler PageChanging;

public event PageChangedHandler PageChanged;

private struct Layout2
{
public RectangleF Outer;
public RectangleF Inner, Padding;
}

/// <summary>
/// PageData is a struct, but its Bitmap, Image and array fields are references. Copying a PageData
/// therefore shares the same images and byte data.
/// </summary>
[Serializable]
public struct PageData
{
public String Name;
public System.Drawing.Bitmap Thumbnail;
public System.Drawing.Bitmap Full;
public System.Drawing.Image Preview;
public System.Drawing.Bitmap Mask;
public System.Drawing.SizeF Dimensions;
public System.Drawing.SizeF ScreenSize;
public System.Drawing.RectangleF Region;
public System.Drawing.RectangleF Extent;
public int Index;
public float Duration;
public double Timestamp;
public bool Visible;
public PointF Anchor;

public ImageTools.TextEntry[] Hotspots;
public byte[] Data;
}
}

public delegate void PageChangingHandler(object sender, EventArgs e);

public delegate void PageChangedHandler(object sender, EventArgs e);
}
