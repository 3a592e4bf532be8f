// Stand-in for the border panel of the control library, which can't be had here: the members that FormMain uses.
namespace Syncfusion.Drawing
{
	using System.Drawing;

	public class BrushInfo
	{
		public BrushInfo(Color backColor)
		{
			BackColor = backColor;
		}

		public Color BackColor { get; }
	}
}

namespace Syncfusion.Windows.Forms
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	public enum BorderPanelState
	{
		None
	}

	public class BorderPanel : Panel
	{
		private Syncfusion.Drawing.BrushInfo background;
		private System.Windows.Forms.Control control;

		public BorderPanel()
		{
			ResizeRedraw = true;
		}

		public Syncfusion.Drawing.BrushInfo Background
		{
			get { return background; }
			set
			{
				background = value;
				// Only the brush's BackColor reaches the panel here. The library's BrushInfo can
				// also describe gradients and patterns, which this stub never paints.
				BackColor = value.BackColor;
			}
		}

		public System.Windows.Forms.Control Control
		{
			get { return control; }
			set
			{
				control = value;
				Controls.Add(value);
			}
		}

		public BorderPanelDimensions Dimensions { get; } = new BorderPanelDimensions();
		public Color InnerColor { get; set; }
		public BorderPanelCornerRadius InnerCornerRadius { get; } = new BorderPanelCornerRadius();
		public BorderPanelState InnerState { get; set; }

		// The hosted control lies inside the frame that Dimensions sets.
		public override Rectangle DisplayRectangle
		{
			get
			{
				return Rectangle.FromLTRB(Dimensions.Left, Dimensions.Top, ClientSize.Width - Dimensions.Right, ClientSize.Height - Dimensions.Bottom);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle r = DisplayRectangle;
			r.Inflate(3, 3);
			// Each corner's diameter.
			int topLeft = 2 * InnerCornerRadius.TopLeft, topRight = 2 * InnerCornerRadius.TopRight;
			int bottomLeft = 2 * InnerCornerRadius.BottomLeft, bottomRight = 2 * InnerCornerRadius.BottomRight;
			using (GraphicsPath path = new GraphicsPath())
			using (Pen pen = new Pen(InnerColor, 3))
			{
				path.AddArc(r.Left, r.Top, topLeft, topLeft, 180, 90);
				path.AddArc(r.Right - topRight, r.Top, topRight, topRight, 270, 90);
				path.AddArc(r.Right - bottomRight, r.Bottom - bottomRight, bottomRight, bottomRight, 0, 90);
				path.AddArc(r.Left, r.Bottom - bottomLeft, bottomLeft, bottomLeft, 90, 90);
				path.CloseFigure();
				e.Graphics.DrawPath(pen, path);
			}
		}
	}

	public class BorderPanelDimensions
	{
		public int Left, Top, Right, Bottom;

		public int All
		{
			set { Left = Top = Right = Bottom = value; }
		}
	}

	public class BorderPanelCornerRadius
	{
		public int TopLeft, TopRight, BottomLeft, BottomRight;

		public int All
		{
			set { TopLeft = TopRight = BottomLeft = BottomRight = value; }
		}
	}
}
