// Stand-in for the chart data types of Telerik's RadChart, written from MainWindow's calls alone.
using System.Collections.ObjectModel;

namespace Telerik.Windows.Controls.Charting
{
    public enum DataPointMember
    {
        YValue
    }

    /// <summary>
    /// Maps a field of each item to a data point member; an empty field name is the item itself.
    /// </summary>
    public class ItemMapping
    {
        /// <summary>
        /// Both arguments are ignored in this stub, unlike Telerik's ItemMapping, which keeps them
        /// as FieldName and DataPointMember.
        /// </summary>
        public ItemMapping(string fieldName, DataPointMember dataPointMember)
        {
        }
    }

    /// <summary>
    /// Draws its series as bars stacked on the series before it.
    /// </summary>
    public class StackedBarSeriesDefinition
    {
    }

    /// <summary>
    /// One series: the collection at CollectionIndex in the chart's ItemsSource.
    /// </summary>
    public class SeriesMapping
    {
        public StackedBarSeriesDefinition SeriesDefinition { get; set; }
        public Collection<ItemMapping> ItemMappings { get; } = new Collection<ItemMapping>();
        public int CollectionIndex { get; set; }
    }

    /// <summary>
    /// A value axis: AutoRange runs from 0 to the tallest stack, else from MinValue to MaxValue, with a label at every Step.
    /// </summary>
    public class ChartAxis
    {
        public bool AutoRange { get; set; } = true;
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double Step { get; set; }
    }

    /// <summary>
    /// The plot area and its Y axis.
    /// </summary>
    public class ChartArea
    {
        public ChartAxis AxisY { get; } = new ChartAxis();
    }

    /// <summary>
    /// The chart's view and its area.
    /// </summary>
    public class ChartView
    {
        public ChartArea ChartArea { get; } = new ChartArea();
    }
}
