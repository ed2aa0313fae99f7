namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IeMbmsInformation class.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMbmsInformation {
        /// <summary>
        /// NotificationList
        /// </summary>
        private ReadOnlyCollection<NotificationListElement> m_notificationList;
        
        /// <summary>
        /// mbmsSessionList
        /// </summary>
        public IeMbmsSessionList mbmsSessionList { get ; internal set; }
        /// <summary>
        /// NotificationList
        /// </summary>
        public ReadOnlyCollection<NotificationListElement> NotificationList {
            get {
                if (m_notificationList == null) {
                    m_notificationList = new ReadOnlyCollection<NotificationListElement>(new List<NotificationListElement>());
                }
                return m_notificationList;
            }
            internal set {
                m_notificationList = value;
            }
        }
        
        /// <summary>
        /// Decodes the element
        /// </summary>
        /// <param name="frame">The source frame</param>
        /// <param name="cursor">The frame cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // mbmsSessionList
            IeMbmsSessionList mbmsSessionList_ = new IeMbmsSessionList();
            mbmsSessionList_.Decode(frame, cursor, context);
            mbmsSessionList = mbmsSessionList_;
            // NotificationList: up to 64 elements
            List<NotificationListElement> listNotificationListElement = new List<NotificationListElement>(64);
            for (int i = 0; (i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); i++) {
                NotificationListElement NotificationListElement = new NotificationListElement();
                NotificationListElement.Decode(frame, cursor, context);
                listNotificationListElement.Add(NotificationListElement);
            }
            NotificationList = new ReadOnlyCollection<NotificationListElement>(listNotificationListElement);
        }
        
        /// <summary>
        /// NotificationListElement
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NotificationListElement {
            /// <summary>
            /// mbmsChannelParameters
            /// </summary>
            public IeMbmsChannelParameters mbmsChannelParameters { get ; internal set; }
            /// <summary>
            /// mbmsSessionList
            /// </summary>
            public IeMbmsSessionList mbmsSessionList { get ; internal set; }
            
            /// <summary>
            /// Decodes the element
            /// </summary>
            /// <param name="frame">The source frame</param>
            /// <param name="cursor">The frame cursor</param>
            /// <param name="context">The decoding context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // mbmsChannelParameters
                IeMbmsChannelParameters mbmsChannelParameters_ = new IeMbmsChannelParameters();
                mbmsChannelParameters_.Decode(frame, cursor, context);
                mbmsChannelParameters = mbmsChannelParameters_;
                // mbmsSessionList
                IeMbmsSessionList mbmsSessionList_ = new IeMbmsSessionList();
                mbmsSessionList_.Decode(frame, cursor, context);
                mbmsSessionList = mbmsSessionList_;
            }
        }
        
    }
    
}
