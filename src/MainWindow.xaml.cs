/*
 * Fills a chart with five stacked bar series drawn from a list of decimal arrays. Each series
 * mapping uses the same stacked bar definition and reads one array from the list, picked by its
 * CollectionIndex. Each value in that array becomes one bar segment. The Y axis gets a fixed range
 * before the data source is set.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Charting;

namespace StackedBarsListDecimal
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because RadChart1 is created by that call.
            FillSampleChartData();
        }
        private void FillSampleChartData()
        {
            // Create a series definition
            StackedBarSeriesDefinition seriesDefinition = new StackedBarSeriesDefinition();
            SeriesMapping mapping;
            RadChart1.SeriesMappings.Add(mapping = new SeriesMapping()
            {
                SeriesDefinition = seriesDefinition,
            });
            // The empty member path maps each decimal item itself to YValue, since a plain number
            // has no property to read. CollectionIndex 0 then ties this series to the first array
            // in the list.
            mapping.ItemMappings.Add(new ItemMapping(string.Empty, DataPointMember.YValue));
            mapping.CollectionIndex = 0;
            RadChart1.SeriesMappings.Add(mapping = new SeriesMapping()
            {
                SeriesDefinition = seriesDefinition,
            });
            mapping.ItemMappings.Add(new ItemMapping(string.Empty, DataPointMember.YValue));
            mapping.CollectionIndex = 1;
            RadChart1.SeriesMappings.Add(mapping = new SeriesMapping()
            {
                SeriesDefinition = seriesDefinition,
            });
            mapping.ItemMappings.Add(new ItemMapping(string.Empty, DataPointMember.YValue));
            mapping.CollectionIndex = 2;
            RadChart1.SeriesMappings.Add(mapping = new SeriesMapping()
            {
                SeriesDefinition = seriesDefinition,
            });
            mapping.ItemMappings.Add(new ItemMapping(string.Empty, DataPointMember.YValue));
            mapping.CollectionIndex = 3;
            RadChart1.SeriesMappings.Add(mapping = new SeriesMapping()
            {
                SeriesDefinition = seriesDefinition,
            });
            mapping.ItemMappings.Add(new ItemMapping(string.Empty, DataPointMember.YValue));
            mapping.CollectionIndex = 4;
            // The array at index i feeds the series whose CollectionIndex is i. Position k in
            // every array forms one stacked bar, so each bar totals 30+40+50+60+70 = 250.
            List<decimal[]> valuesList = new List<decimal[]>();
            valuesList.Add(new decimal[] { 30, 30, 30, 30, 30 });
            valuesList.Add(new decimal[] { 40, 40, 40, 40, 40 });
            valuesList.Add(new decimal[] { 50, 50, 50, 50, 50 });
            valuesList.Add(new decimal[] { 60, 60, 60, 60, 60 });
            valuesList.Add(new decimal[] { 70, 70, 70, 70, 70 });
            // The fixed range of 0 to 300 in steps of 50 keeps the 250 totals below the top of the
            // axis.
            RadChart1.DefaultView.ChartArea.AxisY.AutoRange = false;
            RadChart1.DefaultView.ChartArea.AxisY.MaxValue = 300;
            RadChart1.DefaultView.ChartArea.AxisY.MinValue = 0;
            RadChart1.DefaultView.ChartArea.AxisY.Step = 50;
            RadChart1.ItemsSource = valuesList;
        }
    }
}
