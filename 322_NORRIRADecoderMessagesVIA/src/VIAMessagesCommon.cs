using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.VIA
{
    #region Utility Classes

    #region IePilotSetData

    /// <summary>
    /// Pilot data within a Pilot Set for VIA messages
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePilotSetData
    {
        #region Fields

        /// <summary>
        /// The status of the pilot
        /// </summary>
        private byte _Stale;

        /// <summary>
        /// The Pilot PN
        /// </summary>
        private UInt16 _PilotPN;

        /// <summary>
        /// The Pilot phase
        /// </summary>
        private UInt16 _Phase;

        /// <summary>
        /// Pilot Energy per total energy
        /// </summary>
        private double _Strength;

        #endregion

        #region Properties

        /// <summary>
        /// Key Measurement- Stale
        /// </summary>
        public byte Stale
        {
            get
            {
                return this._Stale;
            }
            internal set
            {
                this._Stale = value;
            }
        }

        /// <summary>
        /// Key Measurement- PilotPN
        /// </summary>
        public UInt16 PilotPN
        {
            get
            {
                return this._PilotPN;
            }
            internal set
            {
                this._PilotPN = value;
            }
        }

        /// <summary>
        /// Key Measurement- Phase
        /// </summary>
        public UInt16 Phase
        {
            get
            {
                return this._Phase;
            }
            internal set
            {
                this._Phase = value;
            }
        }

        /// <summary>
        /// Key Measurement- Strength
        /// </summary>
        public double Strength
        {
            get
            {
                return this._Strength;
            }
            internal set
            {
                this._Strength = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Decodes the pilot data.
        /// </summary>
        /// <param name="frame">the dataframe that this ie is part of</param>
        /// <param name="cursor">the cursor inside the dataframe that specifies where the ie data starts</param>
        /// <param name="context">the decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._Stale = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this._PilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this._Phase = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            Func<UInt16, double> ss2d = delegate(UInt16 ss)
            {
                return Math.Log10(ss / Math.Pow(2, 16)) * 10;
            };

            this._Strength = ss2d(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
        }

        #endregion
    }
    #endregion

    #endregion

    #region Message Classes

    #region VIAEtsResponseMessage

    /// <summary>
    /// Defines a container for all ETS (Enhanced Test Service) messages for VIA
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(VIAMessage))]
    [Message(MessageIdentity.UniversalContainerMessage)]
    [MessagePath("Mode Reports;VIA")]
    public class VIAEtsResponseMessage : VIAMessage
    {
        #region Fields

        /// <summary>
        /// Message Version
        /// </summary>
        private Byte _MessageVersion;

        /// <summary>
        /// Message ID
        /// </summary>
        private UInt16 _MessageId;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the messageVersion.
        /// </summary>
        /// <value>The messageVersion.</value>
        public Byte MessageVersion
        {
            get { return this._MessageVersion; }
            internal set { this._MessageVersion = value; }
        }

        /// <summary>
        /// Gets the messageId.
        /// </summary>
        /// <value>The messageId.</value>
        public UInt16 MessageId
        {
            get { return this._MessageId; }
            internal set { this._MessageId = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            this._MessageVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this._MessageId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// public static object factory method for creation and identification through reflection, must contain the exact 
        /// parameters specified in the DecodedMessage base class
        /// </summary>
        /// <param name="manager">
        /// hierarchy manager for the message to be, must be non-null
        /// </param>
        /// <returns>
        /// the message to be if it identifies otherwise a UnhandledDataMessage
        /// </returns>
        /// <param name="context"></param>
        /// <param name="cursor"></param>
        /// <param name="frame"></param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame frame,
            MessageIdentificationContext context)
        {
            DataFrame dframe = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            cursor.BitPosition += 8;

            int subid = DataBitConverter.ToUInt16LittleEndian(dframe.Data, cursor);

            return DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(VIAEtsResponseMessage), context, subid);
        }

        /// <summary>
        /// public static callback method delegate definition usually a factory method as seen below, must contain the exact 
        /// parameters specified in the MessageCallback class
        /// </summary>
        /// <param name="identity">
        /// the identity of the message to be used in the creation
        /// </param>
        /// <param name="frame">data the frame data to be used when creating */</param>
        /// <returns>
        /// the new message of the corresponding identity
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new VIAEtsResponseMessage(identity, frame);
        }
        #endregion
        #region Constructors

        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="identity">the identity of this message</param>
        /// <param name="frame">the messageframe the message will use to decode</param>
        protected VIAEtsResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame) { }

        #endregion
    }

    #endregion

    #region VIARequestRSPMessages

    #region ViaCpStatusRequestRsp
    /// <summary>
    /// Status request CP message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [MessageAttribute((MessageIdentity)57350)]
    [ParentMessageAttribute(1002, typeof(VIAEtsResponseMessage))]
    [DisplayName("CP Status Request Response")]    
    public class ViaCpStatusRequestRsp : VIAEtsResponseMessage
    {
        #region Methods

        #region IdentifyMessage

        
        /// <summary>
        /// public static object factory method for creation and identification through reflection,
        /// must contain the exact parameters specified in the DecodedMessage base class
        /// </summary>
        /// <param name="manager">hierarchy manager for the message to be, must be non-null</param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns>the message to be if it identifies otherwise a UnhandledDataMessage</returns>        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpStatusRequestRsp));
        }
        #endregion

        #region CreateMessage

        /// <summary>
        /// public static callback method delegate definition usually a factory method as seen below, must contain the exact 
        /// parameters specified in the MessageCallback class
        /// </summary>
        /// <param name="identity">the identity of the message to be used in the creation</param>
        /// <param name="data">data the frame data to be used when creating */</param>
        /// <returns>the new message of the corresponding identity</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new ViaCpStatusRequestRsp(identity, data);
        }

        #endregion

        #region ViaCpStatusRequestRsp(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)

        /// <summary>Initializes a new instance of the <see cref="ViaCpStatusRequestRsp"/> class.</summary>
        /// <param name="identity">Identity</param>
        /// <param name="data">Data</param>
        protected ViaCpStatusRequestRsp(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data) { }

        #endregion


        #region Decode
        /// <summary>
        /// Do all decoding here
        /// </summary>
        /// <param name="frame">the data the message will use to decode</param>
        /// <param name="cursor">the bit position in frame.data where decoding will start</param>
        /// <param name="context">contextual information necessary for the decoding of certain messages</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this._ESN = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this._RFMode = (ViaStatusRspRFMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this._MinDigits = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<byte> tmpMobileIdentificationNumber = new List<byte>(15);
            for (int i = 0; i < 15; i++)
            {
                tmpMobileIdentificationNumber.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.m_mobileIdentificationNumber = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmpMobileIdentificationNumber);
            this._CPState = (ViaCPState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this._CDMAMsgStatus = (ViaCDMAGoodMsg)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this._AMPSGoodFrameCt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this._AMPSBadFrameCt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this._CPEnterReason = (ViaCPEnterReason)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this._Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this._PilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this._CurrentSID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this._CurrentNID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this._AMPSCurLocAreaId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this._AMPSRSSI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this._AMPSPowerLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this._SlottedModeFlag = (ViaSlottedModeFlag)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        }
        #endregion

        #endregion

        #region Fields

        /// <summary>ESN</summary>
        /// <remarks>Electronic Serial Number</remarks>

        private System.UInt32 _ESN;

        /// <summary>RF Mode</summary>
        /// <remarks>RF Mode of the phone</remarks>

        private ViaStatusRspRFMode _RFMode;

        /// <summary>Min Digits</summary>

        private System.Byte _MinDigits;

        /// <summary>Mobile Identification Number</summary>

        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_mobileIdentificationNumber = null;

        /// <summary>CP State</summary>
        /// <remarks>CP State of the phone</remarks>

        private ViaCPState _CPState;

        /// <summary>CDMA Msg Status</summary>

        private ViaCDMAGoodMsg _CDMAMsgStatus;

        /// <summary>AMPS Good Frame Count</summary>

        private System.UInt16 _AMPSGoodFrameCt;

        /// <summary>AMPS Bad Frame Count</summary>

        private System.UInt16 _AMPSBadFrameCt;

        /// <summary>CP Enter Reason</summary>

        private ViaCPEnterReason _CPEnterReason;

        /// <summary>Channel</summary>

        private System.UInt16 _Channel;

        /// <summary>PN</summary>

        private System.UInt16 _PilotPN;

        /// <summary>Current SID</summary>

        private System.UInt16 _CurrentSID;

        /// <summary>Current NID</summary>

        private System.UInt16 _CurrentNID;

        /// <summary>AMPS Current Location Area ID</summary>

        private System.UInt16 _AMPSCurLocAreaId;

        /// <summary>AMPS RSSI</summary>

        private System.UInt16 _AMPSRSSI;

        /// <summary>AMPS Power Level</summary>

        private System.Byte _AMPSPowerLevel;

        /// <summary>Slotted Mode Flag</summary>

        private ViaSlottedModeFlag _SlottedModeFlag;

        #endregion

        #region Properties

        #region ESN

        /// <summary>
        /// ESN
        /// </summary>
        /// <value>System.UInt32</value>
        /// <remarks>
        /// Electronic Serial Number
        /// </remarks>
        public System.UInt32 ESN
        {
            get
            {
                return this._ESN;
            }
            internal set
            {
                this._ESN = value;
            }
        }

        #endregion

        #region RFMode

        /// <summary>
        /// RF Mode
        /// </summary>
        /// <value>NORRIRA.Decoder.Messages.VIA.ViaStatusRspRFMode</value>
        /// <remarks>
        /// RF Mode of the phone
        /// </remarks>
        public ViaStatusRspRFMode RFMode
        {
            get
            {
                return this._RFMode;
            }
            internal set
            {
                this._RFMode = value;
            }
        }

        #endregion

        #region MinDigits

        /// <summary>
        /// Min Digits
        /// </summary>
        /// <value>System.Byte</value>
        public System.Byte MinDigits
        {
            get
            {
                return this._MinDigits;
            }
            internal set
            {
                this._MinDigits = value;
            }
        }

        #endregion

        #region MobileIdentificationNumber

        /// <summary>
        /// Mobile Identification Number
        /// </summary>
        /// <value>System.Collections.ObjectModel.ReadOnlyCollection&lt;System.Byte&gt;</value>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> MobileIdentificationNumber
        {
            get
            {
                if (m_mobileIdentificationNumber == null)
                {
                    m_mobileIdentificationNumber = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_mobileIdentificationNumber;
            }
            internal set
            {
                this.m_mobileIdentificationNumber = value;
            }
        }

        #endregion

        #region CPState

        /// <summary>
        /// CP State
        /// </summary>
        /// <value>NORRIRA.Decoder.Messages.VIA.ViaCPState</value>
        /// <remarks>
        /// CP State of the phone
        /// </remarks>
        public ViaCPState CPState
        {
            get
            {
                return this._CPState;
            }
            internal set
            {
                this._CPState = value;
            }
        }

        #endregion

        #region CDMAMsgStatus

        /// <summary>
        /// CDMA Msg Status
        /// </summary>
        /// <value>NORRIRA.Decoder.Messages.VIA.ViaCDMAGoodMsg</value>
        public ViaCDMAGoodMsg CDMAMsgStatus
        {
            get
            {
                return this._CDMAMsgStatus;
            }
            internal set
            {
                this._CDMAMsgStatus = value;
            }
        }

        #endregion

        #region AMPSGoodFrameCt

        /// <summary>
        /// AMPS Good Frame Count
        /// </summary>
        /// <value>System.UInt16</value>
        public System.UInt16 AMPSGoodFrameCt
        {
            get
            {
                return this._AMPSGoodFrameCt;
            }
            internal set
            {
                this._AMPSGoodFrameCt = value;
            }
        }

        #endregion

        #region AMPSBadFrameCt

        /// <summary>
        /// AMPS Bad Frame Count
        /// </summary>
        /// <value>System.UInt16</value>
        public System.UInt16 AMPSBadFrameCt
        {
            get
            {
                return this._AMPSBadFrameCt;
            }
            internal set
            {
                this._AMPSBadFrameCt = value;
            }
        }

        #endregion

        #region CPEnterReason

        /// <summary>
        /// CP Enter Reason
        /// </summary>
        /// <value>NORRIRA.Decoder.Messages.VIA.ViaCPEnterReason</value>
        public ViaCPEnterReason CPEnterReason
        {
            get
            {
                return this._CPEnterReason;
            }
            internal set
            {
                this._CPEnterReason = value;
            }
        }

        #endregion

        #region Channel

        /// <summary>
        /// Channel
        /// </summary>
        /// <value>System.UInt16</value>
        /// <key>True</key>
        public System.UInt16 Channel
        {
            get
            {
                return this._Channel;
            }
            internal set
            {
                this._Channel = value;
            }
        }

        #endregion

        #region PilotPN

        /// <summary>
        /// PN
        /// </summary>
        /// <value>System.UInt16</value>
        public System.UInt16 PilotPN
        {
            get
            {
                return this._PilotPN;
            }
            internal set
            {
                this._PilotPN = value;
            }
        }

        #endregion

        #region CurrentSID

        /// <summary>
        /// Current SID
        /// </summary>
        /// <value>System.UInt16</value>
        public System.UInt16 CurrentSID
        {
            get
            {
                return this._CurrentSID;
            }
            internal set
            {
                this._CurrentSID = value;
            }
        }

        #endregion

        #region CurrentNID

        /// <summary>
        /// Current NID
        /// </summary>
        /// <value>System.UInt16</value>
        public System.UInt16 CurrentNID
        {
            get
            {
                return this._CurrentNID;
            }
            internal set
            {
                this._CurrentNID = value;
            }
        }

        #endregion

        #region AMPSCurLocAreaId

        /// <summary>
        /// AMPS Current Location Area ID
        /// </summary>
        /// <value>System.UInt16</value>
        public System.UInt16 AMPSCurLocAreaId
        {
            get
            {
                return this._AMPSCurLocAreaId;
            }
            internal set
            {
                this._AMPSCurLocAreaId = value;
            }
        }

        #endregion

        #region AMPSRSSI

        /// <summary>
        /// AMPS RSSI
        /// </summary>
        /// <value>System.UInt16</value>
        public System.UInt16 AMPSRSSI
        {
            get
            {
                return this._AMPSRSSI;
            }
            internal set
            {
                this._AMPSRSSI = value;
            }
        }

        #endregion

        #region AMPSPowerLevel

        /// <summary>
        /// AMPS Power Level
        /// </summary>
        /// <value>System.Byte</value>
        public System.Byte AMPSPowerLevel
        {
            get
            {
                return this._AMPSPowerLevel;
            }
            internal set
            {
                this._AMPSPowerLevel = value;
            }
        }

        #endregion

        #region SlottedModeFlag

        /// <summary>
        /// Slotted Mode Flag
        /// </summary>
        /// <value>NORRIRA.Decoder.Messages.VIA.ViaSlottedModeFlag</value>
        public ViaSlottedModeFlag SlottedModeFlag
        {
            get
            {
                return this._SlottedModeFlag;
            }
            internal set
            {
                this._SlottedModeFlag = value;
            }
        }

        #endregion

        #endregion
    }
    #endregion

    #endregion

    #region VIAEtsCpSpyResponseMessage

    /// <summary>
    /// CP Spy for VIA: Any status info that is returned
    /// from the phone (via Response (Get)/Status Indication (Spontaneous)) needs
    /// to come through this message as a sub class.
    /// </summary>
    [Serializable]
    [ParentMessage(101, typeof(VIAEtsResponseMessage))]
    [Message(MessageIdentity.UniversalContainerMessage)]
    [MessagePath("Mode Reports;VIA")]
    public class VIAEtsCpSpyResponseMessage : VIAEtsResponseMessage
    {
        #region Fields

        /// <summary>
        /// Spy ID
        /// </summary>
        private UInt16 _SpyId;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the spyId.
        /// </summary>
        /// <value>The spyId.</value>
        public UInt16 SpyId
        {
            get { return this._SpyId; }
            internal set { this._SpyId = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this._SpyId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// public static object factory method for creation and identification through reflection, must contain the exact 
        /// parameters specified in the DecodedMessage base class
        /// </summary>
        /// <returns>
        /// the message to be if it identifies otherwise a UnhandledDataMessage
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame frame,
            MessageIdentificationContext context)
        {
            DataFrame dframe = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }


            int subid = DataBitConverter.ToUInt16LittleEndian(dframe.Data, cursor);
            context.PayloadStart = cursor.BitPosition;

            return DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(VIAEtsCpSpyResponseMessage), context, subid);
        }
        #endregion
        #region Constructors
        /// <summary>
        /// public static callback method delegate definition usually a factory method as seen below, must contain the exact 
        /// parameters specified in the MessageCallback class
        /// </summary>
        /// <param name="identity">
        /// the identity of the message to be used in the creation
        /// </param>
        /// <param name="frame">data the frame data to be used when creating */</param>
        /// <returns>
        /// the new message of the corresponding identity
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new VIAEtsCpSpyResponseMessage(identity, frame);
        }

        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="identity">the identity of this message</param>
        /// <param name="frame">the messageframe the message will use to decode</param>
        protected VIAEtsCpSpyResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame) { }
        #endregion

    }

    #endregion    

    #endregion
}
