using System;
using System.ComponentModel;

namespace Ascom.Pocket.Log.Parser.Tpz
{
    /// <summary>
    /// A source of positions for GpsData; it announces each changed value by PropertyChanged.
    /// </summary>
    public interface IGpsDatasource : INotifyPropertyChanged
    {
        DateTime LastFixTime { get; }
        bool Valid { get; }
        double Longitude { get; }
        double Latitude { get; }
        double Speed { get; }
        double Heading { get; }
        double Altitude { get; }
        int NumSats { get; }
        double Pdop { get; }
        double Hdop { get; }
        GpsQuality QualityIndicator { get; }
    }
}
