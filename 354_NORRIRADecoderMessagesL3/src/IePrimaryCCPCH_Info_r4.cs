using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePrimaryCCPCH_Info_r4
    {
        public System.Byte _choice_2
        { get; internal set; }

        public System.Nullable<System.Byte> Optionaltx_DiversityIndicator
        { get; internal set; }

        public Tagtdd Optionaltdd
        { get; internal set; }

// ---------

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this._choice_2 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (this._choice_2)
            {
                case 0:
                    {
                        Optionaltx_DiversityIndicator = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                        return;
                    }

                case 1:
                    {
                        Tagtdd tmpOptionaltdd = new Tagtdd();
                        tmpOptionaltdd.Decode(frame, cursor, context);
                        Optionaltdd = tmpOptionaltdd;

                        return;
                    }

                default:
                    {
                        return;
                    }
            }
        }
        // ---------

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd
            { get; internal set; }

            public System.Byte _choice_4
            { get; internal set; }

            public Tagtdd384_tdd768 Optionaltdd384_tdd768
            { get; internal set; }

            public System.Nullable<System.Byte> Optionaltstd_Indicator
            { get; internal set; }

            public IeCellParametersID OptionalcellParametersID
            { get; internal set; }

            public System.Byte sctd_Indicator
            { get; internal set; }

// ---------

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd = tmpBitmapOfOptionalFlagstdd;
                this._choice_4 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                switch (this._choice_4)
                {
                    case 0:
                        {
                            Tagtdd384_tdd768 tmpOptionaltdd384_tdd768 = new Tagtdd384_tdd768();
                            tmpOptionaltdd384_tdd768.Decode(frame, cursor, context);
                            Optionaltdd384_tdd768 = tmpOptionaltdd384_tdd768;

                            break;
                        }

                    case 1:
                        {
                            Optionaltstd_Indicator = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                            break;
                        }
                }

                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeCellParametersID tmpOptionalcellParametersID = new IeCellParametersID();
                    tmpOptionalcellParametersID.Decode(frame, cursor, context);
                    OptionalcellParametersID = tmpOptionalcellParametersID;
                }

                this.sctd_Indicator = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            // ---------

            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384_tdd768
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_tdd768
                { get; internal set; }

                public TagsyncCase OptionalsyncCase
                { get; internal set; }

// ---------

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagstdd384_tdd768 = new IeAsn1OptionalBitmap();
                    tmpBitmapOfOptionalFlagstdd384_tdd768.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagstdd384_tdd768 = tmpBitmapOfOptionalFlagstdd384_tdd768;

                    if (this.BitmapOfOptionalFlagstdd384_tdd768.BitFlagIsValidAndEnabled(0))
                    {
                        TagsyncCase tmpOptionalsyncCase = new TagsyncCase();
                        tmpOptionalsyncCase.Decode(frame, cursor, context);
                        OptionalsyncCase = tmpOptionalsyncCase;
                    }
                }

                // ---------

                [System.Serializable()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagsyncCase
                {
                    public System.Byte _choice_6
                    { get; internal set; }

                    public IeTimeslotNumber OptionalsyncCase1timeslot
                    { get; internal set; }

                    public IeTimeslotSync2 OptionalsyncCase2timeslotSync2
                    { get; internal set; }

// ---------

                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        this._choice_6 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                        switch (this._choice_6)
                        {
                            case 0:
                                {
                                    IeTimeslotNumber tmpOptionalsyncCase1timeslot = new IeTimeslotNumber();
                                    tmpOptionalsyncCase1timeslot.Decode(frame, cursor, context);
                                    OptionalsyncCase1timeslot = tmpOptionalsyncCase1timeslot;

                                    return;
                                }

                            case 1:
                                {
                                    IeTimeslotSync2 tmpOptionalsyncCase2timeslotSync2 = new IeTimeslotSync2();
                                    tmpOptionalsyncCase2timeslotSync2.Decode(frame, cursor, context);
                                    OptionalsyncCase2timeslotSync2 = tmpOptionalsyncCase2timeslotSync2;

                                    return;
                                }

                            default:
                                {
                                    return;
                                }
                        }
                    }
                }
            }
        }
    }
}
