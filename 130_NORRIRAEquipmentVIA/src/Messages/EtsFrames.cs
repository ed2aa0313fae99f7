using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.VIA.Messages.Enums;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// Describe the ETS message frame which is sended off through the USB port in the refractory mode
    /// The devices that contains CDMA engine use ETS protocol to communicate
    /// </summary>
    public abstract class EtsUsbFrame : DataFrame, IVIADataFrame
    {
        #region Data frame

        /// <summary>
        /// No constructor in this class assigns it, so it is 0 until set.
        /// </summary>
        byte etsMessageVersion;


        /// <summary>
        /// USB_ETS_Message Log Frame   
        /// </summary>
        public DataFrame LogFrame
        {
            get
            {
                // A new log frame is built on every read.
                return new VIAEtsLogFrame(EtsUsbFrameUtil.GetEtsLogData(this));
            }
        }

        /// <summary>
        /// get or set the version of this ets message
        /// </summary>
        public byte EtsMessageVersion
        {
            get { return etsMessageVersion; }
            set { etsMessageVersion = value; }
        }

        #endregion

        protected EtsUsbFrame(int size)
            : base(size)
        {
        }

        /// <summary>
        /// The frame size is passed separately from the buffer, so it need not match value.Length.
        /// </summary>
        protected EtsUsbFrame(byte[] value, int size)
            : base(value, size)
        {
        }
    }

    /// <summary>
    /// Describe the base information of ets message
    /// </summary>
    [System.Serializable]
    internal abstract class EtsMessageBase : EtsUsbFrame
    {
        #region Data frame

        EtsMessageType etsMessageType;

        /// <summary>
        /// ets message length, the message length does not include the size of the length field of this ets message
        /// </summary>
        internal abstract short MessageLength { get; set; }

        /// <summary>
        /// get or set the ets message id.
        /// </summary>
        internal abstract UInt16 MessageId { get; set; }

        /// <summary>
        /// get or set the ets message type
        /// </summary>
        internal EtsMessageType EtsMessageType
        {
            get { return etsMessageType; }
            private set { etsMessageType = value; }
        }

        #endregion

        /// <summary>
        /// A header-only message: the frame size is 0 + 2 = 2.
        /// </summary>
        protected EtsMessageBase(EtsMessageType type)
            : this(type, 0)
        {
        }

        /// <summary>
        /// The frame always gets 2 bytes more than the body. For example, a 3-byte body makes a
        /// 5-byte frame.
        /// </summary>
        protected EtsMessageBase(EtsMessageType type, int bodyLength)
            : base(bodyLength + 2)
        {
            EtsMessageType = type;
        }

        /// <summary>
        /// Received frames take their size from the buffer with no +2 added. A null value throws
        /// before the base constructor runs, when value.Length is read.
        /// </summary>
        protected EtsMessageBase(EtsMessageType type, byte[] value)
            : base(value, value.Length)
        {
            EtsMessageType = type;
        }
    }

    /// <summary>
    /// Command is the basic classification of all the commands. The client sends to commands to the Test System
    /// </summary>
    [System.Serializable]
    internal abstract class EtsCommandBase : EtsMessageBase
    {
        #region Data frame

        short messageLength;
        UShortField messageId;

        /// <summary>
        /// get or set the command length
        /// </summary>
        internal override short MessageLength
        {
            // Held as a plain field, so changing it does not resize the frame.
            get { return this.messageLength; }
            set { this.messageLength = value; }
        }

        /// <summary>
        /// get or set the command id.
        /// </summary>
        internal override UInt16 MessageId
        {
            get { return this.messageId.Value; }
            set { this.messageId.Value = value; }
        }
        #endregion

        /// <summary>
        /// Contructs the class by providing the message id.
        /// </summary>
        /// <param name="messageId">The unique message id for the command.</param>
        protected EtsCommandBase(UInt16 messageId)
            : this(messageId, 0)
        {
        }

        /// <summary>
        /// Contructs the class by providing the message body length.
        /// </summary>
        /// <param name="messageId">The unique message id for the command.</param>
        /// <param name="bodyLength">The message body length.</param>
        protected EtsCommandBase(UInt16 messageId, int bodyLength)
            : base(EtsMessageType.Command, bodyLength)
        {
            // The field must be created before Value is written two lines below. Base constructors
            // run earlier, so they must not touch MessageId.
            this.messageId = new UShortField(this);
            // Matches the frame size from EtsMessageBase. A header-only command such as
            // CpStatusRequestCmd gets 0 + 2 = 2. bodyLength must be at most 32765 so the sum fits
            // in a short.
            this.messageLength = (short)(bodyLength + 2);
            this.messageId.Value = messageId;
        }
    }

    /// <summary>
    /// Describe the command structure of the spy
    /// Spy is one of messages of messages portal for Quadros and CDG Engines. Via is instructed by upper application to activate the type of spy which is useful for downloading the appropriate telemetry
    /// </summary>
    [System.Serializable]
    internal abstract class EtsSpyCommandBase : EtsCommandBase
    {
        #region Data frame

        UShortField spyId;
        ByteField enable;

        /// <summary>
        /// get or set the spy message id
        /// </summary>
        internal ushort SpyId
        {
            get { return spyId.Value; }
            set { spyId.Value = value; }
        }


        /// <summary>
        ///'1' is enable, '0' is disable.
        /// </summary>
        internal bool Enable
        {
            // Only a stored 1 reads as enabled. Any other non-zero byte reads as disabled.
            get { return enable.Value == 1; }
            // Convert.ToByte maps true to 1 and false to 0, so writes always store one of those
            // two values.
            set { enable.Value = Convert.ToByte(value); }
        }
        #endregion

        static int SizeOfSpyMessageBody
        {
            get
            {
                // The spy body is the id field followed by the one-byte enable flag.
                return UShortField.SizeOf +
                       ByteField.SizeOf;
            }
        }

        /// <summary>
        /// A spy command: the command's message id, then the spy id and the enable flag (written from the spies' calls).
        /// </summary>
        protected EtsSpyCommandBase(UInt16 messageId, UInt16 spyId)
            : base(messageId, SizeOfSpyMessageBody)
        {
            this.spyId = new UShortField(this);
            this.enable = new ByteField(this);
            SpyId = spyId;
        }
    }

    /// <summary>
    /// Describe the command structure of the trace
    /// The trace is a CDMA specific message portal for querying and configuring trace. Each type of message content within the trace frame depends on that type of trace
    /// </summary>
    [System.Serializable]
    internal abstract class EtsTraceCommandBase : EtsCommandBase
    {
        #region Data frame

        UShortField traceId;
        ByteField enable;

        /// <summary>
        /// get or set the trace message id
        /// </summary>
        internal ushort TraceId
        {
            get { return traceId.Value; }
            set { traceId.Value = value; }
        }


        /// <summary>
        /// '1' is enable, '0' is disable.
        /// </summary>
        internal bool Enable
        {
            // Uses the same 1/0 encoding as the spy Enable: only a stored 1 reads as true.
            get { return enable.Value == 1; }
            set { enable.Value = Convert.ToByte(value); }
        }
        #endregion



        static int SizeOfTraceMessageBody
        {
            get
            {
                // The trace body has the same layout as the spy body: an id field then the enable
                // byte.
                return UShortField.SizeOf +
                       ByteField.SizeOf;
            }
        }

        /// <summary>
        /// A trace command: the command's message id, then the trace id and the enable flag (written from the traces' calls).
        /// </summary>
        protected EtsTraceCommandBase(UInt16 messageId, UInt16 traceId)
            : base(messageId, SizeOfTraceMessageBody)
        {
            this.traceId = new UShortField(this);
            this.enable = new ByteField(this);
            TraceId = traceId;
        }
    }

    #region trace and spy message

    ///<summary>
    ///Resporting for attempts, successes and failures of handoffs to and from PrevCDMA
    ///This message was formerly called trLoggingDataPg.145
    ///</summary>
    [System.Serializable]
    internal class CpHoPrevTrace : EtsTraceCommandBase
    {
        internal CpHoPrevTrace(bool enable)
            : base(0x64, 0x14EF)
        {
            Enable = enable;
        }

    }

    ///<summary>
    ///QCAT开发手册 p92
    ///Interface for spying RCP 83 frame and FCP 84 frame parameters
    ///</summary>
    [System.Serializable]
    internal class CpRcpParMfpaRlpStatSpy : EtsSpyCommandBase
    {
        /// <summary>
        /// Each spy and trace class fixes both constructor arguments, so on or off is the only
        /// choice made per instance.
        /// </summary>
        internal CpRcpParMfpaRlpStatSpy(bool enable)
            : base(0x65, 0x1952)
        {
            Enable = enable;
        }
    }

    ///<summary>
    ///QCAT开发手册 p92
    ///Interface for spying RCP 83 frame and FCP 84 frame parameters
    ///</summary>
    [System.Serializable]
    internal class CpFcpPafMfpaRlpStatSpy : EtsSpyCommandBase
    {
        internal CpFcpPafMfpaRlpStatSpy(bool enable)
            : base(0x65, 0x1939)
        {
            Enable = enable;
        }
    }

    /// <summary>
    /// trReportEvent_msg 144
    /// </summary>
    [System.Serializable]
    internal class CpReportEventTrace : EtsTraceCommandBase
    {
        internal CpReportEventTrace(bool enable)
            : base(0x64, 0x1316)
        {
            Enable = enable;
        }

    }

    /// <summary>
    /// NORRIRA TG/Infinity
    /// Interface of spying slc ERAM + reservation state. page 90
    /// </summary>
    [System.Serializable]
    internal class CpSlcStateSpy : EtsSpyCommandBase
    {
        internal CpSlcStateSpy(bool enable)
            : base(0x65, 0x1860)
        {
            Enable = enable;
        }
    }

    ///<summary>
    ///Interface for spying call processing PS status
    ///PS status messages contain all basic call parameter information
    ///merged from Quadro changes
    ///</summary>
    [System.Serializable]
    internal class CpPsStatusSpy : EtsSpyCommandBase
    {
        internal CpPsStatusSpy(bool enable)
            : base(0x65, 0x0FE0)
        {
            Enable = enable;
        }
    }

    ///<summary>
    ///Interface for spying CP Retrieve FmpMacPosition frame
    ///frame number 76
    ///</summary>
    [System.Serializable]
    internal class CpRmcFmpFngPositionSpy : EtsSpyCommandBase
    {
        internal CpRmcFmpFngPositionSpy(bool enable)
            : base(0x65, 0x18E1)
        {
            Enable = enable;
        }
    }

    ///<summary>
    ///Interface for Generating CP Freq Channel frame
    ///frame number 128
    ///</summary>
    [System.Serializable]
    internal class CpFreqChannelTrace : EtsTraceCommandBase
    {
        internal CpFreqChannelTrace(bool enable)
            : base(0x64, 0x201)
        {
            Enable = enable;
        }
    }

    ///<summary>
    ///Interface for spying RLP key event stats
    ///This is an undocumented packet
    ///</summary>
    [System.Serializable]
    internal class CpRlpEventStatsSpy : EtsSpyCommandBase
    {
        internal CpRlpEventStatsSpy(bool enable)
            : base(0x65, 0x214)
        {
            Enable = enable;
        }
    }

    ///<summary>
    ///Interface for spying CP Retrieve FmpMacPosition frame
    ///frame number 76
    ///</summary>
    [System.Serializable]
    internal class CpRmcFmpMacPositionSpy : EtsSpyCommandBase
    {
        internal CpRmcFmpMacPositionSpy(bool enable)
            : base(0x65, 0x18E2)
        {
            Enable = enable;
        }
    }

    #endregion

    #region DSPM
    ///<summary>
    ///Interface for setting fault injection control
    ///</summary>
    internal class DspmFaultCtrlCmd : EtsCommandBase
    {
        UShortField control;
        /// <summary>
        /// Stored as a 16-bit value of 1 or 0. Only an exact 1 reads back as true.
        /// </summary>
        internal bool Control { get { return control.Value == 1; } set { control.Value = Convert.ToUInt16(value); } }

        /// <summary>
        /// Turns the DSPM's fault injection on or off (written from the configurator's call).
        /// </summary>
        internal DspmFaultCtrlCmd(bool control)
            : base((UInt16)Enums.EtsMessageId.DspmFaultCtrl, UShortField.SizeOf)
        {
            this.control = new UShortField(this);
            Control = control;
        }
    }
    ///<summary>
    ///Interface for Spying Finger Power
    ///This message was formerly called DSPM_SETMEA_fingerPwrSpyCmd
    ///</summary>
    [System.Serializable]
    internal class DspmSchFngrPwrSpy : EtsSpyCommandBase
    {
        internal DspmSchFngrPwrSpy(bool enable)
            : base(0x899, 0x53)
        {
            Enable = enable;
        }
    }
    #endregion

    #region CLC
    ///<summary>
    ///Interface for update CLC state change frame
    ///</summary>
    [System.Serializable]
    internal class CpClcL3StateChangeSpy : EtsSpyCommandBase
    {
        internal CpClcL3StateChangeSpy(bool enable)
            : base(0x65, 0x1880)
        {
            Enable = enable;
        }
    }
    #endregion

    #region DO

    ///<summary>
    ///Interface for Setting CDMA preference operation Message frame, it mainly aim to deferring DoVoice
    ///</summary>
    [System.Serializable]
    internal class CpDoHybridPrefModeGetCmd : EtsCommandBase
    {
        ByteField parmOperationId;
        ByteField operationType;

        /// <summary>
        /// Indicate CP action
        /// </summary>
        internal byte ParamOperationId
        {
            get { return parmOperationId.Value; }
            set { parmOperationId.Value = value; }
        }
        /// <summary>
        /// Value of indicate CP action
        /// </summary>
        internal byte OperationType
        {
            get { return operationType.Value; }
            set { operationType.Value = value; }
        }

        static int SizeOfMessageBody
        {
            get
            {
                // This body is two single-byte fields, the operation id followed by the operation
                // type.
                return ByteField.SizeOf +
                       ByteField.SizeOf;
            }
        }

        /// <summary>
        /// Asks the CP for its hybrid preference mode (written from the configurator's call; both fields stay 0, a guess:
        /// operation 0 reads the mode).
        /// </summary>
        internal CpDoHybridPrefModeGetCmd()
            : base((UInt16)Enums.EtsMessageId.CpDoHybridPrefModeGet, SizeOfMessageBody)
        {
            this.parmOperationId = new ByteField(this);
            this.operationType = new ByteField(this);
        }
    }

    ///<summary>
    ///Interface for spying Search sector information on QPC SDRAM Message frame
    ///</summary>
    [System.Serializable]
    internal class CpRmcSrchSectorInfoSpy : EtsSpyCommandBase
    {
        internal CpRmcSrchSectorInfoSpy(bool enable)
            : base(0x65, 0x18C3)
        {
            Enable = enable;
        }
    }
    #endregion

    #region Cp Status

    /// <summary>
    /// Interface for sending Cp Status request
    /// </summary>
    [System.Serializable]
    internal class CpStatusRequestCmd : EtsCommandBase
    {
        ///<summary>
        ///This message has only  the header and requests Cp status message
        ///</summary>
        internal CpStatusRequestCmd() : base(0x3EA) { }
    }
    #endregion

    #region Valognet Network Info Data events

    ///<summary>
    ///QCAT manual，The Valognet Network Information Data event is received when CP sends a monthly report (measurement information) to the serving MSC
    ///</summary>
    [Serializable]
    internal class CpValNetworkInfoDataSpy : EtsSpyCommandBase
    {
        internal CpValNetworkInfoDataSpy(bool enable)
            : base(0x65, 0x1D0)
        {
            Enable = enable;
        }
    }

    #endregion
}
