using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacMainConfigInfo
    {
        private byte _Length;

        private byte _MaxHarqTx;

        /// <summary>
        /// Gets the Length
        /// </summary>
        /// <value>Length Decoded Value</value>
        public byte Length
        {
            get
            {
                return _Length;
            }
            internal set
            {
                _Length = value;
            }
        }

        /// <summary>
        /// Gets the MaxHarqTx
        /// </summary>
        /// <value>MaxHarqTx Decoded Value</value>
        public byte MaxHarqTx
        {
            get
            {
                return _MaxHarqTx;
            }
            internal set
            {
                _MaxHarqTx = value;
            }
        }

        /// <summary>
        /// Do decoding of IeMacMainConfigInfo
        /// </summary>
        /// <param name="frame">Incoming Data Frame</param>
        /// <param name="cursor">A cursor in a Data Frame</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxHarqTx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacRachConfig
    {
        private byte _Length;

        private byte _PowerRampingStep;

        private sbyte _PreambleInitialReceivedTargetPower;

        private byte _NumberOfPreambles;

        private byte _SizeOfPreamblesGroupA;

        private UInt16 _MessageSizeGroupA;

        private byte _PreambleTransMax;

        private byte _ContentionResolutionTimer;

        private byte _ResponseWindowSize;

        private byte _MaxHarqMsg3Tx;

        private UInt16 _TaTimer;

        private byte _UlBandwidth;

        private byte _DlBandwidth;

        /// <summary>
        /// Gets the Length
        /// </summary>
        /// <value>Length Decoded Value</value>
        public byte Length
        {
            get
            {
                return _Length;
            }
            internal set
            {
                _Length = value;
            }
        }

        /// <summary>
        /// Gets the PowerRampingStep
        /// </summary>
        /// <value>PowerRampingStep Decoded Value</value>
        public byte PowerRampingStep
        {
            get
            {
                return _PowerRampingStep;
            }
            internal set
            {
                _PowerRampingStep = value;
            }
        }

        /// <summary>
        /// Gets the PreambleInitialReceivedTargetPower
        /// </summary>
        /// <value>PreambleInitialReceivedTargetPower Decoded Value</value>
        public sbyte PreambleInitialReceivedTargetPower
        {
            get
            {
                return _PreambleInitialReceivedTargetPower;
            }
            internal set
            {
                _PreambleInitialReceivedTargetPower = value;
            }
        }

        /// <summary>
        /// Gets the NumberOfPreambles
        /// </summary>
        /// <value>NumberOfPreambles Decoded Value</value>
        public byte NumberOfPreambles
        {
            get
            {
                return _NumberOfPreambles;
            }
            internal set
            {
                _NumberOfPreambles = value;
            }
        }

        /// <summary>
        /// Gets the SizeOfPreamblesGroupA
        /// </summary>
        /// <value>SizeOfPreamblesGroupA Decoded Value</value>
        public byte SizeOfPreamblesGroupA
        {
            get
            {
                return _SizeOfPreamblesGroupA;
            }
            internal set
            {
                _SizeOfPreamblesGroupA = value;
            }
        }

        /// <summary>
        /// Gets the MessageSizeGroupA
        /// </summary>
        /// <value>MessageSizeGroupA Decoded Value</value>
        public UInt16 MessageSizeGroupA
        {
            get
            {
                return _MessageSizeGroupA;
            }
            internal set
            {
                _MessageSizeGroupA = value;
            }
        }

        /// <summary>
        /// Gets the PreambleTransMax
        /// </summary>
        /// <value>PreambleTransMax Decoded Value</value>
        public byte PreambleTransMax
        {
            get
            {
                return _PreambleTransMax;
            }
            internal set
            {
                _PreambleTransMax = value;
            }
        }

        /// <summary>
        /// Gets the ContentionResolutionTimer
        /// </summary>
        /// <value>ContentionResolutionTimer Decoded Value</value>
        public byte ContentionResolutionTimer
        {
            get
            {
                return _ContentionResolutionTimer;
            }
            internal set
            {
                _ContentionResolutionTimer = value;
            }
        }

        /// <summary>
        /// Gets the ResponseWindowSize
        /// </summary>
        /// <value>ResponseWindowSize Decoded Value</value>
        public byte ResponseWindowSize
        {
            get
            {
                return _ResponseWindowSize;
            }
            internal set
            {
                _ResponseWindowSize = value;
            }
        }

        /// <summary>
        /// Gets the MaxHarqMsg3Tx
        /// </summary>
        /// <value>MaxHarqMsg3Tx Decoded Value</value>
        public byte MaxHarqMsg3Tx
        {
            get
            {
                return _MaxHarqMsg3Tx;
            }
            internal set
            {
                _MaxHarqMsg3Tx = value;
            }
        }

        /// <summary>
        /// Gets the TaTimer
        /// </summary>
        /// <value>TaTimer Decoded Value</value>
        public UInt16 TaTimer
        {
            get
            {
                return _TaTimer;
            }
            internal set
            {
                _TaTimer = value;
            }
        }

        /// <summary>
        /// Gets the UlBandwidth
        /// </summary>
        /// <value>UlBandwidth Decoded Value</value>
        public byte UlBandwidth
        {
            get
            {
                return _UlBandwidth;
            }
            internal set
            {
                _UlBandwidth = value;
            }
        }

        /// <summary>
        /// Gets the DlBandwidth
        /// </summary>
        /// <value>DlBandwidth Decoded Value</value>
        public byte DlBandwidth
        {
            get
            {
                return _DlBandwidth;
            }
            internal set
            {
                _DlBandwidth = value;
            }
        }

        /// <summary>
        /// Decode IeMacRachConfig
        /// </summary>
        /// <param name="frame">Incoming Data frame</param>
        /// <param name="cursor">A cursor in the Data Frame</param>
        /// <param name="context">Decoder context </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PowerRampingStep = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PreambleInitialReceivedTargetPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            NumberOfPreambles = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SizeOfPreamblesGroupA = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MessageSizeGroupA = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            PreambleTransMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ContentionResolutionTimer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ResponseWindowSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxHarqMsg3Tx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TaTimer = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            UlBandwidth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DlBandwidth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNasdownlinkMessage
    {
        private byte _Length;

        private IeHexString_8bit _data;

        /// <summary>
        /// Gets the Length
        /// </summary>
        /// <value>Length Decoded Value</value>
        public byte Length
        {
            get
            {
                return _Length;
            }
            internal set
            {
                _Length = value;
            }
        }

        /// <summary>
        /// Gets the data
        /// </summary>
        /// <value>data Decoded Value</value>
        public IeHexString_8bit data
        {
            get
            {
                return _data;
            }
            internal set
            {
                _data = value;
            }
        }

        /// <summary>
        /// Do decoding of IeNasdownlinkMessage
        /// </summary>
        /// <param name="frame">Incoming Data Frame</param>
        /// <param name="cursor">A cursor in a Data Frame</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHexString_8bit data = new IeHexString_8bit();
            data.Decode(frame, cursor, context, Convert.ToInt32(Length));
            this.data = data;
        }

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRrcState
    {
        private byte _Length;

        private byte _RrcState;

        private byte _RrcSubstate;

        /// <summary>
        /// Gets the Length
        /// </summary>
        /// <value>Length Decoded Value</value>
        public byte Length
        {
            get
            {
                return _Length;
            }
            internal set
            {
                _Length = value;
            }
        }

        /// <summary>
        /// Gets the RrcState
        /// </summary>
        /// <value>RrcState Decoded Value</value>
        public byte RrcState
        {
            get
            {
                return _RrcState;
            }
            internal set
            {
                _RrcState = value;
            }
        }

        /// <summary>
        /// Gets the RrcSubstate
        /// </summary>
        /// <value>RrcSubstate Decoded Value</value>
        public byte RrcSubstate
        {
            get
            {
                return _RrcSubstate;
            }
            internal set
            {
                _RrcSubstate = value;
            }
        }

        /// <summary>
        /// Do decoding of IeRrcState
        /// </summary>
        /// <param name="frame">Incoming Data Frame</param>
        /// <param name="cursor">A cursor in a Data Frame</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RrcState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RrcSubstate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEmmStatusUl
    {
        private byte _Length;

        private IeEmmCause _cause;

        /// <summary>
        /// Gets the Length
        /// </summary>
        /// <value>Length Decoded Value</value>
        public byte Length
        {
            get
            {
                return _Length;
            }
            internal set
            {
                _Length = value;
            }
        }

        /// <summary>
        /// Gets the cause
        /// </summary>
        /// <value>cause Decoded Value</value>
        public IeEmmCause cause
        {
            get
            {
                return _cause;
            }
            internal set
            {
                _cause = value;
            }
        }

        /// <summary>
        /// Do decoding of IeEmmStatusUl
        /// </summary>
        /// <param name="frame">Incoming Data Frame</param>
        /// <param name="cursor">A cursor in a Data Frame</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeEmmCause cause = new IeEmmCause();
            cause.Decode(frame, cursor, context);
            this.cause = cause;
        }

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeT34xxTimeout
    {
        private byte _Length;

        private byte _ProcedureNumber;

        private byte _TimerNo;

        /// <summary>
        /// Gets the Length
        /// </summary>
        /// <value>Length Decoded Value</value>
        public byte Length
        {
            get
            {
                return _Length;
            }
            internal set
            {
                _Length = value;
            }
        }

        /// <summary>
        /// Gets the ProcedureNumber
        /// </summary>
        /// <value>ProcedureNumber Decoded Value</value>
        public byte ProcedureNumber
        {
            get
            {
                return _ProcedureNumber;
            }
            internal set
            {
                _ProcedureNumber = value;
            }
        }

        /// <summary>
        /// Gets the TimerNo
        /// </summary>
        /// <value>TimerNo Decoded Value</value>
        public byte TimerNo
        {
            get
            {
                return _TimerNo;
            }
            internal set
            {
                _TimerNo = value;
            }
        }

        /// <summary>
        /// Do decoding of IeT34xxTimeout
        /// </summary>
        /// <param name="frame">Incoming Data Frame</param>
        /// <param name="cursor">A cursor in a Data Frame</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ProcedureNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TimerNo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLtePdcpDlStatistics
    {
        private IeTvpLength1_3 _IeiLength;

        private UInt16 _DiscardedSdu;

        private UInt32 _PdcpSduBytes;

        /// <summary>
        /// Gets the IeiLength
        /// </summary>
        /// <value>IeiLength Decoded Value</value>
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return _IeiLength;
            }
            internal set
            {
                _IeiLength = value;
            }
        }

        /// <summary>
        /// Gets the DiscardedSdu
        /// </summary>
        /// <value>DiscardedSdu Decoded Value</value>
        public UInt16 DiscardedSdu
        {
            get
            {
                return _DiscardedSdu;
            }
            internal set
            {
                _DiscardedSdu = value;
            }
        }

        /// <summary>
        /// Gets the PdcpSduBytes
        /// </summary>
        /// <value>PdcpSduBytes Decoded Value</value>
        public UInt32 PdcpSduBytes
        {
            get
            {
                return _PdcpSduBytes;
            }
            internal set
            {
                _PdcpSduBytes = value;
            }
        }

        /// <summary>
        /// Do decoding of IeLtePdcpDlStatistics
        /// </summary>
        /// <param name="frame">Incoming Data Frame</param>
        /// <param name="cursor">A cursor in a Data Frame</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 IeiLength = new IeTvpLength1_3();
            IeiLength.Decode(frame, cursor, context);
            this.IeiLength = IeiLength;
            cursor.PushBitLimit(IeiLength.Length * 8);
            try
            {
                DiscardedSdu = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                PdcpSduBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCommonOther
    {
        private byte _Length;

        private byte _AdditionalSpectrumEmission;

        private sbyte _PMax;

        /// <summary>
        /// Gets the Length
        /// </summary>
        /// <value>Length Decoded Value</value>
        public byte Length
        {
            get
            {
                return _Length;
            }
            internal set
            {
                _Length = value;
            }
        }

        /// <summary>
        /// Gets the AdditionalSpectrumEmission
        /// </summary>
        /// <value>AdditionalSpectrumEmission Decoded Value</value>
        public byte AdditionalSpectrumEmission
        {
            get
            {
                return _AdditionalSpectrumEmission;
            }
            internal set
            {
                _AdditionalSpectrumEmission = value;
            }
        }

        /// <summary>
        /// Gets the PMax
        /// </summary>
        /// <value>PMax Decoded Value</value>
        public sbyte PMax
        {
            get
            {
                return _PMax;
            }
            internal set
            {
                _PMax = value;
            }
        }

        /// <summary>
        /// Do decoding of IeCommonOther
        /// </summary>
        /// <param name="frame">Incoming Data Frame</param>
        /// <param name="cursor">A cursor in a Data Frame</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AdditionalSpectrumEmission = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PMax = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }

    }


}
