using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighbourParameterSetStruct
    {
        public TagNCC OptionalNCC { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNCC
        {
            public byte NCC { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                NCC = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        public byte EXC_ACC { get; internal set; }

        public TagRX_MIN OptionalRX_MIN { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRX_MIN
        {
            public byte GPRS_RXLEV_ACCESS_MIN { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                GPRS_RXLEV_ACCESS_MIN = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        public TagRX_MAX OptionalRX_MAX { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRX_MAX
        {
            public byte GPRS_MS_TXPWR_MAX_CCH { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                GPRS_MS_TXPWR_MAX_CCH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        public TagPRIO OptionalPRIO { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPRIO
        {
            public byte PRIORITY_CLASS { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                PRIORITY_CLASS = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        public TagHCS OptionalHCS { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHCS
        {
            public byte HCS_THR { get; internal set; }

            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
            {
                HCS_THR = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        public IeSI13_PBCCH_LOCATION_Struct OptionalSI13_PBCCH_LOCATION { get; internal set; }

        public byte GPRS_TEMPORARY_OFFSET { get; internal set; }

        public byte GPRS_PENALTY_TIME { get; internal set; }

        public byte GPRS_RESELECT_OFFSET { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagNCC Temp_OptionalNCC = new TagNCC();
                Temp_OptionalNCC.Decode(frame, cursor, context);
                OptionalNCC = Temp_OptionalNCC;
            }
            EXC_ACC = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagRX_MIN Temp_OptionalRX_MIN = new TagRX_MIN();
                Temp_OptionalRX_MIN.Decode(frame, cursor, context);
                OptionalRX_MIN = Temp_OptionalRX_MIN;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagRX_MAX Temp_OptionalRX_MAX = new TagRX_MAX();
                Temp_OptionalRX_MAX.Decode(frame, cursor, context);
                OptionalRX_MAX = Temp_OptionalRX_MAX;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagPRIO Temp_OptionalPRIO = new TagPRIO();
                Temp_OptionalPRIO.Decode(frame, cursor, context);
                OptionalPRIO = Temp_OptionalPRIO;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagHCS Temp_OptionalHCS = new TagHCS();
                Temp_OptionalHCS.Decode(frame, cursor, context);
                OptionalHCS = Temp_OptionalHCS;
            }
            if (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeSI13_PBCCH_LOCATION_Struct Temp_OptionalSI13_PBCCH_LOCATION = new IeSI13_PBCCH_LOCATION_Struct();
                Temp_OptionalSI13_PBCCH_LOCATION.Decode(frame, cursor, context);
                OptionalSI13_PBCCH_LOCATION = Temp_OptionalSI13_PBCCH_LOCATION;
            }
            GPRS_TEMPORARY_OFFSET = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            GPRS_PENALTY_TIME = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            GPRS_RESELECT_OFFSET = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }
}
