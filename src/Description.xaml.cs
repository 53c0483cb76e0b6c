/*
 * Shows a time series' start and end dates, frequency, name, last-update time and long label in
 * named text elements, and refreshes them whenever the Series dependency property changes. Each
 * change first clears every field and then fills them from the new value, so a null series leaves
 * the view blank. BackToLastState repeats that clear-then-show cycle from the current property
 * value. The long label goes through sLongLabel's AddText and ClearText rather than a plain text
 * assignment, so clearing must come before each refill.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Models.Timeseries;

namespace SeriesDescription
{
    public partial class Series_Description
    {
        /// <summary>
        /// Registered with a null default and OnSeriesChanged as the change callback, so setting
        /// Series from code or a binding redraws the view.
        /// </summary>
        public static readonly DependencyProperty SeriesProperty = DependencyProperty.Register(
             "Series", typeof(ITimeseriesModel), typeof(Series_Description),new FrameworkPropertyMetadata(null, OnSeriesChanged)

        );

        public Series_Description()
        {
            InitializeComponent();
            // Empties the named elements at construction, before any Series has been assigned.
            Clear();
        }

        private static void OnSeriesChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            (source as Series_Description).Clear();

            // A null new value stops after the clear, leaving every field empty.
            if(e.NewValue != null)
                (source as Series_Description).ShowSeriesDescription((ITimeseriesModel)e.NewValue);
        }

        public ITimeseriesModel Series
        {
            get { return (ITimeseriesModel)GetValue(SeriesProperty); }
            set { SetValue(SeriesProperty, value); }
        }

        /// <summary>
        /// Does not clear first, so callers run Clear before it.
        /// </summary>
        public void ShowSeriesDescription(ITimeseriesModel series)
        {
            runStartDate.Text = series.StartDate.ToString();
            runEndDate.Text = series.EndDate.ToString();
            runFrequency.Text = series.Frequency;
            sLongLabel.AddText(series.LongLabel);
            runSeriesName.Text = GetSeriesName(series);
            textBlockLastUpdate.Text = series.LastUpdate.ToString();
        }

        private string GetSeriesName(ITimeseriesModel series)
        {
            return series.SeriesName;
        }

        public void BackToLastState()
        {
            Clear();

            if(Series != null)
                ShowSeriesDescription(Series);
        }
        public void Clear()
        {
            runStartDate.Text = string.Empty;
            runEndDate.Text = string.Empty;
            runFrequency.Text = string.Empty;
            sLongLabel.ClearText();
            
            runSeriesName.Text = string.Empty;
            textBlockLastUpdate.Text = string.Empty;
        }
    }
}
