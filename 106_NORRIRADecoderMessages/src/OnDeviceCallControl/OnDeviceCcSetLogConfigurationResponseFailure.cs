using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl
{
    /// <summary>
    /// Type: [0332,0003] CC Set Log Configuration Response Failure
    /// </summary>
    [ParentMessage(new byte[2] { 0x15, 0x03 }, typeof(OnDeviceCallControlMessage))]
    [Message(MessageIdentity.OnDevice_CallControl_SetLogConfigurationResponseFailure)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("CC Set Log Configuration Response Failure")]
    public class OnDeviceCcSetLogConfigurationResponseFailure : OnDeviceCallControlMessage
    {
        #region Static Helper Methods

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcSetLogConfigurationResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcSetLogConfigurationResponseFailure(identity, data);
        }

        #endregion

        protected OnDeviceCcSetLogConfigurationResponseFailure(MessageIdentity identity, Frame data) : base(identity, data) { }

        #region Properties

        private ushort m_numberOfLogItems;
        /// <summary>Converted from IE array of type IeArray</summary>
        public ushort NumberOfLogItems { get { return m_numberOfLogItems; } internal set { m_numberOfLogItems = value; } }

        private ReadOnlyCollection<LogItemsArrayElement> m_logItemsArray;
        /// <summary>
        /// Converted from variable IE array 'NumberOfLogItems' of type LogItemsArrayElement
        /// </summary>
        public ReadOnlyCollection<LogItemsArrayElement> LogItemsArray
        {
            get
            {
                if (m_logItemsArray == null)
                {
                    m_logItemsArray = new ReadOnlyCollection<LogItemsArrayElement>(new List<LogItemsArrayElement>());
                }
                return m_logItemsArray;
            }
            internal set { m_logItemsArray = value; }
        }

        #region Supporting Classes

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class LogItemsArrayElement
        {
            private LogId m_logId;
            /// <summary>Converted from IE type IeEnumeratedType_Unsigned32Bit</summary>
            public LogId LogId { get { return m_logId; } internal set { m_logId = value; } }

            private LogConfigurationStatus m_status;
            /// <summary>Converted from IE type IeEnumeratedType_Unsigned8</summary>
            public LogConfigurationStatus Status { get { return m_status; } internal set { m_status = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    var item = (LogId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    this.LogId = item;
                }
                {
                    var item = (LogConfigurationStatus)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    this.Status = item;
                }
            }
        }
        #endregion

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumberOfLogItems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); { int length = Math.Min(0x10000, (NumberOfLogItems)); List<LogItemsArrayElement> listOfIeArray = new List<LogItemsArrayElement>(length); { for (int i = 0; ((i < 0x10000) && (i < NumberOfLogItems)); i++) { var ieArray = new LogItemsArrayElement(); ieArray.Decode(frame, cursor, context); listOfIeArray.Add(ieArray); } } LogItemsArray = new ReadOnlyCollection<LogItemsArrayElement>(listOfIeArray); }
        }
    }
}
