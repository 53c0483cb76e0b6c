using System;

namespace Models.Timeseries
{
    /// <summary>
    /// A time series as the description panel shows it; the library's caller implements it.
    /// </summary>
    public interface ITimeseriesModel
    {
        string SeriesName { get; }
        string LongLabel { get; }
        string Frequency { get; }
        DateTime StartDate { get; }
        DateTime EndDate { get; }
        DateTime LastUpdate { get; }
    }
}
