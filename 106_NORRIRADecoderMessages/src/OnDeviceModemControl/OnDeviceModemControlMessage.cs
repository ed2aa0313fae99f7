using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.OnDeviceModemControl
{
    #region Level 0 - OnDeviceModemControlMessage Parent message itself

    #region Message node
    /// <summary>
    /// Message node for the message itself (<see cref="OnDeviceModemControlMessage"/> OnDeviceModemControlMessage)
    /// </summary>
    [ParentMessage(2, typeof(GenericOnDeviceMessage))]
    [Serializable]
    [Message((MessageIdentity)0)]
    [MessagePath("Debug;OnDevice;ModemControl")]
    public class OnDeviceModemControlMessage : GenericOnDeviceMessage
    {
        protected OnDeviceModemControlMessage(MessageIdentity identity,Frame data):base(identity,data) {
        }
        #region IdentifyMessage

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlMessage));
        }
        #endregion
        #region CreateMessage

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new OnDeviceModemControlMessage(identity,frame);
        }
        #endregion
    }
    #endregion
    #endregion
    #region Level 1 - Modem Control Disconnect Request

    #region Message node
    /// <summary>
    /// Message node for Modem Control Disconnect Request (<see cref="OnDeviceModemControlDisconnctRequest"/> OnDeviceModemControlDisconnctRequest)
    /// </summary>
    [ParentMessage(new byte[]{0x11,0x01},typeof(OnDeviceModemControlMessage))]
    [Serializable]
    [DisplayName("Modem Control Disconnect Request")]
    [Message((MessageIdentity)0x8B83)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceModemControlDisconnctRequest : OnDeviceModemControlMessage
    {
        #region IdentifyMessage

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlDisconnctRequest));
        }
        #endregion
        #region CreateMessage

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceModemControlDisconnctRequest(identity,data);
        }
        #endregion

        protected OnDeviceModemControlDisconnctRequest(MessageIdentity identity,Frame data):base(identity,data) {
        }

        #region PDU Variables

        private uint m_modemService;
        /// <summary>Gets ModemService
        /// /// </summary>
        public uint ModemService
        {
            get
            {
                return m_modemService;
            }
            internal set
            {
                m_modemService = value;
            }
        }


        #endregion

        #region decode PDU

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ModemService = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        #endregion

        #region DecodeMessage
        #endregion
    }
    #endregion
    #endregion
    #region Level 1 - Modem Control Connect Response Success

    #region Message node
    /// <summary>
    /// Message node for Modem Control Connect Response Success (<see cref="OnDeviceModemControlConnectResponseSuccess"/> OnDeviceModemControlConnectResponseSuccess)
    /// </summary>
    [ParentMessage(new byte[]{0x10,0x02},typeof(OnDeviceModemControlMessage))]
    [Serializable]
    [DisplayName("Modem Control Connect Response Success")]
    [Message((MessageIdentity)0x8B81)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceModemControlConnectResponseSuccess : OnDeviceModemControlMessage
    {
        #region IdentifyMessage

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlConnectResponseSuccess));
        }
        #endregion
        #region CreateMessage

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceModemControlConnectResponseSuccess(identity,data);
        }
        #endregion

        protected OnDeviceModemControlConnectResponseSuccess(MessageIdentity identity,Frame data):base(identity,data) {
        }
        #region decode PDU

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion

        #region DecodeMessage
        #endregion
    }
    #endregion
    #endregion
    #region Level 1 - Modem Control Log Report

    #region Message node
    /// <summary>
    /// Message node for Modem Control Log Report (<see cref="OnDeviceModemControlLogReport"/> OnDeviceModemControlLogReport)
    /// </summary>
    [ParentMessage(new byte[]{0x10,0x04},typeof(OnDeviceModemControlMessage))]
    [Serializable]
    [DisplayName("Modem Control Log Report")]
    [Message((MessageIdentity)0x8B89)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceModemControlLogReport : OnDeviceModemControlMessage
    {
        #region IdentifyMessage

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlLogReport));
        }
        #endregion
        #region CreateMessage

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceModemControlLogReport(identity,data);
        }
        #endregion

        protected OnDeviceModemControlLogReport(MessageIdentity identity,Frame data):base(identity,data) {
        }

        #region PDU Variables

        private uint m_modemService;
        /// <summary>Gets ModemService
        /// /// </summary>
        public uint ModemService
        {
            get
            {
                return m_modemService;
            }
            internal set
            {
                m_modemService = value;
            }
        }


        private uint m_pduSize;
        /// <summary>Gets PDUSize
        /// /// </summary>
        public uint PDUSize
        {
            get
            {
                return m_pduSize;
            }
            internal set
            {
                m_pduSize = value;
            }
        }


        private System.Collections.ObjectModel.ReadOnlyCollection<Byte> m_controlPDU;
        /// <summary>Gets ControlPDU
        /// /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<Byte> ControlPDU
        {
            get
            {
                if (m_controlPDU == null)
                {
                    m_controlPDU = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(new System.Collections.Generic.List<Byte>());
                }
                return m_controlPDU;
            }
            internal set
            {
                m_controlPDU = value;
            }
        }


        #endregion

        #region decode PDU

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ModemService = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PDUSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<byte> controlPDU = new System.Collections.Generic.List<byte>();
            while (cursor.BitsLeft>0)
            {
                controlPDU.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            ControlPDU = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(controlPDU);
        }
        #endregion

        #region DecodeMessage
        #endregion
    }
    #endregion
    #endregion
    #region Level 1 - Modem Control Send Data Request

    #region Message node
    /// <summary>
    /// Message node for Modem Control Send Data Request (<see cref="OnDeviceModemControlSendDataRequest"/> OnDeviceModemControlSendDataRequest)
    /// </summary>
    [ParentMessage(new byte[]{0x12,0x01},typeof(OnDeviceModemControlMessage))]
    [Serializable]
    [DisplayName("Modem Control Send Data Request")]
    [Message((MessageIdentity)0x8B86)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceModemControlSendDataRequest : OnDeviceModemControlMessage
    {
        #region IdentifyMessage

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlSendDataRequest));
        }
        #endregion
        #region CreateMessage

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceModemControlSendDataRequest(identity,data);
        }
        #endregion

        protected OnDeviceModemControlSendDataRequest(MessageIdentity identity,Frame data):base(identity,data) {
        }

        #region PDU Variables

        private uint m_modemService;
        /// <summary>Gets ModemService
        /// /// </summary>
        public uint ModemService
        {
            get
            {
                return m_modemService;
            }
            internal set
            {
                m_modemService = value;
            }
        }


        private uint m_pduSize;
        /// <summary>Gets PDUSize
        /// /// </summary>
        public uint PDUSize
        {
            get
            {
                return m_pduSize;
            }
            internal set
            {
                m_pduSize = value;
            }
        }


        private System.Collections.ObjectModel.ReadOnlyCollection<Byte> m_controlPDU;
        /// <summary>Gets ControlPDU
        /// /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<Byte> ControlPDU
        {
            get
            {
                if (m_controlPDU == null)
                {
                    m_controlPDU = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(new System.Collections.Generic.List<Byte>());
                }
                return m_controlPDU;
            }
            internal set
            {
                m_controlPDU = value;
            }
        }


        #endregion

        #region decode PDU

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ModemService = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PDUSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<byte> controlPDU = new System.Collections.Generic.List<byte>();
            while (cursor.BitsLeft>0)
            {
                controlPDU.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            ControlPDU = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(controlPDU);
        }
        #endregion

        #region DecodeMessage
        #endregion
    }
    #endregion
    #endregion
    #region Level 2 - Modem Control Connect Request

    #region Message node
    /// <summary>
    /// Message node for Modem Control Connect Request (<see cref="OnDeviceModemControlConnectRequest"/> OnDeviceModemControlConnectRequest)
    /// </summary>
    [ParentMessage(new byte[]{0x10,0x01},typeof(OnDeviceModemControlMessage))]
    [Serializable]
    [DisplayName("Modem Control Connect Request")]
    [Message((MessageIdentity)0x8B80)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceModemControlConnectRequest : OnDeviceModemControlMessage
    {
        #region IdentifyMessage

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlConnectRequest));
        }
        #endregion
        #region CreateMessage

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceModemControlConnectRequest(identity,data);
        }
        #endregion

        protected OnDeviceModemControlConnectRequest(MessageIdentity identity,Frame data):base(identity,data) {
        }

        #region PDU Variables

        private uint m_modemService;
        /// <summary>Gets ModemService
        /// /// </summary>
        public uint ModemService
        {
            get
            {
                return m_modemService;
            }
            internal set
            {
                m_modemService = value;
            }
        }


        #endregion

        #region decode PDU

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ModemService = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        #endregion

        #region DecodeMessage
        #endregion
    }
    #endregion
    #endregion
    #region Level 2 - Modem Control Disconnect Response Failure

    #region Message node
    /// <summary>
    /// Message node for Modem Control Disconnect Response Failure (<see cref="OnDeviceModemControlDisconnctResponseFailure"/> OnDeviceModemControlDisconnctResponseFailure)
    /// </summary>
    [ParentMessage(new byte[]{0x11,0x03},typeof(OnDeviceModemControlMessage))]
    [Serializable]
    [DisplayName("Modem Control Disconnect Response Failure")]
    [Message((MessageIdentity)0x8B85)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceModemControlDisconnctResponseFailure : OnDeviceModemControlMessage
    {
        #region IdentifyMessage

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlDisconnctResponseFailure));
        }
        #endregion
        #region CreateMessage

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceModemControlDisconnctResponseFailure(identity,data);
        }
        #endregion

        protected OnDeviceModemControlDisconnctResponseFailure(MessageIdentity identity,Frame data):base(identity,data) {
        }
        #region decode PDU

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion

        #region DecodeMessage
        #endregion
    }
    #endregion
    #endregion
    #region Level 2 - Modem Control Send Data Respond Failure

    #region Message node
    /// <summary>
    /// Message node for Modem Control Send Data Respond Failure (<see cref="OnDeviceModemControlSendDataResponseFailure"/> OnDeviceModemControlSendDataResponseFailure)
    /// </summary>
    [ParentMessage(new byte[]{0x12,0x03},typeof(OnDeviceModemControlMessage))]
    [Serializable]
    [DisplayName("Modem Control Send Data Respond Failure")]
    [Message((MessageIdentity)0x8B88)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceModemControlSendDataResponseFailure : OnDeviceModemControlMessage
    {
        #region IdentifyMessage

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlSendDataResponseFailure));
        }
        #endregion
        #region CreateMessage

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceModemControlSendDataResponseFailure(identity,data);
        }
        #endregion

        protected OnDeviceModemControlSendDataResponseFailure(MessageIdentity identity,Frame data):base(identity,data) {
        }
        #region decode PDU

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion

        #region DecodeMessage
        #endregion
    }
    #endregion
    #endregion
    #region Level 2 - Modem Control Disconnect Response Success

    #region Message node
    /// <summary>
    /// Message node for Modem Control Disconnect Response Success (<see cref="OnDeviceModemControlDisconnctResponseSuccess"/> OnDeviceModemControlDisconnctResponseSuccess)
    /// </summary>
    [ParentMessage(new byte[]{0x11,0x02},typeof(OnDeviceModemControlMessage))]
    [Serializable]
    [DisplayName("Modem Control Disconnect Response Success")]
    [Message((MessageIdentity)0x8B84)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceModemControlDisconnctResponseSuccess : OnDeviceModemControlMessage
    {
        #region IdentifyMessage

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceModemControlDisconnctResponseSuccess));
        }
        #endregion
        #region CreateMessage

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceModemControlDisconnctResponseSuccess(identity,data);
        }
        #endregion

        protected OnDeviceModemControlDisconnctResponseSuccess(MessageIdentity identity,Frame data):base(identity,data) {
        }
        #region decode PDU

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion

        #region DecodeMessage
        #endregion
    }
    #endregion
    #endregion
}
