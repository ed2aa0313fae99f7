using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages; // for internal use of our message formats

using Sip = NORRIRA.Decoder.Messages.Sip;
using L3 = NORRIRA.Decoder.Messages.L3;
using DataMessages = NORRIRA.Decoder.Messages.Data;

using System.Collections.ObjectModel;


namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
#pragma warning disable 1591

    [Serializable]
    [MessagePath("Mode Reports;OnDevice;ABM")]
    [Message(MessageIdentity.OnDeviceSentPacketHeaderReport)]
    [DisplayName("Sent Packet Header Report")]
    [ParentMessage(new byte[] { 0x15, 0x04 }, typeof(OnDeviceAbm.OnDeviceAbmMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSentPacketHeaderReport : OnDeviceAbmMessage
    {
        #region Declarations

        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_packetHeader;
        private ushort m_lengthOfHeader;

        #endregion

        #region Constructors



        #region Create/Identify

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                                                     MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof (OnDeviceSentPacketHeaderReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSentPacketHeaderReport(identity, data);
        }

        #endregion

        #region Constructor

        protected OnDeviceSentPacketHeaderReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion

        #region IMessageAttribut

        public ushort LengthOfHeader
        {
            get
            {
                return m_lengthOfHeader;
            }
            internal set
            {
                m_lengthOfHeader = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<byte> PacketHeader
        {
            get
            {
                if( m_packetHeader == null )
                {
                    m_packetHeader = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return m_packetHeader;
            }
            internal set
            {
                m_packetHeader = value;
            }
        }

        #endregion

        #region IDecodable Members


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            LengthOfHeader = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<byte> temp = new List<byte>();
            while (cursor.BitsLeft > 0)
            {
                temp.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
            }
            PacketHeader = new ReadOnlyCollection<byte>(temp);
        }

        #endregion
    }
    
    [Serializable]
    [MessagePath("Mode Reports;OnDevice;ABM")]
    [Message(MessageIdentity.OnDeviceAbmStopResponseSuccess)]
    [DisplayName("ABM Stop Response Success")]
    [ParentMessage(new byte[] { 0x12, 0x02 }, typeof(OnDeviceAbmMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceAbmStopResponseSuccess : OnDeviceAbm.OnDeviceAbmMessage
    {
        #region Declarations
        #endregion

        #region Constructors

        #region Create/Identify
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(OnDeviceAbmStopResponseSuccess));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceAbmStopResponseSuccess(identity, data); 
        }
        #endregion

        #region Constructor
        protected OnDeviceAbmStopResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #endregion

        #region IMessageAttribut
        #endregion

        #region IDecodable Members
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);  // decode base message first
        }
        #endregion
    }
};
