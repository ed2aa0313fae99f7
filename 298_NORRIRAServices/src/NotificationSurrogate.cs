namespace NORRIRA.Services
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Core.Serialization;

    /// <summary>
    /// Surrogate Type for Notifications.
    /// </summary>
    [DataContract(
        Name = "Notification", 
        Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class NotificationSurrogate : 
        ContentSurrogate<UtcTime, List<string>, List<UtcTime>>
    {
        /// <summary>
        /// Virtual method overriden by derived types that creates the real notification out of the 
        /// current data.
        /// </summary>
        /// <param name="utcTime">UTC time of the notification.</param>
        /// <param name="notifications">List of notification details.</param>
        /// <param name="states">List of states.</param>
        /// <returns></returns>
        protected override object OnCreateRealObject(UtcTime utcTime, List<string> notifications, List<UtcTime> states)
        {
            return new Notification(utcTime, notifications, states);
        }
    }
}
