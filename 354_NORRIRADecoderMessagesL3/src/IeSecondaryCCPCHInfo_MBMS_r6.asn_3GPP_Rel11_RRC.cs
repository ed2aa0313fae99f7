using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IeSecondaryCCPCHInfo_MBMS_r6.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSecondaryCCPCHInfo_MBMS_r6
    {
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd384 Optionaltdd384 { get; internal set; }
        public Tagtdd128 Optionaltdd128 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Read Named Choice */
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2) // Named Choices
            {
                case 0:
                    Optionalfdd = new Tagfdd();
                    Optionalfdd.Decode(frame, cursor, context);
                    break;

                case 1:
                    Optionaltdd384 = new Tagtdd384();
                    Optionaltdd384.Decode(frame, cursor, context);
                    break;

                case 2:
                    Optionaltdd128 = new Tagtdd128();
                    Optionaltdd128.Decode(frame, cursor, context);
                    break;
            }
        }
        //  Sequence : ContinueSub_3 , choiceExt1-fdd 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public IeSecondaryScramblingCode OptionalsecondaryScramblingCode { get; internal set; }
            public byte sttd_Indicator { get; internal set; }
            public IeSF256_AndCodeNumber sf_AndCodeNumber { get; internal set; }
            public IeTimingOffset OptionaltimingOffset { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                /* Read Bit Map */
                BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, numberOfBits:2);

                /* Read Sequences*/
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) // If valid
                {
                    OptionalsecondaryScramblingCode = new IeSecondaryScramblingCode();
                    OptionalsecondaryScramblingCode.Decode(frame, cursor, context);
                }
                sttd_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                sf_AndCodeNumber = new IeSF256_AndCodeNumber();
                sf_AndCodeNumber.Decode(frame, cursor, context);
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)) // If valid
                {
                    OptionaltimingOffset = new IeTimingOffset();
                    OptionaltimingOffset.Decode(frame, cursor, context);
                }
            }
        }
        //  Sequence : ContinueSub_5 , choiceExt2-tdd384 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd384
        {
            public IeCommonTimeslotInfoMBMS commonTimeslotInfoMBMS { get; internal set; }
            public IeDownlinkTimeslotsCodes downlinkTimeslotsCodes { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                /* Read Sequences*/
                commonTimeslotInfoMBMS = new IeCommonTimeslotInfoMBMS();
                commonTimeslotInfoMBMS.Decode(frame, cursor, context);
                downlinkTimeslotsCodes = new IeDownlinkTimeslotsCodes();
                downlinkTimeslotsCodes.Decode(frame, cursor, context);
            }
        }
        //  Sequence : ContinueSub_7 , choiceExt2-tdd128 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd128
        {
            public IeCommonTimeslotInfoMBMS commonTimeslotInfoMBMS { get; internal set; }
            public IeDownlinkTimeslotsCodes_LCR_r4 downlinkTimeslotsCodes { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                /* Read Sequences*/
                commonTimeslotInfoMBMS = new IeCommonTimeslotInfoMBMS();
                commonTimeslotInfoMBMS.Decode(frame, cursor, context);
                downlinkTimeslotsCodes = new IeDownlinkTimeslotsCodes_LCR_r4();
                downlinkTimeslotsCodes.Decode(frame, cursor, context);
            }
        }
    }
}
