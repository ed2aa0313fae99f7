using System;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.Framework
{
    //@Notifications passed between NORRIRA.EquimentService and client.
    //Application is notified of valid devices that are detected
    //by NORRIRA.EquipmentService.
    [Serializable]
    public class Notification
    {
        private Guid m_senderId;
        private DateTime m_time;
        private string m_senderName;

        //@Size of basic part of notification.
        public int Size
        {
            get { return m_senderId.ToByteArray().Length + 8 + m_senderName.Length; }
        }

        [XmlAttribute("WINTIME")]
        public long Ticks
        {
            get { return m_time.Ticks; }
            set { m_time = new DateTime(value); }
        }

        [XmlIgnore]
        public DateTime Time
        {
            get { return m_time; }
        }

        [XmlAttribute("SENDER_ID")]
        public Guid SenderIdentity
        {
            get { return m_senderId; }
            set { m_senderId = value; }
        }

        [XmlAttribute("SENDER_NAME")]
        public string SenderName
        {
            get { return m_senderName; }
            set { m_senderName = value; }
        }
    }
}
