using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Ascom.Pocket.Log.Xml
{
    /// <summary>
    /// Description of a logfile, read from the entry LogInfo.xml of a TPZ file: the device, the
    /// subscription, the measurement, the embedded record files and the names of the message ids.
    /// </summary>
    [XmlRoot("LogInfo")]
    public class LogInfo
    {
        public const string EntryName = "LogInfo.xml";

        public string SoftwareVersion { get; set; }

        [XmlIgnore]
        public Version LogfileVersion { get; set; }

        [XmlElement("LogfileVersion")]
        public string LogfileVersionText
        {
            get { return LogfileVersion == null ? null : LogfileVersion.ToString(); }
            set { LogfileVersion = new Version(value); }
        }

        public DeviceInfo Device { get; set; }

        public SubscriptionInfo Subscription { get; set; }

        public MeasurementInfo Measurement { get; set; }

        [XmlArrayItem("EmbeddedFile")]
        public List<EmbeddedFileInfo> EmbeddedFiles { get; set; }

        [XmlArrayItem("ValueName")]
        public List<ValueName> ValueNames { get; set; }

        public LogInfo()
        {
            EmbeddedFiles = new List<EmbeddedFileInfo>();
            ValueNames = new List<ValueName>();
        }

        public static LogInfo Read(Stream input)
        {
            return (LogInfo)new XmlSerializer(typeof(LogInfo)).Deserialize(input);
        }
    }

    public class DeviceInfo
    {
        public string Model { get; set; }
        public string Version { get; set; }
    }

    [XmlInclude(typeof(GsmSubscriptionInfo))]
    [XmlInclude(typeof(CdmaSubscriptionInfo))]
    public class SubscriptionInfo
    {
        public string PhoneNumber { get; set; }
    }

    public class GsmSubscriptionInfo : SubscriptionInfo
    {
        public string Imei { get; set; }
        public string Imsi { get; set; }
        public int SimGalsaren { get; set; }
        public int SimMnc { get; set; }
    }

    public class CdmaSubscriptionInfo : SubscriptionInfo
    {
        public string ESN { get; set; }
    }

    public class MeasurementInfo
    {
        public DateTime StartTime { get; set; }
        public DateTime StopTime { get; set; }
        public int WorkorderId { get; set; }
        public int SequenceNumber { get; set; }
    }

    public enum EmbeddedFileType
    {
        /// <summary>Record file of messages of one kind (Location, Ping, Sms, ...).</summary>
        Message,
        /// <summary>Record file of trace log data.</summary>
        Trace
    }

    public class EmbeddedFileInfo
    {
        [XmlAttribute]
        public string FileName { get; set; }
        [XmlAttribute]
        public EmbeddedFileType Type { get; set; }
        [XmlAttribute]
        public DateTime StartTime { get; set; }
    }

    public class ValueName
    {
        [XmlAttribute]
        public uint Id { get; set; }
        [XmlAttribute]
        public string Name { get; set; }
    }

    /// <summary>
    /// A waypoint of an indoor measurement: a time and a position on the map image.
    /// </summary>
    public class Pos
    {
        public Pos()
        {
        }

        public Pos(DateTime dateTime, int xPos, int yPos)
        {
            DateTime = dateTime;
            XPos = xPos;
            YPos = yPos;
        }

        public DateTime DateTime { get; set; }
        public int XPos { get; set; }
        public int YPos { get; set; }
    }

    /// <summary>
    /// A reference point of an indoor map image: its x/y on the image and its lat/lon.
    /// </summary>
    public interface IImagePosition
    {
        int X { get; }
        int Y { get; }
        double Latitude { get; }
        double Longitude { get; }
    }
}
