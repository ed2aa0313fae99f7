using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    #region Class OnDeviceSetAbmLogConfigurationRequest

    [System.ComponentModel.DisplayName("Set ABM Log Configuration Request")]
    [Serializable]
    [MessageIdentification.Message(MessageIdentity.OnDeviceSetAbmLogConfigurationRequest)]
    [MessageIdentification.ParentMessage(new byte[] { 0x16, 0x01 }, typeof(OnDeviceAbmMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetAbmLogConfigurationRequest : OnDeviceAbmMessage
    {
        #region Fields


        #endregion Fields

        #region Identify NEW_MESSAGE_CREATION_POINT

        protected new static DataModel.Message IdentifyMessage(HierarchyManager  manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetAbmLogConfigurationRequest));
            
        }

        protected new static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            
            
            return new OnDeviceSetAbmLogConfigurationRequest(identity, data);
        }

        #endregion Identify NEW_MESSAGE_CREATION_POINT

        #region Constructors

        protected OnDeviceSetAbmLogConfigurationRequest(MessageIdentity identity, Frame data) : base(identity, data) 
        {
            
        }

        #endregion Constructors

        #region Properties

        public ushort NumberOfItems
        {
            get
            {
                
                return m_numberOfItems;
            }
            
            internal set
            {
                
                m_numberOfItems = value;
                
            }
        }
        private ushort m_numberOfItems;
        public System.Collections.ObjectModel.ReadOnlyCollection<ListOfLogItemsElement> ListOfLogItems
        {
            get
            {
                
                if (this.m_listOfLogItems == null)
                {
                    this.m_listOfLogItems = new System.Collections.ObjectModel.ReadOnlyCollection<ListOfLogItemsElement>(new System.Collections.Generic.List<ListOfLogItemsElement>());
                }
                return this.m_listOfLogItems;
            }
            
            internal set
            {
                this.m_listOfLogItems = value;
            }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<ListOfLogItemsElement> m_listOfLogItems;

        #endregion Properties

        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
            this.NumberOfItems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<ListOfLogItemsElement> objectsListOfLogItems = new System.Collections.Generic.List<ListOfLogItemsElement>();
            for (int i_listOfLogItems = 0; (cursor.BitsLeft > 0); i_listOfLogItems = (i_listOfLogItems + 1))
            {
                ListOfLogItemsElement objectListOfLogItems = new ListOfLogItemsElement();
                objectListOfLogItems.Decode(frame, cursor, context);
                objectsListOfLogItems.Add(objectListOfLogItems);
            }
            this.ListOfLogItems = new System.Collections.ObjectModel.ReadOnlyCollection<ListOfLogItemsElement>(objectsListOfLogItems);
            
        }

        #endregion Decode

        #region Class ListOfLogItemsElement

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ListOfLogItemsElement
        {
            #region Construction

            /// <summary>
            /// Creates a new instance of ListOfLogItemsElement.
            /// </summary>
            public ListOfLogItemsElement()
            {
            }

            #endregion Construction

            #region Properties

            public OnDeviceAbmLogId LogId
            {
                get
                {
                    
                    return m_logId;
                }
                
                internal set
                {
                    
                    m_logId = value;
                    
                }
            }
            private OnDeviceAbmLogId m_logId;

            public AbmLogConfigurationStatus Status
            {
                get
                {
                    
                    return m_status;
                }
                
                internal set
                {
                    
                    m_status = value;
                    
                }
            }
            private AbmLogConfigurationStatus m_status;

            #endregion Properties

            #region Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                
                int LogIdRaw = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x10);
                this.LogId = (OnDeviceAbmLogId)LogIdRaw;
                int StatusRaw = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x8);
                this.Status = (AbmLogConfigurationStatus)StatusRaw;
            }

            #endregion Decode
        }

        #endregion Class ListOfLogItemsElement
    }

    #endregion Class OnDeviceSetAbmLogConfigurationRequest
}
