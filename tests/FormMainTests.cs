/*
 * Each test builds a new FormMain and shows it, then takes the first child of the form as the
 * BorderPanel and that panel's hosted control as the ChartControl. The tests then check the title,
 * the layout, the series data, the grid line styles and what the PrepareStyle handler produces.
 * xUnit creates a fresh instance of the class for every test and calls Dispose after it, so no
 * form is shared between tests.
 */
namespace Syncfusion.Windows.Forms.Chart.Samples
{
	using System.Drawing;
	using System.Reflection;
	using System.Windows.Forms;
	using Xunit;

	public class FormMainTests : System.IDisposable
	{
		private readonly FormMain form = new FormMain();
		private readonly BorderPanel panel;
		private readonly ChartControl chart;

		// FormMain shown as Main shows it.
		public FormMainTests()
		{
			form.Show();
			// Runs the window messages that Show queued, so the form has finished starting before
			// any test reads it.
			Application.DoEvents();
			// Relies on the panel being the form's first child. Any other order makes this cast
			// throw, and every test fails during construction.
			panel = (BorderPanel)form.Controls[0];
			chart = (ChartControl)panel.Control;
		}

		public void Dispose()
		{
			form.Dispose();
		}

		[Fact]
		public void StartShowsTitleIconAndChart()
		{
			Assert.Equal("Essential Chart - Chart Grid Lines Sample", form.Text);
			Assert.NotNull(form.Icon);
			Assert.Same(panel, chart.Parent);
		}

		[Fact]
		public void PanelFramesChart15PixelsWide()
		{
			Assert.Equal(form.ClientRectangle, panel.Bounds);
			// The expected bounds are a frame of 15 pixels on every side. For example, a 300 by
			// 200 panel gives chart bounds from (15,15) to (285,185).
			Assert.Equal(Rectangle.FromLTRB(15, 15, panel.Width - 15, panel.Height - 15), chart.Bounds);
			// Colors are compared through ToArgb because Color equality also compares names, so a
			// named color would not equal the same value made by FromArgb.
			Assert.Equal(Color.FromArgb(42, 67, 126).ToArgb(), panel.BackColor.ToArgb());
		}

		[Fact]
		public void LoadAddsTwoLineSeriesAndStylesGridLines()
		{
			Assert.Equal(2, chart.Series.Count);
			for (int i = 0; i < 2; i++)
			{
				ChartSeries series = chart.Series[i];
				Assert.Equal("Series " + i, series.Text);
				Assert.Equal(series.Name, series.Text);
				Assert.Equal(ChartSeriesType.Line, series.Type);
				Assert.Equal(10, series.Points.Count);
				for (int j = 0; j < 10; j++)
				{
					Assert.Equal(j + 1, series.Points[j].X);
					// InRange includes both ends, so any Y value from 400 through 499 passes.
					Assert.InRange(series.Points[j].YValues[0], 400, 499);
				}
			}
			Assert.Equal(Color.White, chart.PrimaryXAxis.GridLineType.ForeColor);
			Assert.Equal(3, chart.PrimaryXAxis.GridLineType.Width);
			Assert.Equal(Color.IndianRed, chart.PrimaryYAxis.GridLineType.ForeColor);
			Assert.Equal(1, chart.PrimaryYAxis.GridLineType.Width);
		}

		[Fact]
		public void PrepareStyleLabelsEachPointWithItsOwnValue()
		{
			for (int i = 0; i < 2; i++)
			{
				ChartStyleInfo style = chart.Series[i].GetStyleAt(3);
				// The expected text is built from the point's own stored Y value, so the test
				// holds whatever values Load put in the series.
				Assert.Equal("Value is " + chart.Series[i].Points[3].YValues[0], style.Text);
				Assert.Equal(ChartTextOrientation.RotateTop, style.TextOrientation);
				Assert.Equal(new Size(15, 15), style.Symbol.Size);
				Assert.Equal(Color.Red, style.Symbol.Color);
				Assert.True(style.DisplayShadow);
				Assert.Equal(i == 0 ? ChartSymbolShape.Cone : ChartSymbolShape.Diamond, style.Symbol.Shape);
			}
			// A sender that is not a series leaves the style alone.
			ChartPrepareStyleInfoEventArgs args = new ChartPrepareStyleInfoEventArgs(3, new ChartStyleInfo());
			// The handler is private, so reflection finds it by name. If it is renamed, GetMethod
			// returns null and the call throws.
			typeof(FormMain).GetMethod("ChartControlSeries_PrepareStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { chart, args });
			Assert.Null(args.Style.Text);
		}
	}
}
