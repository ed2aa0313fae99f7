using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    // Information Element
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeApplicationData
    {
        // decode from DataFrame
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
        }
    }

    // Information Element
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeP3_RestOctets
    {
        // SI3 Rest Octets optional part
        public IeP3_RestOctets.TagCN3 OptionalCN3 { get; internal set; }
        // Optional NLN Parameters
        public IeP3_RestOctets.TagNLN OptionalNLN { get; internal set; }
        // optional GPRS List of low priority access classes type1
        public IeP3_RestOctets.TagPRIO1 OptionalPRIO1 { get; internal set; }
        // optional GPRS List of low priority access classes type2
        public IeP3_RestOctets.TagPRIO2 OptionalPRIO2 { get; internal set; }
        // optional GPRS List of low priority access classes type3
        public IeP3_RestOctets.TagPRIO3 OptionalPRIO3 { get; internal set; }
        // optional GPRS List of low priority access classes type4
        public IeP3_RestOctets.TagPRIO4 OptionalPRIO4 { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagCN3
        {
            // Common control Channel 3
            public System.Byte CN3 { get; internal set; }

            // Common control Channel 4
            public System.Byte CN4 { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // CN3
                CN3 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));

                // CN4
                CN4 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagNLN
        {
            // NLN PCH
            public System.Byte NLN_PCH { get; internal set; }

            // NLN Status
            public System.Byte NLN_Status { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // NLN(PCH)
                NLN_PCH = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));

                // NLN(Status)
                NLN_Status = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagPRIO1
        {
            // GPRS List of low priority access classes type1
            public System.Byte Prio1 { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // Prio1
                Prio1 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagPRIO2
        {
            // GPRS List of low priority access classes type2
            public System.Byte Prio2 { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // Prio2
                Prio2 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagPRIO3
        {
            // GPRS List of low priority access classes type3
            public System.Byte Prio3 { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // Prio3
                Prio3 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagPRIO4
        {
            // GPRS List of low priority access classes type4
            public System.Byte Prio4 { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // Prio4
                Prio4 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
        }

        // decode from DataFrame
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            // OptionalCN3 -- Optional Field Presence
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var result = new IeP3_RestOctets.TagCN3();
                result.Decode(frame, cursor, context);
                OptionalCN3 = result;
            }

            // OptionalNLN -- Optional Field Presence
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var result = new IeP3_RestOctets.TagNLN();
                result.Decode(frame, cursor, context);
                OptionalNLN = result;
            }

            // OptionalPRIO1 -- Optional Field Presence
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var result = new IeP3_RestOctets.TagPRIO1();
                result.Decode(frame, cursor, context);
                OptionalPRIO1 = result;
            }

            // OptionalPRIO2 -- Optional Field Presence
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var result = new IeP3_RestOctets.TagPRIO2();
                result.Decode(frame, cursor, context);
                OptionalPRIO2 = result;
            }

            // OptionalPRIO3 -- Optional Field Presence
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var result = new IeP3_RestOctets.TagPRIO3();
                result.Decode(frame, cursor, context);
                OptionalPRIO3 = result;
            }

            // OptionalPRIO4 -- Optional Field Presence
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var result = new IeP3_RestOctets.TagPRIO4();
                result.Decode(frame, cursor, context);
                OptionalPRIO4 = result;
            }
        }
    }

    // Parameters needed by mobile stations in dedicated mode in the absence of SI2 quater
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class Ie_3GSupplementaryParametersDescriptionStruct_9_1_54
    {
        // UTRAN_START
        public System.Byte UtranStart { get; internal set; }

        // UTRAN_STOP
        public System.Byte UtranStop { get; internal set; }

        // Optional 3G Measurement Control Parameter Description
        public NORRIRA.Decoder.Messages.L3.Ie_3GMeasurementControlParameterDescriptionStruct_9_1_54 Optional_3GMeasurementControlParameterDescription { get; internal set; }

        // decode from DataFrame
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            // UTRAN START
            UtranStart = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));

            // UTRAN STOP
            UtranStop = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));

            // Optional 3G Measurement Control Parameter Description
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
            {
                var result = new NORRIRA.Decoder.Messages.L3.Ie_3GMeasurementControlParameterDescriptionStruct_9_1_54();
                result.Decode(frame, cursor, context);
                Optional_3GMeasurementControlParameterDescription = result;
            }
        }
    }

    // Information Element
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMobileTimeDifference
    {
        // Length
        public System.Byte Length { get; internal set; }

        // Time Difference
        public System.UInt32 TimeDiff { get; internal set; }

        // spare
        public System.Byte spare { get; internal set; }

        // decode from DataFrame
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            // Length
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length > 8)
            {
                context.AddRangeFaultWarning("Length", Length, "[0 - 8]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            // Time Diff
            TimeDiff = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 21);

            // Spare
            spare = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
        }
    }

    // Information Element
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMeasurementParametersDescriptionStruct_9_1_54
    {
        // MULTIBAND_REPORTING
        public System.Nullable<System.Byte> OptionalMULTIBAND_REPORTING { get; internal set; }

        // SERVING_BAND_REPORTING
        public System.Nullable<System.Byte> OptionalSERVING_BAND_REPORTING { get; internal set; }

        // SCALE_ORD
        public System.Byte SCALE_ORD { get; internal set; }

        // Optional GSM900
        public IeMeasurementParametersDescriptionStruct_9_1_54.TagGSM900 OptionalGSM900 { get; internal set; }

        // Optional _1800
        public IeMeasurementParametersDescriptionStruct_9_1_54.TagGSM1800 OptionalGSM1800 { get; internal set; }

        // Optional GSM400
        public IeMeasurementParametersDescriptionStruct_9_1_54.TagGSM400 OptionalGSM400 { get; internal set; }

        // Optional _1900
        public IeMeasurementParametersDescriptionStruct_9_1_54.TagGSM1900 OptionalGSM1900 { get; internal set; }

        // Optional GSM850
        public IeMeasurementParametersDescriptionStruct_9_1_54.TagGSM850 OptionalGSM850 { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagGSM900
        {
            // _900_REPORTING_OFFSET
            public System.Byte _900_REPORTING_OFFSET { get; internal set; }

            // _900_REPORTING_THRESHOLD
            public System.Byte _900_REPORTING_THRESHOLD { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // _900 REPORTING OFFSET
                _900_REPORTING_OFFSET = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

                // _900 REPORTING THRESHOLD
                _900_REPORTING_THRESHOLD = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagGSM1800
        {
            // _1800_REPORTING_OFFSET
            public System.Byte _1800_REPORTING_OFFSET { get; internal set; }

            // _1800_REPORTING_THRESHOLD
            public System.Byte _1800_REPORTING_THRESHOLD { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // _1800 REPORTING OFFSET
                _1800_REPORTING_OFFSET = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

                // _1800 REPORTING THRESHOLD
                _1800_REPORTING_THRESHOLD = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagGSM400
        {
            // _400_REPORTING_OFFSET
            public System.Byte _400_REPORTING_OFFSET { get; internal set; }

            // _400_REPORTING_THRESHOLD
            public System.Byte _400_REPORTING_THRESHOLD { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // _400 REPORTING OFFSET
                _400_REPORTING_OFFSET = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

                // _400 REPORTING THRESHOLD
                _400_REPORTING_THRESHOLD = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagGSM1900
        {
            // _1900_REPORTING_OFFSET
            public System.Byte _1900_REPORTING_OFFSET { get; internal set; }

            // _1900_REPORTING_THRESHOLD
            public System.Byte _1900_REPORTING_THRESHOLD { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // _1900 REPORTING OFFSET
                _1900_REPORTING_OFFSET = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

                // _1900 REPORTING THRESHOLD
                _1900_REPORTING_THRESHOLD = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagGSM850
        {
            // _850_REPORTING_OFFSET
            public System.Byte _850_REPORTING_OFFSET { get; internal set; }

            // _850_REPORTING_THRESHOLD
            public System.Byte _850_REPORTING_THRESHOLD { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // _850 REPORTING OFFSET
                _850_REPORTING_OFFSET = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

                // _850 REPORTING THRESHOLD
                _850_REPORTING_THRESHOLD = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            }
        }

        // decode from DataFrame
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            // OptionalMULTIBAND_REPORTING -- Optional Field Presence
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
            {
                OptionalMULTIBAND_REPORTING = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            }

            // OptionalSERVING_BAND_REPORTING -- Optional Field Presence
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
            {
                OptionalSERVING_BAND_REPORTING = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            }

            // SCALE_ORD
            SCALE_ORD = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));

            // OptionalGSM900 -- Optional Field Presence
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
            {
                var result = new IeMeasurementParametersDescriptionStruct_9_1_54.TagGSM900();
                result.Decode(frame, cursor, context);
                OptionalGSM900 = result;
            }

            // OptionalGSM1800 -- Optional Field Presence
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
            {
                var result = new IeMeasurementParametersDescriptionStruct_9_1_54.TagGSM1800();
                result.Decode(frame, cursor, context);
                OptionalGSM1800 = result;
            }

            // OptionalGSM400 -- Optional Field Presence
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
            {
                var result = new IeMeasurementParametersDescriptionStruct_9_1_54.TagGSM400();
                result.Decode(frame, cursor, context);
                OptionalGSM400 = result;
            }

            // OptionalGSM1900 -- Optional Field Presence
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
            {
                var result = new IeMeasurementParametersDescriptionStruct_9_1_54.TagGSM1900();
                result.Decode(frame, cursor, context);
                OptionalGSM1900 = result;
            }

            // OptionalGSM850 -- Optional Field Presence
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
            {
                var result = new IeMeasurementParametersDescriptionStruct_9_1_54.TagGSM850();
                result.Decode(frame, cursor, context);
                OptionalGSM850 = result;
            }
        }
    }

    // Information Element
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeToken
    {
        // decode from DataFrame
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
        }
    }

    // Information Element
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMultislotAllocation
    {
        // Length
        public System.Byte Length { get; internal set; }

        // Extension bit value 0. Indicates that the two different descriptions of mobile 
        //	allocation below is included, i.e. Uplink Multislot Allocation and Count Downlink 
        //	Multislot Allocation that indicates which subset of radio block 7 to radio block 0 the 
        //	mobile station shall monitor, relative to its assigned downlink timeslot, and also 
        //	indicates which radio blocks the mobile is allowed to send reservation requests in 
        //	(relative to its assigned uplink slot.)Extension Bit value 1 signifies that another type of 
        //	description of mobile allocation follows, i.e. a shorter description in the case when a 
        //	mobile station is allocated to several time slots in both uplink and downlink direction. 
        //	Then indexing relative to the assigned timeslot can be used. It is not required that the 
        //	monitored radio blocks are subsets, e.g. radio blocks 1,6 must be monitored when no 
        //	relative indexing is used.
        public System.Byte extO3 { get; internal set; }

        // dlTN7
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionaldlTN7 { get; internal set; }

        // dlTN6
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionaldlTN6 { get; internal set; }

        // dlTN5
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionaldlTN5 { get; internal set; }

        // dlTN4
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionaldlTN4 { get; internal set; }

        // dlTN3
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionaldlTN3 { get; internal set; }

        // dlTN2
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionaldlTN2 { get; internal set; }

        // dlTN1
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionaldlTN1 { get; internal set; }

        // Optional UA
        public IeMultislotAllocation.TagUA OptionalUA { get; internal set; }

        // Channel Sets
        public NORRIRA.Decoder.Messages.L3.IeMultislotAllocation_ChannelSets channelSets { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagUA
        {
            // O3a
            public System.Byte extO3a { get; internal set; }

            // ulTN7
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalulTN7 { get; internal set; }

            // ulTN6
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalulTN6 { get; internal set; }

            // ulTN5
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalulTN5 { get; internal set; }

            // ulTN4
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalulTN4 { get; internal set; }

            // ulTN3
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalulTN3 { get; internal set; }

            // ulTN2
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalulTN2 { get; internal set; }

            // ulTN1
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalulTN1 { get; internal set; }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // O3a
                extO3a = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));

                // optional ulTN7 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionalulTN7 = result;
                }

                // optional ulTN6 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionalulTN6 = result;
                }

                // optional ulTN5 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionalulTN5 = result;
                }

                // optional ulTN4 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionalulTN4 = result;
                }

                // optional ulTN3 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionalulTN3 = result;
                }

                // optional ulTN2 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionalulTN2 = result;
                }

                // optional ulTN1 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionalulTN1 = result;
                }
            }
        }

        // decode from DataFrame
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            // Length
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Length < 1)
                        || (Length > 10))
            {
                context.AddRangeFaultWarning("Length", Length, "[1 - 10]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit((Length * 8));
            try
            {

                // O3
                extO3 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));

                // optional dlTN7 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionaldlTN7 = result;
                }

                // optional dlTN6 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionaldlTN6 = result;
                }

                // optional dlTN5 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionaldlTN5 = result;
                }

                // optional dlTN4 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionaldlTN4 = result;
                }

                // optional dlTN3 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionaldlTN3 = result;
                }

                // optional dlTN2 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionaldlTN2 = result;
                }

                // optional dlTN1 -- Optional Field Presence
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                {
                    var result = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    result.Decode(frame, cursor, context);
                    OptionaldlTN1 = result;
                }

                // OptionalUA -- Optional Structure Presence
                if (extO3 == 0)
                {
                    var result = new IeMultislotAllocation.TagUA();
                    result.Decode(frame, cursor, context);
                    OptionalUA = result;
                }

                // channelSets
                {
                    var result = new NORRIRA.Decoder.Messages.L3.IeMultislotAllocation_ChannelSets();
                    result.Decode(frame, cursor, context);
                    channelSets = result;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    // Information Elements for Packet Downlink Assignment message
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeDtmInformationDetails
    {
        // Length
        public System.Byte Length { get; internal set; }

        // MAX_LAPDm
        public System.Byte MAX_LAPDm { get; internal set; }

        // GPRS_MS_TXPWR_MAX_CCH
        public System.Byte GPRS_MS_TXPWR_MAX_CCH { get; internal set; }

        // Cell Identity
        public IeNasCellIdentity cellId { get; internal set; }

        // Optional REL6
        public IeDtmInformationDetails.TagREL6 OptionalREL6 { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagREL6
        {
            // Optional TAG_OPT
            public IeDtmInformationDetails.TagREL6.TagTAG_OPT OptionalTAG_OPT { get; internal set; }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagTAG_OPT
            {
                // OptionalMBMS_SUPPORT
                public IeDtmInformationDetails.TagREL6.TagTAG_OPT.TagMBMS_SUPPORT OptionalMBMS_SUPPORT { get; internal set; }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class TagMBMS_SUPPORT
                {
                    // DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT
                    public System.Byte DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT { get; internal set; }

                    // MNCI_SUPPORT
                    public System.Byte MNCI_SUPPORT { get; internal set; }

                    // decode from DataFrame
                    public void Decode(
                        DataFrame frame,
                        Cursor cursor,
                        DecoderContext context)
                    {
                        // DEDICATED MODE MBMS NOTIFICATION SUPPORT
                        DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));

                        // MNCI_SUPPORT
                        MNCI_SUPPORT = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    }
                }

                // decode from DataFrame
                public void Decode(
                    DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
                {
                    // OptionalMBMS_SUPPORT -- Optional Field Presence
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1U)
                    {
                        var result = new IeDtmInformationDetails.TagREL6.TagTAG_OPT.TagMBMS_SUPPORT();
                        result.Decode(frame, cursor, context);
                        OptionalMBMS_SUPPORT = result;
                    }
                }
            }

            // decode from DataFrame
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // OptionalTAG_OPT -- Optional Structure Presence
                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                {
                    var result = new IeDtmInformationDetails.TagREL6.TagTAG_OPT();
                    result.Decode(frame, cursor, context);
                    OptionalTAG_OPT = result;
                }
            }
        }

        // decode from DataFrame
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            // Length
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length * 8));
            try
            {

                // MAX_LAPDm
                MAX_LAPDm = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));

                // GPRS_MS_TXPWR_MAX_CCH
                GPRS_MS_TXPWR_MAX_CCH = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));

                // cellId
                {
                    var result = new IeNasCellIdentity();
                    result.Decode(frame, cursor, context);
                    cellId = result;
                }
                if (cursor.BitsLeft > 0)
                {
                    var result = new IeDtmInformationDetails.TagREL6();
                    result.Decode(frame, cursor, context);
                    OptionalREL6 = result;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
