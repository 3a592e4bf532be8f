/*
 * Shows a window with a line chart of two random data series, framed by a rounded, colored border
 * panel, with custom grid line colors. Main runs the form, and InitializeComponent builds and
 * docks the chart inside the border panel. When the form loads, it sets the color palette, creates
 * and adds the series, and then styles the grid lines. Each series' PrepareStyle handler then
 * styles every point as it is drawn, giving it a value label, a red shadowed symbol and a shape
 * that depends on which series it belongs to.
 */
namespace Syncfusion.Windows.Forms.Chart.Samples
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	/// <summary>
	/// This sample illustrates creating Simple Chart with Grid Lines.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		private Syncfusion.Windows.Forms.Chart.ChartControl chartControl1;
		private Syncfusion.Windows.Forms.BorderPanel borderPanel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Initializes a new instance of the FormMain class.
		/// </summary>
		public FormMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not during
			// finalization, and only if any were created.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMain));
			this.chartControl1 = new Syncfusion.Windows.Forms.Chart.ChartControl();
			this.borderPanel1 = new Syncfusion.Windows.Forms.BorderPanel();
			this.SuspendLayout();
			//
			// chartControl1
			//
			this.chartControl1.BackColor = System.Drawing.Color.FromArgb(237, 240, 247);
			this.chartControl1.LegendPosition = Syncfusion.Windows.Forms.Chart.ChartLegendPosition.Hide;
			this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartControl1.Name = "chartControl1";
			this.chartControl1.PrimaryXAxis.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.chartControl1.Size = new System.Drawing.Size(522, 344);
			this.chartControl1.TabIndex = 1;
			this.chartControl1.Text = "Essential Chart";
			//
			// borderPanel1
			//
			this.borderPanel1.Background = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(42, 67, 126));
			this.borderPanel1.Control = this.chartControl1;
			this.borderPanel1.Dimensions.All = 15;
			this.borderPanel1.Dimensions.Bottom = 15;
			this.borderPanel1.Dimensions.Left = 15;
			this.borderPanel1.Dimensions.Right = 15;
			this.borderPanel1.Dimensions.Top = 15;
			this.borderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.borderPanel1.InnerColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.borderPanel1.InnerCornerRadius.All = 10;
			this.borderPanel1.InnerCornerRadius.BottomLeft = 10;
			this.borderPanel1.InnerCornerRadius.BottomRight = 10;
			this.borderPanel1.InnerCornerRadius.TopLeft = 10;
			this.borderPanel1.InnerCornerRadius.TopRight = 10;
			this.borderPanel1.InnerState = Syncfusion.Windows.Forms.BorderPanelState.None;
			this.borderPanel1.Name = "borderPanel1";
			this.borderPanel1.Size = new System.Drawing.Size(552, 374);
			this.borderPanel1.TabIndex = 0;
			//
			// FormMain
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(552, 374);
			this.Controls.Add(this.borderPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.Text = "Essential Chart - Chart Grid Lines Sample";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Blocks on the message loop until the form is closed.
			Application.Run(new FormMain());
		}
		
		// Initilaizing the chart data.
		private void FormMain_Load(object sender, System.EventArgs e)
		{
			this.chartControl1.Model.ColorModel.Palette = Syncfusion.Windows.Forms.Chart.ChartColorPalette.PatternColor;
			// The palette is set first, before the series are created.
			this.InitializeChartData();
			this.InitializeChartAppearance();
		}

		/// <summary>
		/// Method to display Chart Grid lines with random Series Data.
		/// </summary>
		protected void InitializeChartData()
		{
			int seriesCount = 2;
			// Each series gets X values 1 through 10.
			int pointsCount = 10;
			Random random = new Random();
			for(int i=0; i<seriesCount; i++)
			{
				// The series are named "Series 0" and "Series 1", and those names are reused as
				// their text.
				Syncfusion.Windows.Forms.Chart.ChartSeries series = this.chartControl1.Model.NewSeries("Series "+i);
				
				for(int j = 0;j < pointsCount ;j++)
				{
					// Random.Next excludes its upper bound, so each Y value is an integer from 400
					// to 499.
					series.Points.Add(j+1, random.Next(400,500));
				}
				
				series.Type = Syncfusion.Windows.Forms.Chart.ChartSeriesType.Line;
				// The handler is attached to each series, so it runs for every point of both
				// series.
				series.PrepareStyle+=new Syncfusion.Windows.Forms.Chart.ChartPrepareStyleInfoHandler(ChartControlSeries_PrepareStyle);
				series.Text = series.Name;
				this.chartControl1.Series.Add(series);
			}
		}

		/// <summary>
		/// Method to Inizilaize the Chart Grid Lines appearances.
		/// </summary>
		protected void InitializeChartAppearance()
		{
			chartControl1.PrimaryXAxis.GridLineType.ForeColor = Color.White;
			chartControl1.PrimaryYAxis.GridLineType.ForeColor = Color.IndianRed;
			// Only the X axis grid lines are widened; the Y axis keeps its default width.
			chartControl1.PrimaryXAxis.GridLineType.Width = 3;
		}

		/// <summary>
		/// Method to set the child series style.
		/// </summary>
		protected void ChartControlSeries_PrepareStyle(object sender, Syncfusion.Windows.Forms.Chart.ChartPrepareStyleInfoEventArgs args)
		{
			Syncfusion.Windows.Forms.Chart.ChartSeries series = sender as Syncfusion.Windows.Forms.Chart.ChartSeries;
			if (series!=null)
			{
				// args.Index picks the point being styled, so a Y value of 457 produces "Value is
				// 457".
				args.Style.Text = string.Format("Value is {0}",series.Points[args.Index].YValues[0]);				
				args.Style.TextOrientation = Syncfusion.Windows.Forms.Chart.ChartTextOrientation.RotateTop;
				args.Style.Symbol.Size = new System.Drawing.Size(15, 15);
				args.Style.Symbol.Color = System.Drawing.Color.Red;
				args.Style.DisplayShadow = true;
				// This is a reference check, so only the first series added gets cones and every
				// other series gets diamonds.
				if(series == this.chartControl1.Series[0])
					args.Style.Symbol.Shape = Syncfusion.Windows.Forms.Chart.ChartSymbolShape.Cone;
				else
					args.Style.Symbol.Shape = Syncfusion.Windows.Forms.Chart.ChartSymbolShape.Diamond;
			}
		}
	}
}
