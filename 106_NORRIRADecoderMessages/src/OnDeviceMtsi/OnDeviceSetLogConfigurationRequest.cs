using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Messages.OnDeviceAbm;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary>
    /// Configure what log items that are to be logged by the MTSi client
    /// </summary>
    [Serializable]
    [MessageAttribute(unchecked((MessageIdentity)34875))]
    [ParentMessageAttribute(new byte[] { 0x1A, 0x01 }, typeof(OnDeviceMtsiMessage))]
    [DisplayName("Set Log Configuration Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetLogConfigurationRequest : OnDeviceMtsiMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetLogConfigurationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetLogConfigurationRequest(identity, data);
        }

        protected OnDeviceSetLogConfigurationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region NumberOfLogItems Field
        private ushort m_NumberOfLogItems;

        public ushort NumberOfLogItems
        {
            get
            {
                return this.m_NumberOfLogItems;
            }
            internal set
            {
                this.m_NumberOfLogItems = value;
            }
        }
        #endregion

        #region LogItemsArray Field
        private ReadOnlyCollection<LogItemsArrayElement> m_LogItemsArray;

        public ReadOnlyCollection<LogItemsArrayElement> LogItemsArray
        {
            get
            {
                if (this.m_LogItemsArray == null)
                {
                    // If the underlying collection does not exist, then instantiate an empty collection
                    this.m_LogItemsArray = new ReadOnlyCollection<LogItemsArrayElement>(new List<LogItemsArrayElement>());
                }
                return this.m_LogItemsArray;
            }
            internal set
            {
                this.m_LogItemsArray = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.NumberOfLogItems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            List<LogItemsArrayElement> logItemsArray;
            logItemsArray = new List<LogItemsArrayElement>();
            while(cursor.BitsLeft > 0)
            {
                LogItemsArrayElement decodedLogItemsArrayElement = new LogItemsArrayElement();
                decodedLogItemsArrayElement.Decode(frame, cursor, context);
                logItemsArray.Add(decodedLogItemsArrayElement);
            }
            LogItemsArray = new ReadOnlyCollection<LogItemsArrayElement>(logItemsArray);
        }

        #region LogItemsArray Types
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class LogItemsArrayElement
        {
            #region LogItem Field
            private LogItem m_LogItem;

            public LogItem LogItem
            {
                get
                {
                    return this.m_LogItem;
                }
                internal set
                {
                    this.m_LogItem = value;
                }
            }
            #endregion

            #region Status Field
            private MtsiLogConfigurationStatus m_Status;

            public MtsiLogConfigurationStatus Status
            {
                get
                {
                    return this.m_Status;
                }
                internal set
                {
                    this.m_Status = value;
                }
            }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                uint temp_LogItem = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                LogItem = (LogItem)temp_LogItem;

                uint temp_Status = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                Status = (MtsiLogConfigurationStatus)temp_Status;
            }
        }
        #endregion
    }
}
