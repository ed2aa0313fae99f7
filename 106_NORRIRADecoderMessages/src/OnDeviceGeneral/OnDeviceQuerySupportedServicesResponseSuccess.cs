using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using IR=NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    #region OnDeviceQuerySupportedServicesResponseSuccess Class
    /// <summary>
    /// Module                 : OnDevice/General
    /// Binding Type           : Decoder
    /// EMPTypeId              : 34824 
    /// </summary>
    [DisplayName("Query Supported Services Response Success")]
    [Message(IR::MessageIdentity.OnDevice_ODM_General_QuerySupportedServicesResponseSuccess)]
    [ParentMessage(16, 2, typeof(GeneralOnDeviceMessage))]
    [MessagePath(@"Mode Reports;OnDevice;General")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQuerySupportedServicesResponseSuccess : GeneralOnDeviceMessage
    {
        #region ServiceContextArrayElement Class
        /// <summary>
        /// Module                 : OnDevice/General
        /// Binding Type           : Decoder
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ServiceContextArrayElement
        {
            #region Message Structure
            private ServiceId m_serviceId;
            private ContextId m_contextId;
            #endregion

            #region Decoder
            /// <summary>
            /// ServiceId
            /// Source field name: ServiceId
            /// </summary>
            public ServiceId ServiceId
            {
                get { return m_serviceId; }
                internal set { m_serviceId = value; }
            }


            /// <summary>
            /// ContextId
            /// Source field name: ContextId
            /// </summary>
            public ContextId ContextId
            {
                get { return m_contextId; }
                internal set { m_contextId = value; }
            }


            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
                ServiceId = (ServiceId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                ContextId = (ContextId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            }
            #endregion
        }
        #endregion        
        #region Message Structure
        private System.Collections.ObjectModel.ReadOnlyCollection<ServiceContextArrayElement> m_serviceContextArray;
        private ushort m_numberOfServiceContext;
        #endregion

        #region Decoder
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQuerySupportedServicesResponseSuccess));
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceQuerySupportedServicesResponseSuccess(identity, data);
        }

        protected OnDeviceQuerySupportedServicesResponseSuccess(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// NumberOfServiceContext
        /// Source field name: NumberOfServiceContext
        /// </summary>
        public ushort NumberOfServiceContext
        {
            get { return m_numberOfServiceContext; }
            internal set { m_numberOfServiceContext = value; }
        }


        /// <summary>
        /// ServiceContextArray
        /// Source field name: ServiceContextArray
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<ServiceContextArrayElement> ServiceContextArray
        {
            get
            {
                if (m_serviceContextArray == null)
                {
                    m_serviceContextArray = new System.Collections.ObjectModel.ReadOnlyCollection<ServiceContextArrayElement>(
                        new System.Collections.Generic.List<ServiceContextArrayElement>());
                }
                return m_serviceContextArray;
            }
            internal set { m_serviceContextArray = value; }
        }

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            NumberOfServiceContext = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<ServiceContextArrayElement> tmpServiceContextArray = new System.Collections.Generic.List<ServiceContextArrayElement>();
            while (cursor.BitsLeft > 0)
            {
                ServiceContextArrayElement ServiceContextArray_iEntered = new ServiceContextArrayElement();
                ServiceContextArray_iEntered.Decode(frame, cursor, context);
                tmpServiceContextArray.Add(ServiceContextArray_iEntered);
            }
            ServiceContextArray = new System.Collections.ObjectModel.ReadOnlyCollection<ServiceContextArrayElement>(tmpServiceContextArray);
        }
        #endregion
    }
    #endregion
}
