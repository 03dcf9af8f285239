// Stand-in for Telerik's RadChart, written from MainWindow's calls alone: it stacks and draws bars.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.Charting;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Draws each series mapping's collection of ItemsSource as bars stacked on the series before it.
    /// </summary>
    public class RadChart : Control
    {
        private const double LabelWidth = 40;
        private static readonly Brush[] SeriesBrushes = { Brushes.SteelBlue, Brushes.Orange, Brushes.SeaGreen, Brushes.IndianRed, Brushes.MediumPurple };

        public Collection<SeriesMapping> SeriesMappings { get; } = new Collection<SeriesMapping>();
        public ChartView DefaultView { get; } = new ChartView();

        /// <summary>
        /// ItemsSource is a plain property in this stub, so setting it neither invalidates nor
        /// redraws the chart and it cannot be a binding target, unlike Telerik's RadChart, where it
        /// is a dependency property whose changes update the chart.
        /// </summary>
        public IEnumerable ItemsSource { get; set; }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (ItemsSource == null)
            {
                return;
            }
            List<double[]> series = SeriesMappings
                .Select(m => ((IEnumerable)ItemsSource.Cast<object>().ElementAt(m.CollectionIndex)).Cast<object>().Select(Convert.ToDouble).ToArray())
                .ToList();
            int count = series.Max(s => s.Length);
            ChartAxis axis = DefaultView.ChartArea.AxisY;
            double min = axis.AutoRange ? 0 : axis.MinValue;
            double max = axis.AutoRange ? Enumerable.Range(0, count).Max(i => series.Sum(s => i < s.Length ? s[i] : 0)) : axis.MaxValue;
            double height = ActualHeight - 16;
            Func<double, double> toY = v => 8 + height - (v - min) / (max - min) * height;
            double slot = (ActualWidth - LabelWidth) / count;
            double[] stacks = new double[count];
            for (int s = 0; s < series.Count; s++)
            {
                for (int i = 0; i < series[s].Length; i++)
                {
                    double top = stacks[i] + series[s][i];
                    drawingContext.DrawRectangle(SeriesBrushes[s % SeriesBrushes.Length], null,
                        new Rect(new Point(LabelWidth + (i + 0.2) * slot, toY(stacks[i])), new Point(LabelWidth + (i + 0.8) * slot, toY(top))));
                    stacks[i] = top;
                }
            }
            for (double v = min; axis.Step > 0 && v <= max; v += axis.Step)
            {
                drawingContext.DrawText(new FormattedText(v.ToString(CultureInfo.CurrentCulture), CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                    new Typeface("Segoe UI"), 12, Brushes.Black, VisualTreeHelper.GetDpi(this).PixelsPerDip), new Point(0, toY(v) - 8));
            }
        }
    }
}
