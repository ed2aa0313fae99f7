using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// RSSI Scan Frequency Spectrum Data Message
    /// </summary>
    [Message(MessageIdentity.PctelRssiScanDataMessage)]
    [ParentMessage(new UInt16[] { (UInt16)MessageIdentity.PctelResponseMessage, 0 }, typeof(PctelMessage))]
    [DisplayName("RSSI Scan Data Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class PctelRssiScanDataMessage : PctelMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelRssiScanDataMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelRssiScanDataMessage(identity, data);
        }


        /// <summary>
        /// Constructor
        /// </summary>
        protected PctelRssiScanDataMessage(MessageIdentity identity, Frame data) : base(identity, data) { }

        private PctelStatus _status;
        public PctelStatus Status
        {
            get { return this._status; }
            internal set { this._status = value; }
        }

        private TagCORRECT _OptionalCORRECT;
        public TagCORRECT OptionalCORRECT
        {
            get { return this._OptionalCORRECT; }
            internal set { this._OptionalCORRECT = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Status = (PctelStatus)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            if (Status == 0 || ((int)Status >= 128 && (int)Status <= 255))
            {
                TagCORRECT correct = new TagCORRECT();
                correct.Decode(frame, cursor, context);
                OptionalCORRECT = correct;
            }
        }

        public override NORRIRA.IdentityRepository.RadioTechnology RadioTechnologies
        {
            get
            {
                if (this.OptionalCORRECT != null)
                {
                    return OptionalCORRECT.ProtocolScanned.ToRadioTechnology();
                }
                return base.RadioTechnologies;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagCORRECT
        {
            private byte _LoopCount;
            public byte LoopCount
            {
                get { return this._LoopCount; }
                internal set { this._LoopCount = value; }
            }

            private byte _OutPutMode;
            public byte OutPutMode
            {
                get { return this._OutPutMode; }
                internal set { this._OutPutMode = value; }
            }

            private UInt16 _ScanNumber;
            public UInt16 ScanNumber
            {
                get { return this._ScanNumber; }
                internal set { this._ScanNumber = value; }
            }

            private PctelBandCodes _BandUsed;
            public PctelBandCodes BandUsed
            {
                get { return this._BandUsed; }
                internal set { this._BandUsed = value; }
            }

            private PctelProtocolCodes _ProtocolScanned;
            public PctelProtocolCodes ProtocolScanned
            {
                get { return this._ProtocolScanned; }
                internal set { this._ProtocolScanned = value; }
            }

            private UInt16 _DataMode;
            public UInt16 DataMode
            {
                get { return this._DataMode; }
                internal set { this._DataMode = value; }
            }

            private UInt32 _SampleDuration;
            public UInt32 SampleDuration
            {
                get { return this._SampleDuration; }
                internal set { this._SampleDuration = value; }
            }

            private UInt16 _ScanListPriority;
            public UInt16 ScanListPriority
            {
                get { return this._ScanListPriority; }
                internal set { this._ScanListPriority = value; }
            }

            /// <summary>
            /// Number Of data Blocks
            /// </summary>
            private byte _NofDataBlocksReturned;
            public byte NofDataBlocksReturned
            {
                get { return this._NofDataBlocksReturned; }
                internal set { this._NofDataBlocksReturned = value; }
            }

            /// <summary>
            /// Length of each Datablock
            /// </summary>
            private byte _DataBlockLength;
            public byte DataBlockLength
            {
                get { return this._DataBlockLength; }
                internal set { this._DataBlockLength = value; }
            }

            private System.Collections.ObjectModel.ReadOnlyCollection<ScanDataElement> _OptionalScanData;
            public System.Collections.ObjectModel.ReadOnlyCollection<ScanDataElement> OptionalScanData
            {
                get { return this._OptionalScanData; }
                internal set { this._OptionalScanData = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LoopCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                OutPutMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                BandUsed = (PctelBandCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                ProtocolScanned = (PctelProtocolCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                SampleDuration = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                ScanListPriority = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NofDataBlocksReturned = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                DataBlockLength = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

                if (((DataMode & 1) != 0) && (DataBlockLength <= 6))
                {
                    List<ScanDataElement> scanData = new List<ScanDataElement>(NofDataBlocksReturned <= 255 ? NofDataBlocksReturned : 255);
                    for (int i = 0; (i < this.NofDataBlocksReturned) && (i < 255); i++)
                    {
                        ScanDataElement element = new ScanDataElement();
                        element.Decode(frame, cursor, context);
                        scanData.Add(element);
                    }
                    this.OptionalScanData = new ReadOnlyCollection<ScanDataElement>(scanData);
                }
            }
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class ScanDataElement
            {
                private UInt16 _Channel;
                public UInt16 Channel
                {
                    get { return this._Channel; }
                    internal set { this._Channel = value; }
                }

                private byte _Style;
                public byte Style
                {
                    get { return this._Style; }
                    internal set { this._Style = value; }
                }

                private byte _ChanStatus;
                public byte ChanStatus
                {
                    get { return this._ChanStatus; }
                    internal set { this._ChanStatus = value; }
                }

                private Int16 _Rssi_x100;
                public Int16 Rssi_x100
                {
                    get { return this._Rssi_x100; }
                    internal set { this._Rssi_x100 = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    Style = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    ChanStatus = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    Rssi_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                }
            }
        }
    }
}
