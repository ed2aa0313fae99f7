#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)34876)]
    [MessagePath("Mode Reports;OnDevice;Mtsi")]
    [ParentMessage(new byte[] { (byte)26, (byte)2 }, typeof(OnDeviceMtsiMessage))]
    [System.ComponentModel.DisplayName("Set Log Configuration Success")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetLogConfigurationResponseSuccess : OnDeviceMtsiMessage
    {
        public ushort NumberOfLogItems
        {
            get
            {
                return this.m_numberOfLogItems;
            }
            internal set
            {
                this.m_numberOfLogItems = value;
            }
        }
        private ushort m_numberOfLogItems;
        public ReadOnlyCollection<OnDeviceSetLogConfigurationResponseSuccess.LogItemsArrayElement> LogItemsArray
        {
            get
            {
                if ((m_logItemsArray == null))
                {
                    m_logItemsArray = new List<OnDeviceSetLogConfigurationResponseSuccess.LogItemsArrayElement>().AsReadOnly();
                }
                return m_logItemsArray;
            }
            internal set
            {
                m_logItemsArray = value;
            }
        }
        private ReadOnlyCollection<OnDeviceSetLogConfigurationResponseSuccess.LogItemsArrayElement> m_logItemsArray;
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // UserGuideName: NumberOfLogItems
            NumberOfLogItems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // UserGuideName: LogItemsArray
            List<OnDeviceSetLogConfigurationResponseSuccess.LogItemsArrayElement> list9 = new List<OnDeviceSetLogConfigurationResponseSuccess.LogItemsArrayElement>();
            while ((cursor.BitsLeft > 0))
            {
                OnDeviceSetLogConfigurationResponseSuccess.LogItemsArrayElement ie8 = new OnDeviceSetLogConfigurationResponseSuccess.LogItemsArrayElement();
                ie8.Decode(frame, cursor, context);
                list9.Add(ie8);
            }
            LogItemsArray = list9.AsReadOnly();
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetLogConfigurationResponseSuccess));
        }
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetLogConfigurationResponseSuccess(identity, data);
        }
        protected OnDeviceSetLogConfigurationResponseSuccess(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class LogItemsArrayElement
        {
            public LogItem LogItem
            {
                get
                {
                    return this.m_logItem;
                }
                internal set
                {
                    this.m_logItem = value;
                }
            }
            private LogItem m_logItem;
            public MtsiLogConfigurationStatus Status
            {
                get
                {
                    return this.m_status;
                }
                internal set
                {
                    this.m_status = value;
                }
            }
            private MtsiLogConfigurationStatus m_status;
            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
            {
                // UserGuideName: LogItem
                this.LogItem = ((LogItem)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16)));
                // UserGuideName: Status
                this.Status = ((MtsiLogConfigurationStatus)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            }
        }
    }
}
#pragma warning restore 1591
