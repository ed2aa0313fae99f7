using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IeSecondaryCCPCHInfo_MBMS_r7.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSecondaryCCPCHInfo_MBMS_r7
    {
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd384 Optionaltdd384 { get; internal set; }
        public Tagtdd768 Optionaltdd768 { get; internal set; }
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
                    Optionaltdd768 = new Tagtdd768();
                    Optionaltdd768.Decode(frame, cursor, context);
                    break;

                case 3:
                    Optionaltdd128 = new Tagtdd128();
                    Optionaltdd128.Decode(frame, cursor, context);
                    break;
            }
        }
        //  Sequence : ContinueSub_3 , choiceExt2-fdd 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public IeSecondaryScramblingCode OptionalsecondaryScramblingCode { get; internal set; }
            public byte sttd_Indicator { get; internal set; }
            public IeSF256_AndCodeNumber sf_AndCodeNumber { get; internal set; }
            public IeTimingOffset OptionaltimingOffset { get; internal set; }
            public Tagmodulation Optionalmodulation { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                /* Read Bit Map */
                BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, numberOfBits:3);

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
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2)) // If valid
                {
                    Optionalmodulation = new Tagmodulation();
                    Optionalmodulation.Decode(frame, cursor, context);
                }
            }
            //  Choice : modulation 
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagmodulation
            {
                public byte _choice_4 { get; internal set; }
                public TagmodQPSK OptionalmodQPSK { get; internal set; }
                public sbyte? Optionalmod16QAM { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    /* Read Named Choice */
                    _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch (_choice_4) // Named Choices
                    {
                        case 0:
                            OptionalmodQPSK = new TagmodQPSK();
                            OptionalmodQPSK.Decode(frame, cursor, context);
                            break;

                        case 1:
                            Optionalmod16QAM = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 11);
                            break;
                    }
                }
                //  Null : modQPSK 
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagmodQPSK
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }
            }
        }
        //  Sequence : ContinueSub_5 , choiceExt2-tdd384 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd384
        {
            public IeCommonTimeslotInfoMBMS commonTimeslotInfoMBMS { get; internal set; }
            public IeDownlinkTimeslotsCodes_r7 downlinkTimeslotsCodes { get; internal set; }
            public byte modulation { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                /* Read Sequences*/
                commonTimeslotInfoMBMS = new IeCommonTimeslotInfoMBMS();
                commonTimeslotInfoMBMS.Decode(frame, cursor, context);
                downlinkTimeslotsCodes = new IeDownlinkTimeslotsCodes_r7();
                downlinkTimeslotsCodes.Decode(frame, cursor, context);
                modulation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        //  Sequence : ContinueSub_7 , choiceExt2-tdd768 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd768
        {
            public IeCommonTimeslotInfoMBMS commonTimeslotInfoMBMS { get; internal set; }
            public IeDownlinkTimeslotsCodes_VHCR downlinkTimeslotsCodes { get; internal set; }
            public byte modulation { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                /* Read Sequences*/
                commonTimeslotInfoMBMS = new IeCommonTimeslotInfoMBMS();
                commonTimeslotInfoMBMS.Decode(frame, cursor, context);
                downlinkTimeslotsCodes = new IeDownlinkTimeslotsCodes_VHCR();
                downlinkTimeslotsCodes.Decode(frame, cursor, context);
                modulation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        //  Sequence : ContinueSub_9 , choiceExt2-tdd128 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd128
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
            public IeCommonTimeslotInfoMBMS commonTimeslotInfoMBMS { get; internal set; }
            public IeDownlinkTimeslotsCodes_LCR_r4 downlinkTimeslotsCodes { get; internal set; }
            public TimeSlotLCR_ext? OptionalmbsfnSpecialTimeSlot { get; internal set; }
            public byte modulation { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                /* Read Bit Map */
                BitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, numberOfBits:1);

                /* Read Sequences*/
                commonTimeslotInfoMBMS = new IeCommonTimeslotInfoMBMS();
                commonTimeslotInfoMBMS.Decode(frame, cursor, context);
                downlinkTimeslotsCodes = new IeDownlinkTimeslotsCodes_LCR_r4();
                downlinkTimeslotsCodes.Decode(frame, cursor, context);
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0)) // If valid
                {
                    OptionalmbsfnSpecialTimeSlot = (TimeSlotLCR_ext)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
                modulation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
