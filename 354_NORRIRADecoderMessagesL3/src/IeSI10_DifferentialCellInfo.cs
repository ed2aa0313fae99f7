namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSI10_DifferentialCellInfo
    {
        public IeSI10_DifferentialCellInfo.TagH OptionalH { get; internal set; }

        public IeSI10_DifferentialCellInfo.TagL OptionalL { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if ((DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43)))
            {
                IeSI10_DifferentialCellInfo.TagH optionalH = new IeSI10_DifferentialCellInfo.TagH();
                optionalH.Decode(frame, cursor, context);
                this.OptionalH = optionalH;
            }
            else
            {
                IeSI10_DifferentialCellInfo.TagL optionalL = new IeSI10_DifferentialCellInfo.TagL();
                optionalL.Decode(frame, cursor, context);
                this.OptionalL = optionalL;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagH
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagL
        {
            public IeSI10_DifferentialCellInfo.TagL.TagLH OptionalLH { get; internal set; }

            public IeGsmBsic_6bit Optionalbsic { get; internal set; }

            public IeSI10_DiffCellPars OptionaldiffCellPars { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if ((DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43)))
                {
                    IeSI10_DifferentialCellInfo.TagL.TagLH optionalLH = new IeSI10_DifferentialCellInfo.TagL.TagLH();
                    optionalLH.Decode(frame, cursor, context);
                    this.OptionalLH = optionalLH;
                }
                else
                {
                    IeGsmBsic_6bit optionalbsic = new IeGsmBsic_6bit();
                    optionalbsic.Decode(frame, cursor, context);
                    this.Optionalbsic = optionalbsic;
                }
                if ((DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43)))
                {
                    IeSI10_DiffCellPars optionaldiff_cell_pars = new IeSI10_DiffCellPars();
                    optionaldiff_cell_pars.Decode(frame, cursor, context);
                    this.OptionaldiffCellPars = optionaldiff_cell_pars;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagLH
            {
                public byte BCC { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.BCC = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                }
            }
        }
    }
}
