using System;

namespace WinWAPMMSClient
{
    /// <summary>
    /// A Notification Indication exchange with the MMS Centre shows available 
    /// information regarding a message to be retrieved from the MMS Centre. 
    /// Information provided is the size of the message, an excerpt of the 
    /// message (Subject), the originating address, and how long it is available for retrieval 
    /// from the MMS Centre.  Basically it allows the Mobile Station (MS) to determine 
    /// whether the SOLSAREN Get request that will be sent later on would retrieve 
    /// the message.
    /// 
    /// Notifications can be deferred (later on retrieved) or immediately retrieved, 
    /// in response to the information provided with a recipient's MS.
    /// </summary>
    public class MMSNotificationIndication : MMSMessage  // see section 8.4.2.22
    {
        /// <summary>
        /// The type is set once here and is never changed by this class.
        /// </summary>
        public MMSNotificationIndication()
        {
            msgType = TMessageType.NotificationInd;
        }

        /// <summary>
        /// These properties have no setters; the fields behind them are declared in MMSMessage, and
        /// this class only exposes them.
        /// </summary>
        public String ContentLocation { get { return contentLocation; } }
        public String From { get { return from; } }
        public String Subject { get { return subj; } }
        public DateTime Expiry { get { return expiry; } }
        public TMessageClass MessageClass { get { return msgClass; } }
        public TVersion MMSVersion { get{ return mmsVersion; } }
    }
}
