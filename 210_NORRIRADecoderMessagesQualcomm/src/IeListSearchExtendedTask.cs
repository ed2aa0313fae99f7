using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeListSearchExtendedTask
    {
        private ushort ncInt; //ushort - The integer value semantically corresponds is NcInt.
        private byte noncInt; //byte - The integer value semantically corresponds is NoncInt.
        private uint winStPnPos; //uint - The integer value semantically corresponds is WinStPnPos.
        private IeQ_TaskScramblingCodeWithCellSetAndFreqType scWithCellSet; //IeQ_TaskScramblingCodeWithCellSetAndFreqType - The integer value semantically corresponds is ScWithCellSet.
        private TagMBMS optionalMbms; //TagMBMS - The integer value semantically corresponds is OptionalMBMS.
        private byte chanCode; //byte - The integer value semantically corresponds is ChanCode.
        private TagEXT optionalExt; //TagEXT - The integer value semantically corresponds is OptionalEXT.

        /// <summary>
        /// Represents the IE NcInt "No. of Cells" of the type ushort.
        /// </summary>
        public ushort NcInt
        {
            get { return ncInt; }
            internal set { ncInt = value; }
        }

        /// <summary>
        /// Represents the IE NoncInt "No. of non-compressed cells" of the type byte.
        /// </summary>
        public byte NoncInt
        {
            get { return noncInt; }
            internal set { noncInt = value; }
        }
        /// <summary>
        /// Represents the IE WinStPnPos "Window Start Position OffsetNumber of PN Chips" of the type uint.
        /// </summary>
        public uint WinStPnPos
        {
            get { return winStPnPos; }
            internal set { winStPnPos = value; }
        }
        /// <summary>
        /// Represents the IE ScWithCellSet "UE Scrambling Code w/ Cell Set and Frequency" of the type IeQ_TaskScramblingCodeWithCellSetAndFreqType.
        /// </summary>
        public IeQ_TaskScramblingCodeWithCellSetAndFreqType ScWithCellSet
        {
            get { return scWithCellSet; }
            internal set { scWithCellSet = value; }
        }

        /// <summary>
        /// Represents the IE OptionalMBMS "RESERVED" of the type TagMBMS.
        /// </summary>
        public TagMBMS OptionalMBMS
        {
            get { return optionalMbms; }
            internal set { optionalMbms = value; }
        }
        /// <summary>
        /// Represents the IE ChanCode of the type byte.
        /// </summary>
        public byte ChanCode
        {
            get { return chanCode; }
            internal set { chanCode = value; }
        }

        /// <summary>
        /// Represents the IE OptionalEXT "Not Exist" of the type TagEXT.
        /// </summary>
        public TagEXT OptionalEXT
        {
            get { return optionalExt; }
            internal set { optionalExt = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode)
        {
            // NcInt - 16 bits -
            NcInt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            if (NcInt == 0x300)
            {
                NcInt = 0x600;
            }

            // NoncInt - 8 bits
            NoncInt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // WinStPnPos - 32 bits
            WinStPnPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // ScWithCellSet
            var scWithCellSetIeObj = new IeQ_TaskScramblingCodeWithCellSetAndFreqType();
            scWithCellSetIeObj.Decode(frame, cursor, context, logCode);
            ScWithCellSet = scWithCellSetIeObj;

            // RESERVED
            if (logCode == 0x4170)
            {
                var optionalMbmsTag = new TagMBMS();
                optionalMbmsTag.Decode(frame, cursor, context);
                OptionalMBMS = optionalMbmsTag;
            }

            // ChanCode - 8 bits
            ChanCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            cursor.PushBitLimit(32);

            if (logCode == 0x4017 || logCode == 0x401C || logCode == 0x4170)
            {
                var optionalEXTTag = new TagEXT();
                optionalEXTTag.Decode(frame, cursor, context);
                OptionalEXT = optionalEXTTag;
            }

            cursor.PopBitLimit();
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMBMS
        {
            private byte mbmsMode;//byte - The integer value semantically corresponds is MBMS_Mode.
            /// <summary>
            /// Represents the IE MBMS_Mode "MBMS Mode" of the type byte.
            /// </summary>
            public byte MBMS_Mode
            {
                get { return mbmsMode; }
                internal set { mbmsMode = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // MBMS_Mode - 8 bits
                MBMS_Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT
        {
            private byte alignmentMode;//byte - The integer value semantically corresponds is AlignmentMode.
            private byte peakDetectorMode;//byte - The integer value semantically corresponds is PeakDetectorMode.
            private ushort pnPosition;//ushort - The integer value semantically corresponds is PnPosition.

            /// <summary>
            /// Represents the IE AlignmentMode "Alignment Mode" of the type byte.
            /// </summary>
            public byte AlignmentMode
            {
                get { return alignmentMode; }
                internal set { alignmentMode = value; }
            }
            /// <summary>
            /// Represents the IE PeakDetectorMode "Peak Detector Mode" of the type byte.
            /// </summary>
            public byte PeakDetectorMode
            {
                get { return peakDetectorMode; }
                internal set { peakDetectorMode = value; }
            }
            /// <summary>
            /// Represents the IE PnPosition "PN Position" of the type ushort.
            /// </summary>
            public ushort PnPosition
            {
                get { return pnPosition; }
                internal set { pnPosition = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // AlignmentMode - 8 bits
                AlignmentMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // PeakDetectorMode - 8 bits
                PeakDetectorMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // PnPosition - 16 bits
                PnPosition = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
