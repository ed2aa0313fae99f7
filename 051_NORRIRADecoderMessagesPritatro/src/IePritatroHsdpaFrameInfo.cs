using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePritatroHsdpaFrameInfo
    {
        private byte cfn;

        private byte ts;

        private byte cqi;

        private byte p1;

        private byte p2;

        private byte pdschBfi;

        private TagACKNACK optionalAckNack;

        private TagCCS optionalCcs;

        private TagNO_CCS optionalNoCcs;

        private TagDATA optionalData;

        private TagNO_DATA optionalNoData;

        public byte CFN
        {
            get
            {
                return this.cfn;
            }
            internal set
            {
                this.cfn = value;
            }
        }

        public byte TS
        {
            get
            {
                return this.ts;
            }
            internal set
            {
                this.ts = value;
            }
        }

        public byte CQI
        {
            get
            {
                return this.cqi;
            }
            internal set
            {
                this.cqi = value;
            }
        }

        public byte P1
        {
            get
            {
                return this.p1;
            }
            internal set
            {
                this.p1 = value;
            }
        }

        public byte P2
        {
            get
            {
                return this.p2;
            }
            internal set
            {
                this.p2 = value;
            }
        }

        public byte PdschBfi
        {
            get
            {
                return this.pdschBfi;
            }
            internal set
            {
                this.pdschBfi = value;
            }
        }

        public TagACKNACK OptionalACKNACK
        {
            get
            {
                return this.optionalAckNack;
            }
            internal set
            {
                this.optionalAckNack = value;
            }
        }

        public TagCCS OptionalCCS
        {
            get
            {
                return this.optionalCcs;
            }
            internal set
            {
                this.optionalCcs = value;
            }
        }

        public TagNO_CCS OptionalNO_CCS
        {
            get
            {
                return this.optionalNoCcs;
            }
            internal set
            {
                this.optionalNoCcs = value;
            }
        }

        public TagDATA OptionalDATA
        {
            get
            {
                return this.optionalData;
            }
            internal set
            {
                this.optionalData = value;
            }
        }

        public TagNO_DATA OptionalNO_DATA
        {
            get
            {
                return this.optionalNoData;
            }
            internal set
            {
                this.optionalNoData = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u);
            if (this.TS > 4)
            {
                context.AddRangeFaultWarning("TS is not defined in the specification", this.TS, "TS", cursor.BitPosition - 3, cursor.BitPosition - 1);
            }
            this.CQI = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5u);
            this.P1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
            this.P2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
            this.PdschBfi = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
            TagACKNACK tagACKNACK = new TagACKNACK();
            tagACKNACK.Decode(frame, cursor, context);
            this.OptionalACKNACK = tagACKNACK;
            if (this.PdschBfi == 0 && this.P1 == 0)
            {
                TagCCS tagCCS = new TagCCS();
                tagCCS.Decode(frame, cursor, context);
                this.OptionalCCS = tagCCS;
            }
            else
            {
                TagNO_CCS tagNO_CCS = new TagNO_CCS();
                tagNO_CCS.Decode(frame, cursor, context);
                this.OptionalNO_CCS = tagNO_CCS;
            }
            if (this.PdschBfi == 0 && this.P2 == 0)
            {
                TagDATA tagDATA = new TagDATA();
                tagDATA.Decode(frame, cursor, context);
                this.OptionalDATA = tagDATA;
            }
            else
            {
                TagNO_DATA tagNO_DATA = new TagNO_DATA();
                tagNO_DATA.Decode(frame, cursor, context);
                this.OptionalNO_DATA = tagNO_DATA;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagACKNACK
        {
            private byte and;

            private byte anr;

            private byte an;

            public byte AND
            {
                get
                {
                    return this.and;
                }
                internal set
                {
                    this.and = value;
                }
            }

            public byte ANR
            {
                get
                {
                    return this.anr;
                }
                internal set
                {
                    this.anr = value;
                }
            }

            public byte AN
            {
                get
                {
                    return this.an;
                }
                internal set
                {
                    this.an = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.AND = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
                this.ANR = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
                this.AN = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCCS
        {
            private byte hsScchChCodeIndex;

            private byte modulationScheme;

            private byte codeGroupInd;

            private byte codeOffsetInd;

            public byte HsScch_ChCodeIndex
            {
                get
                {
                    return this.hsScchChCodeIndex;
                }
                internal set
                {
                    this.hsScchChCodeIndex = value;
                }
            }

            public byte ModulationScheme
            {
                get
                {
                    return this.modulationScheme;
                }
                internal set
                {
                    this.modulationScheme = value;
                }
            }

            public byte CodeGroupInd
            {
                get
                {
                    return this.codeGroupInd;
                }
                internal set
                {
                    this.codeGroupInd = value;
                }
            }

            public byte CodeOffsetInd
            {
                get
                {
                    return this.codeOffsetInd;
                }
                internal set
                {
                    this.codeOffsetInd = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.HsScch_ChCodeIndex = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2u);
                this.ModulationScheme = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
                this.CodeGroupInd = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u);
                this.CodeOffsetInd = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4u);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNO_CCS
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(10);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDATA
        {
            private byte newDataIndicator;

            private byte hybridArqProcessNr;

            private byte redundancyVersion;

            private byte cd;

            private byte cr;

            private byte transportBlockSize;

            public byte NewDataIndicator
            {
                get
                {
                    return this.newDataIndicator;
                }
                internal set
                {
                    this.newDataIndicator = value;
                }
            }

            public byte HybridArqProcessNr
            {
                get
                {
                    return this.hybridArqProcessNr;
                }
                internal set
                {
                    this.hybridArqProcessNr = value;
                }
            }

            public byte RedundancyVersion
            {
                get
                {
                    return this.redundancyVersion;
                }
                internal set
                {
                    this.redundancyVersion = value;
                }
            }

            public byte CD
            {
                get
                {
                    return this.cd;
                }
                internal set
                {
                    this.cd = value;
                }
            }

            public byte CR
            {
                get
                {
                    return this.cr;
                }
                internal set
                {
                    this.cr = value;
                }
            }

            public byte TransportBlockSize
            {
                get
                {
                    return this.transportBlockSize;
                }
                internal set
                {
                    this.transportBlockSize = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NewDataIndicator = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
                this.HybridArqProcessNr = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u);
                cursor.Move(1);
                this.RedundancyVersion = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u);
                this.CD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
                this.CR = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
                this.TransportBlockSize = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6u);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNO_DATA
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }
    }
}
