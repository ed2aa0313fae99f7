using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class describing Qualcomm 1x-EVDO Multicarrier Reverse Link Physical Layer Packet message
    /// </summary>
    [Serializable]
    [ParentMessage(4785, typeof(QualcommCdmaLogrecordMessage))]
    [Message(MessageIdentity.Qualcomm1xEvdoMulticarrierReverseLinkPhysicalLayerPacket)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("EV-DO Multicarrier Reverse Link Physical Layer Packet")]
    public class Qualcomm1xEvdoMulticarrierReverseLinkPhysicalLayerPacket : QualcommCdmaLogrecordMessage
    {
        /// <summary>
        /// Identify Qualcomm 1x-EVDO Multicarrier Reverse Link Physical Layer Packet message
        /// </summary>
        /// <param name="manager">Manager object</param>
        /// <param name="cursor">Cursor object</param>
        /// <param name="data">Data frame</param>
        /// <param name="context">Message identification context</param>
        /// <returns>Identified message</returns>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMulticarrierReverseLinkPhysicalLayerPacket));
        }

        /// <summary>
        /// Create Qualcomm 1x-EVDO Multicarrier Reverse Link Physical Layer Packet message
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame</param>
        /// <returns>Created message</returns>
        protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new Qualcomm1xEvdoMulticarrierReverseLinkPhysicalLayerPacket(identity, data);
        }

            /// <summary>
            /// Initializes a new instance of the decoded version <see cref="Qualcomm1xEvdoMulticarrierReverseLinkPhysicalLayerPacket">Qualcomm 1x-EVDO Multicarrier Reverse Link Physical Layer Packet</see> and populates it's with the specified data
            /// </summary>
            /// <param name="identity">Message identity</param>
            /// <param name="data">Data frame</param>
            protected Qualcomm1xEvdoMulticarrierReverseLinkPhysicalLayerPacket (NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
                base(identity, data) { }

        #region Attributes
		
        private byte ceb;
        /// <summary>Version number of the log packet </summary>
        public byte Version
        {
            get 
            {
                return ceb; }
			internal set {ceb = value;}
        }		
		
        private ushort cec;
        /// <summary>Logging system sequence number within a log frame </summary>
        public ushort LogSequenceNumber
        {
            get 
            {
                return cec; }
			internal set {cec = value;}
        }		
		
        private byte ced;
        /// <summary>Subframe number within a frame </summary>
        public byte SubFrameNumber
        {
            get 
            {
                return ced; }
			internal set {ced = value;}
        }		
		
        private byte cee;
        /// <summary>Packet length in 128-bit units </summary>
        public byte PacketLength
        {
            get 
            {
                return cee; }
			internal set {cee = value;}
        }		
		
        private QualcommPhysicalRevision_RL cef;
        /// <summary>Physical revision in use for this signal record </summary>
        public QualcommPhysicalRevision_RL PhysicalRevision
        {
            get 
            {
                return cef; }
			internal set {cef = value;}
        }		
		
        private NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCarrierID ceg;
        /// <summary>Carrier ID </summary>
        public IeQualcommCarrierID CarrierId
        {
            get 
            {
                return ceg; }
			internal set {ceg = value;}
        }		
		
        private NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit ceh;
        /// <summary>PacketLength*16 data bytes </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit Data
        {
            get 
            {
                return ceh; }
			internal set {ceh = value;}
        }		
        #endregion
		
			#region Decoding

            /// <summary>
            /// Decode Qualcomm 1x-EVDO Multicarrier Reverse Link Physical Layer Packet message
            /// </summary>
            /// <param name="frame">Data frame object</param>
            /// <param name="cursor">Cursor object</param>
            /// <param name="context">Decoding context</param>
            protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);

                Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                LogSequenceNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                SubFrameNumber = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                uint tempData = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] tempField = new byte[2];
                NORRIRA.DataModel.Cursor sCursor = new NORRIRA.DataModel.ReverseCursor(16, true);
                tempField[0] = (byte)((tempData >> 8) & 0xFF);
                tempField[1] = (byte)(tempData & 0xFF);
                PacketLength = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempField, sCursor, 7);
                sCursor.Move(7);

                int parsingValue;
                parsingValue = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempField, sCursor, 2);
                PhysicalRevision = (QualcommPhysicalRevision_RL)parsingValue;

                IeQualcommCarrierID CarrierId = new IeQualcommCarrierID();
                CarrierId.Decode(frame, cursor, context);
                this.CarrierId = CarrierId;
                NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit intDataRaw = new IeHexString_8bit();
                intDataRaw.Decode(frame, cursor, context, 16 * PacketLength);
                this.Data = intDataRaw;
            }
			#endregion
		}		
}
