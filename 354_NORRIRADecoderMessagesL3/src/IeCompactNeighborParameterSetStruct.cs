using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using T = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCompactNeighborParameterSetStruct
    {
        public TagNCC OptionalNCC
        {
            get;
            internal set;
        }

        public byte EXC_ACC
        {
            get;
            internal set;
        }

        public TagRXLEV OptionalRXLEV
        {
            get;
            internal set;
        }

        public TagTXPWR OptionalTXPWR
        {
            get;
            internal set;
        }

        public TagPRIO OptionalPRIO
        {
            get;
            internal set;
        }

        public TagHCS OptionalHCS
        {
            get;
            internal set;
        }

        public byte GPRS_TEMPORARY_OFFSET
        {
            get;
            internal set;
        }

        public byte GPRS_PENALTY_TIME
        {
            get;
            internal set;
        }

        public byte GPRS_RESELECT_OFFSET
        {
            get;
            internal set;
        }

        public TagPWR OptionalPWR
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region parsing NCC (optional)

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagNCC NCC = new TagNCC();
                NCC.Decode(frame, cursor, context);
                this.OptionalNCC = NCC;
            }

            #endregion

            EXC_ACC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            #region parsing RXLEV (optional)

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagRXLEV parameter = new TagRXLEV();
                parameter.Decode(frame, cursor, context);
                this.OptionalRXLEV = parameter;
            }

            #endregion

            #region parsing TXPWR (optional)

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagTXPWR parameter = new TagTXPWR();
                parameter.Decode(frame, cursor, context);
                this.OptionalTXPWR = parameter;
            }

            #endregion

            #region parsing PRIO (optional)

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagPRIO parameter = new TagPRIO();
                parameter.Decode(frame, cursor, context);
                this.OptionalPRIO = parameter;
            }

            #endregion

            #region parsing HCS (optional)

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagHCS parameter = new TagHCS();
                parameter.Decode(frame, cursor, context);
                this.OptionalHCS = parameter;
            }

            #endregion

            GPRS_TEMPORARY_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);   
            GPRS_PENALTY_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            GPRS_RESELECT_OFFSET= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            #region parsing PWR (optional)

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagPWR parameter = new TagPWR();
                parameter.Decode(frame, cursor, context);
                this.OptionalPWR = parameter;
            }

            #endregion
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNCC
        {
            public byte NCC
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NCC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRXLEV
        {
            public byte GPRS_RXLEV_ACCESS_MIN
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.GPRS_RXLEV_ACCESS_MIN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTXPWR
        {
            public byte GPRS_MS_TXPWR_MAX_CCH
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.GPRS_MS_TXPWR_MAX_CCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagPRIO
        {
            public byte GPRS_PRIORITY_CLASS
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.GPRS_PRIORITY_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagHCS
        {
            public byte HCS_THR
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.HCS_THR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagPWR
        {
            public byte GUAR_CONSTANT_PWR_BLKS
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.GUAR_CONSTANT_PWR_BLKS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
    }
}
