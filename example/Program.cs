/*
 * Runs a WPF window whose content is a Series_Description given a Program instance, which returns
 * fixed sample values for every ITimeseriesModel member.
 */
using System;
using System.Windows;
using Models.Timeseries;

namespace SeriesDescription.Example
{
    /// <summary>
    /// Shows one sample series in a Series_Description; the program is its own ITimeseriesModel.
    /// </summary>
    public class Program : ITimeseriesModel
    {
        public string SeriesName { get { return "Gross domestic product"; } }
        /// <summary>
        /// The label mixes plain text with addresses with and without a scheme, the kinds the
        /// hyperlink parser splits out.
        /// </summary>
        public string LongLabel { get { return "Quarterly GDP at market prices. Sources: www.example.org and https://data.example.com/gdp/notes"; } }
        public string Frequency { get { return "Quarterly"; } }
        public DateTime StartDate { get { return new DateTime(2000, 1, 1); } }
        public DateTime EndDate { get { return new DateTime(2026, 9, 30); } }
        public DateTime LastUpdate { get { return new DateTime(2026, 11, 30); } }

        /// <summary>
        /// WPF needs a single-threaded apartment thread to create a Window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var description = new Series_Description { Series = new Program() };
            var window = new Window { Title = "Series description", Width = 480, Height = 320, Content = description };
            // Run shows the window and blocks until the application shuts down.
            new Application().Run(window);
        }
    }
}
