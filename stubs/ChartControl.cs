// Stand-in for the chart control library, which can't be had here: the members that FormMain uses.
namespace Syncfusion.Windows.Forms.Chart
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;

	public enum ChartLegendPosition
	{
		Hide
	}

	public enum ChartColorPalette
	{
		PatternColor
	}

	public enum ChartSeriesType
	{
		Line
	}

	public enum ChartTextOrientation
	{
		RotateTop
	}

	public enum ChartSymbolShape
	{
		Cone,
		Diamond
	}

	public delegate void ChartPrepareStyleInfoHandler(object sender, ChartPrepareStyleInfoEventArgs args);

	public class ChartControl : Control
	{
		/// <summary>
		/// This stub stores LegendPosition but never draws a legend, while the library's chart
		/// draws one unless the position is Hide.
		/// </summary>
		public ChartLegendPosition LegendPosition { get; set; }
		public ChartAxis PrimaryXAxis { get; } = new ChartAxis();
		public ChartAxis PrimaryYAxis { get; } = new ChartAxis();
		public ChartModel Model { get; } = new ChartModel();
		public List<ChartSeries> Series { get; } = new List<ChartSeries>();

		public ChartControl()
		{
			ResizeRedraw = true;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.DrawString(Text, Font, Brushes.Black, 8, 8);
			// Room above the plot for the labels that read upward.
			Rectangle plot = Rectangle.FromLTRB(30, 100, Width - 30, Height - 20);
			double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
			foreach (ChartSeries series in Series)
			{
				foreach (ChartPoint point in series.Points)
				{
					minX = Math.Min(minX, point.X);
					maxX = Math.Max(maxX, point.X);
					minY = Math.Min(minY, point.YValues[0]);
					maxY = Math.Max(maxY, point.YValues[0]);
				}
			}
			// With no points, or with every point sharing one X or one Y value, this stub draws no
			// grid and no series, whereas the library's chart still plots them.
			if (maxX <= minX || maxY <= minY)
				return;
			using (Pen xPen = PrimaryXAxis.GridLineType.CreatePen(), yPen = PrimaryYAxis.GridLineType.CreatePen())
			{
				for (int i = 0; i <= 5; i++)
				{
					float x = plot.Left + i * plot.Width / 5f, y = plot.Top + i * plot.Height / 5f;
					g.DrawLine(xPen, x, plot.Top, x, plot.Bottom);
					g.DrawLine(yPen, plot.Left, y, plot.Right, y);
				}
			}
			for (int i = 0; i < Series.Count; i++)
			{
				PointF[] points = Series[i].Points.ConvertAll(p => new PointF(
					(float)(plot.Left + (p.X - minX) * plot.Width / (maxX - minX)),
					(float)(plot.Bottom - (p.YValues[0] - minY) * plot.Height / (maxY - minY)))).ToArray();
				if (Series[i].Type == ChartSeriesType.Line && points.Length > 1)
				{
					using (Pen pen = new Pen(Model.ColorModel.GetColor(i), 2))
						g.DrawLines(pen, points);
				}
				for (int j = 0; j < points.Length; j++)
					DrawPoint(g, Series[i].GetStyleAt(j), points[j]);
			}
		}

		private void DrawPoint(Graphics g, ChartStyleInfo style, PointF at)
		{
			SizeF size = style.Symbol.Size;
			float left = at.X - size.Width / 2, top = at.Y - size.Height / 2;
			PointF[] shape = style.Symbol.Shape == ChartSymbolShape.Diamond
				? new PointF[] { new PointF(at.X, top), new PointF(left + size.Width, at.Y), new PointF(at.X, top + size.Height), new PointF(left, at.Y) }
				: new PointF[] { new PointF(at.X, top), new PointF(left + size.Width, top + size.Height), new PointF(left, top + size.Height) };
			if (style.DisplayShadow)
				g.FillPolygon(Brushes.Gray, Array.ConvertAll(shape, p => new PointF(p.X + 3, p.Y + 3)));
			using (Brush brush = new SolidBrush(style.Symbol.Color))
				g.FillPolygon(brush, shape);
			if (style.Text == null)
				return;
			g.TranslateTransform(at.X, top - 2);
			if (style.TextOrientation == ChartTextOrientation.RotateTop)
				g.RotateTransform(-90);
			g.DrawString(style.Text, Font, Brushes.Black, 0, -Font.Height / 2f);
			g.ResetTransform();
		}
	}

	public class ChartModel
	{
		public ChartColorModel ColorModel { get; } = new ChartColorModel();

		public ChartSeries NewSeries(string name)
		{
			return new ChartSeries(name);
		}
	}

	public class ChartColorModel
	{
		private static readonly Color[] patternColors = { Color.RoyalBlue, Color.DarkOrange, Color.SeaGreen, Color.Purple };

		public ChartColorPalette Palette { get; set; }

		internal Color GetColor(int index)
		{
			// Series colors cycle through four fixed colors whatever Palette holds, while the
			// library takes them from the chosen palette.
			return patternColors[index % patternColors.Length];
		}
	}

	public class ChartSeries
	{
		public ChartSeries(string name)
		{
			Name = name;
		}

		public string Name { get; }
		public string Text { get; set; }
		public ChartSeriesType Type { get; set; }
		public ChartPointCollection Points { get; } = new ChartPointCollection();
		public event ChartPrepareStyleInfoHandler PrepareStyle;

		// The style of point index, as this series' PrepareStyle handlers make it.
		public ChartStyleInfo GetStyleAt(int index)
		{
			ChartPrepareStyleInfoEventArgs args = new ChartPrepareStyleInfoEventArgs(index, new ChartStyleInfo());
			PrepareStyle?.Invoke(this, args);
			return args.Style;
		}
	}

	public class ChartPoint
	{
		public double X;
		public double[] YValues;
	}

	public class ChartPointCollection : List<ChartPoint>
	{
		public void Add(double x, double y)
		{
			Add(new ChartPoint { X = x, YValues = new double[] { y } });
		}
	}

	public class ChartPrepareStyleInfoEventArgs : EventArgs
	{
		public ChartPrepareStyleInfoEventArgs(int index, ChartStyleInfo style)
		{
			Index = index;
			Style = style;
		}

		public int Index { get; }
		public ChartStyleInfo Style { get; }
	}

	public class ChartStyleInfo
	{
		public string Text { get; set; }
		public ChartTextOrientation TextOrientation { get; set; }
		public ChartSymbolInfo Symbol { get; } = new ChartSymbolInfo();
		public bool DisplayShadow { get; set; }
	}

	public class ChartSymbolInfo
	{
		public Size Size { get; set; }
		public Color Color { get; set; }
		public ChartSymbolShape Shape { get; set; }
	}

	public class ChartAxis
	{
		public Orientation Orientation { get; set; }
		public ChartLineInfo GridLineType { get; } = new ChartLineInfo();
	}

	public class ChartLineInfo
	{
		public Color ForeColor { get; set; }
		public float Width { get; set; } = 1;

		internal Pen CreatePen()
		{
			return new Pen(ForeColor, Width);
		}
	}
}
