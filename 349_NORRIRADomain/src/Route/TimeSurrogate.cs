namespace NORRIRA.Domain.Route
{
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using NORRIRA.Core.Serialization;
    using NORRIRA.DataModel;
    
    /// <summary>
    /// Describes the serialised form of the time span during which logging took place.
    /// </summary>
    [DataContract(Name = "Time", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class TimeSurrogate : IDeserializedObject, IExtensibleDataObject {
      /// <summary>
      /// Indicates the time at which logging commenced.
      /// </summary>
      [DataMember(Name = "StartTime", Order = 0)]
      private UtcTimeSurrogate startTime;

      /// <summary>
      /// Indicates the time at which the logging stopped.
      /// </summary>
      [DataMember(Name = "StopTime", Order = 1)]
      private UtcTimeSurrogate stopTime;

      /// <summary>
      /// Intialised an instance of this object from the specified instance of the reciprocal type.
      /// </summary>
      internal TimeSurrogate(Time time) {
        startTime   = new UtcTimeSurrogate(time.StartTime);
        stopTime    = new UtcTimeSurrogate(time.StopTime);
      }

      /// <summary>
      /// Extensibility object.
      /// </summary>
      public ExtensionDataObject ExtensionData { get; set; }

      /// <summary>
      /// Gets the time described by this surrogate instance.
      /// </summary>
      public object RealObject {
        get {
          Time time         = new Time();
          time.StartTime    = (UtcTime)startTime.RealObject;
          time.StopTime     = (UtcTime)stopTime.RealObject;
          return time;
        }
      }
    }
}
