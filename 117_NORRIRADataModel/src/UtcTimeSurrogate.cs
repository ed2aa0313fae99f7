/*
 * Carries a UtcTime through data contract serialization. The constructor records the time, the
 * time zone identifier and that zone's UTC offset in minutes at that instant. After reading,
 * RealObject rebuilds a UtcTime by finding the zone on this machine. If the zone is not found, it
 * falls back to a fixed-offset zone built from the saved offset, or to UTC.
 */
using System;
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
  [DataContract(Name = "UtcTime", Namespace = XmlRootNamespace.Value)]
  public class UtcTimeSurrogate : IDeserializedObject, IExtensibleDataObject
  {
    #region Constructors

    public UtcTimeSurrogate(UtcTime utcTime)
    {
      time = new DateTime(0L, DateTimeKind.Utc);
      timeZoneIdentifier = TimeZoneInfoProvider.Current.Local.Id;
      timeZoneUtcOffset = (int)TimeZoneInfoProvider.Current.Local.GetUtcOffset(DateTime.Now).TotalMinutes;
      time = utcTime.Time;
      timeZoneIdentifier = utcTime.TimeZoneIdentifier;
      // The stored time is treated as UTC when the zone is asked for its offset, so the saved
      // offset is the one in force at that instant, including daylight saving.
      var dateTimeOffset = new DateTimeOffset(time, TimeSpan.Zero);
      var utcOffset = utcTime.TimeZoneInfo.GetUtcOffset(dateTimeOffset);
      timeZoneUtcOffset = (int)utcOffset.TotalMinutes;
    }

    #endregion Constructors

    #region IDeserializedObject Members

    public object RealObject
    {
      get
      {
        var timeZoneInfo = TimeZoneInfo.Utc;
        // If the identifier is null, or a zone is invalid or cannot be allocated, the result stays
        // UTC.
        try { timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(timeZoneIdentifier) ; }
        catch (OutOfMemoryException) { }
        catch (ArgumentNullException) { }
        catch (TimeZoneNotFoundException)
        {
          // The zone is missing on this machine, so a zone with the saved offset is built under
          // the identifier. For example, 120 minutes becomes +02:00, with no daylight rules.
          var offset = new TimeSpan(0, timeZoneUtcOffset, 0);
          timeZoneInfo = TimeZoneInfo.CreateCustomTimeZone(timeZoneIdentifier, offset, timeZoneIdentifier, timeZoneIdentifier);
        }
        catch (InvalidTimeZoneException) { }
        return new UtcTime(time, timeZoneInfo);
      }
    }

    #endregion IDeserializedObject Members

    #region IExtensibleDataObject Members

    public ExtensionDataObject ExtensionData
    {
      get { return extensionData; }
      set { extensionData = value; }
    }

    #endregion IExtensibleDataObject Members

    #region Private fields

    [DataMember(Name = "Time", Order = 0)]
    private DateTime time;

    [DataMember(Name = "TimeZoneIdentifier", Order = 1)]
    private string timeZoneIdentifier;

    /// <summary>
    /// Optional, so data without it reads as 0 and a missing zone then falls back to +00:00.
    /// </summary>
    [DataMember(Name = "UtcOffset", Order = 2, IsRequired = false)]
    private int timeZoneUtcOffset;

    /// <summary>
    /// Keeps members that the contract does not know, so they are written back out.
    /// </summary>
    ExtensionDataObject extensionData;

    #endregion Private fields
  }

}
