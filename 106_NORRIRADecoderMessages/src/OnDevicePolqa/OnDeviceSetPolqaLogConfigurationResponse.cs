namespace NORRIRA.Decoder.Messages.OnDevicePolqa
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;


    [Serializable]
    [Message(OnDevicePolqaMessageIdentities.OnDeviceSetPolqaLogConfigurationResponse)]
    [ParentMessage(new byte[] { 20, 2 }, typeof(OnDevicePolqaMessage))]
    [System.ComponentModel.DisplayName("Set POLQA Log Configuration Response")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetPolqaLogConfigurationResponse : OnDevicePolqaMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetPolqaLogConfigurationResponse.ListOfLogItemsElement> m_listOfLogItems;
        private ushort m_numberOfItems;
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetPolqaLogConfigurationResponse));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetPolqaLogConfigurationResponse(identity, data);
        }

        protected OnDeviceSetPolqaLogConfigurationResponse(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }
        public ushort NumberOfItems
        {
            get
            {
                return this.m_numberOfItems;
            }
            internal set
            {
                this.m_numberOfItems = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetPolqaLogConfigurationResponse.ListOfLogItemsElement> ListOfLogItems
        {
            get
            {
                if ((null == this.m_listOfLogItems))
                {
                    this.m_listOfLogItems = new System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetPolqaLogConfigurationResponse.ListOfLogItemsElement>(new System.Collections.Generic.List<OnDeviceSetPolqaLogConfigurationResponse.ListOfLogItemsElement>() );
                }
                return this.m_listOfLogItems;
            }
            internal set
            {
                this.m_listOfLogItems = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                ushort value;
                value = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) ;
                NumberOfItems = value;
            }
            {
                System.Collections.Generic.List<OnDeviceSetPolqaLogConfigurationResponse.ListOfLogItemsElement> temp;
                temp = new System.Collections.Generic.List<OnDeviceSetPolqaLogConfigurationResponse.ListOfLogItemsElement>() ;
            
		while ((0 < cursor.BitsLeft))
                {
                    OnDeviceSetPolqaLogConfigurationResponse.ListOfLogItemsElement element;
                    element = new OnDeviceSetPolqaLogConfigurationResponse.ListOfLogItemsElement();
                    element.Decode(frame, cursor, context) ;
                    temp.Add(element);
                }
                ListOfLogItems = new System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetPolqaLogConfigurationResponse.ListOfLogItemsElement>(temp);
            }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class ListOfLogItemsElement
        {
            private OnDevicePolqaLogId m_logId;
            private PolqaLogConfigurationStatus m_status;
            public OnDevicePolqaLogId LogId
            {
                get
                {
                    return this.m_logId;
                }
                internal set
                {
                    this.m_logId = value;
                }
            }
            public PolqaLogConfigurationStatus Status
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
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    uint value;
                    value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8) ;
                    LogId = (OnDevicePolqaLogId)((long)value);
                }
	{
                    uint value;
                    value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8) ;
                    Status = (PolqaLogConfigurationStatus)((long)value);
                }
	}
        }
    }
}
