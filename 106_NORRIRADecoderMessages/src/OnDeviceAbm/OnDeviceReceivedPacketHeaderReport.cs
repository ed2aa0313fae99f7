using System;
using System.Collections.Generic;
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
    #region Class OnDeviceReceivedPacketHeaderReport

    [System.ComponentModel.DisplayName("Received Packet Header Report")]
    [Serializable]
    [MessageIdentification.Message(MessageIdentity.OnDeviceReceivedPacketHeaderReport)]
    [MessageIdentification.ParentMessage(new byte[] { 0x16, 0x04 }, typeof(OnDeviceAbmMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.MessagePath("Mode Reports;OnDevice;ABM")]
    public class OnDeviceReceivedPacketHeaderReport : OnDeviceAbmMessage
    {
        #region Fields


        #endregion Fields

        #region Identify NEW_MESSAGE_CREATION_POINT

        protected new static DataModel.Message IdentifyMessage(HierarchyManager  manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceReceivedPacketHeaderReport));
            
        }

        protected new static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            
            
            return new OnDeviceReceivedPacketHeaderReport(identity, data);
        }

        #endregion Identify NEW_MESSAGE_CREATION_POINT

        #region Constructors

        protected OnDeviceReceivedPacketHeaderReport(MessageIdentity identity, Frame data) : base(identity, data) 
        {
            
        }

        #endregion Constructors

        #region Properties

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
        private ushort m_lengthOfHeader;
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> PacketHeader
        {
            get
            {
                
                if (this.m_packetHeader == null)
                {
                    this.m_packetHeader = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m_packetHeader;
            }
            
            internal set
            {
                this.m_packetHeader = value;
            }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_packetHeader;

        #endregion Properties

        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
            this.LengthOfHeader = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            System.Collections.Generic.List<byte> objectsPacketHeader = new System.Collections.Generic.List<byte>();
            for (int i_packetHeader = 0; (cursor.BitsLeft > 0); i_packetHeader = (i_packetHeader + 1))
            {
                byte objectPacketHeader = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                objectsPacketHeader.Add(objectPacketHeader);
            }
            this.PacketHeader = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(objectsPacketHeader);
            
        }

        #endregion Decode
    }

    #endregion Class OnDeviceReceivedPacketHeaderReport
}
