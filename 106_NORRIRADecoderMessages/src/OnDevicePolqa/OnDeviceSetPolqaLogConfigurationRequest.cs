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
    [Message(OnDevicePolqaMessageIdentities.OnDeviceSetPolqaLogConfigurationRequest)]
    [ParentMessage(new byte[] { 20, 1 }, typeof(OnDevicePolqaMessage))]
    [System.ComponentModel.DisplayName("Set POLQA Log Configuration Request")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetPolqaLogConfigurationRequest : OnDevicePolqaMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetPolqaLogConfigurationRequest.ListOfLogItemsElement> m_listOfLogItems;
        private ushort m_numberOfItems;
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetPolqaLogConfigurationRequest));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetPolqaLogConfigurationRequest(identity, data);
        }

        protected OnDeviceSetPolqaLogConfigurationRequest(MessageIdentity identity, Frame data) :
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
        public System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetPolqaLogConfigurationRequest.ListOfLogItemsElement> ListOfLogItems
        {
            get
            {
                if ((null == this.m_listOfLogItems))
                {
                    this.m_listOfLogItems = new System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetPolqaLogConfigurationRequest.ListOfLogItemsElement>(new System.Collections.Generic.List<OnDeviceSetPolqaLogConfigurationRequest.ListOfLogItemsElement>() );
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
                System.Collections.Generic.List<OnDeviceSetPolqaLogConfigurationRequest.ListOfLogItemsElement> temp;
                temp = new System.Collections.Generic.List<OnDeviceSetPolqaLogConfigurationRequest.ListOfLogItemsElement>() ;
            
		while ((0 < cursor.BitsLeft))
                {
                    OnDeviceSetPolqaLogConfigurationRequest.ListOfLogItemsElement element;
                    element = new OnDeviceSetPolqaLogConfigurationRequest.ListOfLogItemsElement();
                    element.Decode(frame, cursor, context) ;
                    temp.Add(element);
                }
                ListOfLogItems = new System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceSetPolqaLogConfigurationRequest.ListOfLogItemsElement>(temp);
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
