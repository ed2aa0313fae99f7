using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTRAN_GANSSReferenceTime
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
        public enum Choices { fdd, tdd }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte ms_Part { get; internal set; }
        public uint ls_Part { get; internal set; }
        public byte? OptionalgANSS_TimeId { get; internal set; }
        public byte? OptionalgANSS_TimeUncertainty { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public IePrimaryCPICH_Info Optionalfddprimary_CPICH_Info { get; internal set; }
        public IeCellParametersID OptionaltddcellParameters { get; internal set; }
        public ushort referenceSfn { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode BitMap For Optional Flags
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            ms_Part = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            ls_Part = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalgANSS_TimeId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalgANSS_TimeUncertainty = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (0):
                    {
                        // fdd
                        IePrimaryCPICH_Info varfddprimary_CPICH_Info = new IePrimaryCPICH_Info();
                        varfddprimary_CPICH_Info.Decode(frame, cursor, context);
                        Optionalfddprimary_CPICH_Info = varfddprimary_CPICH_Info;

                        break;
                    }
                case (1):
                    {
                        // tdd
                        IeCellParametersID vartddcellParameters = new IeCellParametersID();
                        vartddcellParameters.Decode(frame, cursor, context);
                        OptionaltddcellParameters = vartddcellParameters;

                        break;
                    }
            };
            referenceSfn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
        }
    }
}
