using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEnhancedReferenceSignalDataBlock
    {
        private ushort dataBlockSize;
        private byte detectionRate;
        private byte dataBlockStatus;
        private ushort cellId;
        private ushort uniqueId;
        private byte cyclicPrefix;
        private byte numberOfTXAntennaPorts;
        private ushort reserved;
        private TagTIME_OFFSET optionalTimeOffset;
        private TagRS_CINR optionalRsCinr;
        private TagDELAY_SPREAD optionalDelaySpread;
        private TagRS_RP optionalRsRp;
        private TagRS_RQ optionalRsRq;
        private TagWIDEBAND_DB optionalWidebandDb;
        private TagWIDEBAND_SUBBAND_DB optionalWidebandSubbandDb;
        private TagWIDEBAND_RFPATH_DB optionalWidebandRfPathDb;
        private TagWIDEBAND_RFPATH_SUBBAND_DB optionalWidebandRfPathSubbandDb;
        private TagTD_WIDEBAND_DB optionalTdWidebandDb;
        private TagTD_WIDEBAND_SUBBAND_DB optionalTdWidebandSubbandDb;
        private TagTD_WIDEBAND_RFPATH_DB optionalTdWidebandRfPathDb;
        private TagTD_WIDEBAND_RFPATH_SUBBAND_DB optionalTdWidebandRfPathSubbandDb;

        public ushort DataBlockSize
        {
            get { return dataBlockSize; }
            internal set { dataBlockSize = value; }
        }

        public byte DetectionRate
        {
            get { return detectionRate; }
            internal set { detectionRate = value; }
        }

        public byte DataBlockStatus
        {
            get { return dataBlockStatus; }
            internal set { dataBlockStatus = value; }
        }

        public ushort CellId
        {
            get { return cellId; }
            internal set { cellId = value; }
        }

        public ushort UniqueId
        {
            get { return uniqueId; }
            internal set { uniqueId = value; }
        }

        public byte CyclicPrefix
        {
            get { return cyclicPrefix; }
            internal set { cyclicPrefix = value; }
        }

        public byte NumberOfTXAntennaPorts
        {
            get { return numberOfTXAntennaPorts; }
            internal set { numberOfTXAntennaPorts = value; }
        }

        public ushort Reserved
        {
            get { return reserved; }
            internal set { reserved = value; }
        }

        public TagTIME_OFFSET OptionalTIME_OFFSET
        {
            get { return optionalTimeOffset; }
            internal set { optionalTimeOffset = value; }
        }

        public TagRS_CINR OptionalRS_CINR
        {
            get { return optionalRsCinr; }
            internal set { optionalRsCinr = value; }
        }

        public TagDELAY_SPREAD OptionalDELAY_SPREAD
        {
            get { return optionalDelaySpread; }
            internal set { optionalDelaySpread = value; }
        }

        public TagRS_RP OptionalRS_RP
        {
            get { return optionalRsRp; }
            internal set { optionalRsRp = value; }
        }

        public TagRS_RQ OptionalRS_RQ
        {
            get { return optionalRsRq; }
            internal set { optionalRsRq = value; }
        }

        public TagWIDEBAND_DB OptionalWIDEBAND_DB
        {
            get { return optionalWidebandDb; }
            internal set { optionalWidebandDb = value; }
        }

        public TagWIDEBAND_SUBBAND_DB OptionalWIDEBAND_SUBBAND_DB
        {
            get { return optionalWidebandSubbandDb; }
            internal set { optionalWidebandSubbandDb = value; }
        }

        public TagWIDEBAND_RFPATH_DB OptionalWIDEBAND_RFPATH_DB
        {
            get { return optionalWidebandRfPathDb; }
            internal set { optionalWidebandRfPathDb = value; }
        }

        public TagWIDEBAND_RFPATH_SUBBAND_DB OptionalWIDEBAND_RFPATH_SUBBAND_DB
        {
            get { return optionalWidebandRfPathSubbandDb; }
            internal set { optionalWidebandRfPathSubbandDb = value; }
        }

        public TagTD_WIDEBAND_DB OptionalTD_WIDEBAND_DB
        {
            get { return optionalTdWidebandDb; }
            internal set { optionalTdWidebandDb = value; }
        }

        public TagTD_WIDEBAND_SUBBAND_DB OptionalTD_WIDEBAND_SUBBAND_DB
        {
            get { return optionalTdWidebandSubbandDb; }
            internal set { optionalTdWidebandSubbandDb = value; }
        }

        public TagTD_WIDEBAND_RFPATH_DB OptionalTD_WIDEBAND_RFPATH_DB
        {
            get { return optionalTdWidebandRfPathDb; }
            internal set { optionalTdWidebandRfPathDb = value; }
        }

        public TagTD_WIDEBAND_RFPATH_SUBBAND_DB OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB
        {
            get { return optionalTdWidebandRfPathSubbandDb; }
            internal set { optionalTdWidebandRfPathSubbandDb = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort DataMode)
        {
            DataBlockSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.PushBitLimit(8 * DataBlockSize - 16);
            try
            {
                DetectionRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                DataBlockStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (CellId > 503)
                {
                    context.AddRangeFaultWarning("IE", CellId, "CellID", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                UniqueId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                CyclicPrefix = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                NumberOfTXAntennaPorts = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Reserved = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (DataMode == 1)
                {
                    var cur = new TagTIME_OFFSET();
                    cur.Decode(frame, cursor, context);
                    OptionalTIME_OFFSET = cur;
                }
                if (DataMode == 4)
                {
                    var cur2 = new TagRS_CINR();
                    cur2.Decode(frame, cursor, context);
                    OptionalRS_CINR = cur2;
                }
                if (DataMode == 8)
                {
                    var cur3 = new TagDELAY_SPREAD();
                    cur3.Decode(frame, cursor, context);
                    OptionalDELAY_SPREAD = cur3;
                }
                if (DataMode == 9)
                {
                    var cur4 = new TagRS_RP();
                    cur4.Decode(frame, cursor, context);
                    OptionalRS_RP = cur4;
                }
                if (DataMode == 10)
                {
                    var cur5 = new TagRS_RQ();
                    cur5.Decode(frame, cursor, context);
                    OptionalRS_RQ = cur5;
                }
                if (DataMode == 18)
                {
                    var cur6 = new TagWIDEBAND_DB();
                    cur6.Decode(frame, cursor, context);
                    OptionalWIDEBAND_DB = cur6;
                }
                if (DataMode == 19)
                {
                    var cur7 = new TagWIDEBAND_SUBBAND_DB();
                    cur7.Decode(frame, cursor, context);
                    OptionalWIDEBAND_SUBBAND_DB = cur7;
                }
                if (DataMode == 20)
                {
                    var cur8 = new TagWIDEBAND_RFPATH_DB();
                    cur8.Decode(frame, cursor, context);
                    OptionalWIDEBAND_RFPATH_DB = cur8;
                }
                if (DataMode == 21)
                {
                    var cur9 = new TagWIDEBAND_RFPATH_SUBBAND_DB();
                    cur9.Decode(frame, cursor, context);
                    OptionalWIDEBAND_RFPATH_SUBBAND_DB = cur9;
                }
                if (DataMode == 25)
                {
                    var cur10 = new TagTD_WIDEBAND_DB();
                    cur10.Decode(frame, cursor, context);
                    OptionalTD_WIDEBAND_DB = cur10;
                }
                if (DataMode == 26)
                {
                    var cur11 = new TagTD_WIDEBAND_SUBBAND_DB();
                    cur11.Decode(frame, cursor, context);
                    OptionalTD_WIDEBAND_SUBBAND_DB = cur11;
                }
                if (DataMode == 27)
                {
                    var cur12 = new TagTD_WIDEBAND_RFPATH_DB();
                    cur12.Decode(frame, cursor, context);
                    OptionalTD_WIDEBAND_RFPATH_DB = cur12;
                }
                if (DataMode == 28)
                {
                    var cur13 = new TagTD_WIDEBAND_RFPATH_SUBBAND_DB();
                    cur13.Decode(frame, cursor, context);
                    OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB = cur13;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTIME_OFFSET
        {
            private uint timeOffset;

            public uint TimeOffset
            {
                get { return timeOffset; }
                internal set { timeOffset = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TimeOffset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRS_CINR
        {
            private short rsCinrX100;

            public short RS_CINR_x100
            {
                get { return rsCinrX100; }
                internal set { rsCinrX100 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RS_CINR_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDELAY_SPREAD
        {
            private short delaySpread;

            public short DelaySpread
            {
                get { return delaySpread; }
                internal set { delaySpread = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                DelaySpread = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                if (DelaySpread < 0 || DelaySpread > 1023)
                {
                    context.AddRangeFaultWarning("IE", DelaySpread, "Delay Spread", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRS_RP
        {
            private short rsRpX100;

            public short RS_RP_x100
            {
                get { return rsRpX100; }
                internal set { rsRpX100 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RS_RP_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRS_RQ
        {
            private short rsRqX100;

            public short RS_RQ_x100
            {
                get { return rsRqX100; }
                internal set { rsRqX100 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RS_RQ_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagWIDEBAND_DB
        {
            private IeWidebandDataBlock wideband;

            public IeWidebandDataBlock widebandDataBlock
            {
                get { return wideband; }
                internal set { wideband = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var cur = new IeWidebandDataBlock();
                cur.Decode(frame, cursor, context);
                widebandDataBlock = cur;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagWIDEBAND_SUBBAND_DB
        {
            private IeWidebandDataBlock wideband;
            private IeSubbandDataBlock subband;

            public IeWidebandDataBlock widebandDataBlock
            {
                get { return wideband; }
                internal set { wideband = value; }
            }

            public IeSubbandDataBlock subbandDataBlock
            {
                get { return subband; }
                internal set { subband = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var cur = new IeWidebandDataBlock();
                cur.Decode(frame, cursor, context);
                widebandDataBlock = cur;
                var cur2 = new IeSubbandDataBlock();
                cur2.Decode(frame, cursor, context);
                subbandDataBlock = cur2;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagWIDEBAND_RFPATH_DB
        {
            private IeWidebandDataBlock wideband;
            private IeRFPathDataBlock rfPath;

            public IeWidebandDataBlock widebandDataBlock
            {
                get { return wideband; }
                internal set { wideband = value; }
            }

            public IeRFPathDataBlock rfPathDataBlock
            {
                get { return rfPath; }
                internal set { rfPath = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var cur = new IeWidebandDataBlock();
                cur.Decode(frame, cursor, context);
                widebandDataBlock = cur;
                var cur2 = new IeRFPathDataBlock();
                cur2.Decode(frame, cursor, context);
                rfPathDataBlock = cur2;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagWIDEBAND_RFPATH_SUBBAND_DB
        {
            private IeWidebandDataBlock wideband;
            private IeRFPathDataBlock rfPath;
            private IeSubbandWithRFPathDataBlock subbandRFPath;

            public IeWidebandDataBlock widebandDataBlock
            {
                get { return wideband; }
                internal set { wideband = value; }
            }

            public IeRFPathDataBlock rfPathDataBlock
            {
                get { return rfPath; }
                internal set { rfPath = value; }
            }

            public IeSubbandWithRFPathDataBlock subbandRFPathDataBlock
            {
                get { return subbandRFPath; }
                internal set { subbandRFPath = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var cur = new IeWidebandDataBlock();
                cur.Decode(frame, cursor, context);
                widebandDataBlock = cur;
                var cur2 = new IeRFPathDataBlock();
                cur2.Decode(frame, cursor, context);
                rfPathDataBlock = cur2;
                var cur3 = new IeSubbandWithRFPathDataBlock();
                cur3.Decode(frame, cursor, context);
                subbandRFPathDataBlock = cur3;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTD_WIDEBAND_DB
        {
            private IeTdWidebandDataBlock tdWideband;

            public IeTdWidebandDataBlock tdWidebandDataBlock
            {
                get { return tdWideband; }
                internal set { tdWideband = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var cur = new IeTdWidebandDataBlock();
                cur.Decode(frame, cursor, context);
                tdWidebandDataBlock = cur;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTD_WIDEBAND_SUBBAND_DB
        {
            private IeTdWidebandDataBlock tdWideband;
            private IeSubbandDataBlock subband;

            public IeTdWidebandDataBlock tdWidebandDataBlock
            {
                get { return tdWideband; }
                internal set { tdWideband = value; }
            }

            public IeSubbandDataBlock subbandDataBlock
            {
                get { return subband; }
                internal set { subband = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var cur = new IeTdWidebandDataBlock();
                cur.Decode(frame, cursor, context);
                tdWidebandDataBlock = cur;
                var cur2 = new IeSubbandDataBlock();
                cur2.Decode(frame, cursor, context);
                subbandDataBlock = cur2;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTD_WIDEBAND_RFPATH_DB
        {
            private IeTdWidebandDataBlock tdWideband;
            private IeRFPathDataBlock rfPath;

            public IeTdWidebandDataBlock tdWidebandDataBlock
            {
                get { return tdWideband; }
                internal set { tdWideband = value; }
            }

            public IeRFPathDataBlock rfPathDataBlock
            {
                get { return rfPath; }
                internal set { rfPath = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var cur = new IeTdWidebandDataBlock();
                cur.Decode(frame, cursor, context);
                tdWidebandDataBlock = cur;
                var cur2 = new IeRFPathDataBlock();
                cur2.Decode(frame, cursor, context);
                rfPathDataBlock = cur2;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTD_WIDEBAND_RFPATH_SUBBAND_DB
        {
            private IeTdWidebandDataBlock tdWideband;
            private IeRFPathDataBlock rfPath;
            private IeSubbandWithRFPathDataBlock subbandRFPath;

            public IeTdWidebandDataBlock tdWidebandDataBlock
            {
                get { return tdWideband; }
                internal set { tdWideband = value; }
            }

            public IeRFPathDataBlock rfPathDataBlock
            {
                get { return rfPath; }
                internal set { rfPath = value; }
            }

            public IeSubbandWithRFPathDataBlock subbandRFPathDataBlock
            {
                get { return subbandRFPath; }
                internal set { subbandRFPath = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var cur = new IeTdWidebandDataBlock();
                cur.Decode(frame, cursor, context);
                tdWidebandDataBlock = cur;
                var cur2 = new IeRFPathDataBlock();
                cur2.Decode(frame, cursor, context);
                rfPathDataBlock = cur2;
                var cur3 = new IeSubbandWithRFPathDataBlock();
                cur3.Decode(frame, cursor, context);
                subbandRFPathDataBlock = cur3;
            }
        }
    }
}
