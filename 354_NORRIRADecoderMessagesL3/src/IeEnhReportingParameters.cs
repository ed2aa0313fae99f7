using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /* 
	<Ie type="group" name="Egmp Enhanced measurement reporting parameters">
		<Ie type="bitstring" name="Report_Type" length="1" />
		<Ie type="bitstring" name="REPORTING_RATE" length="1" />
		<Ie type="bitstring" name="INVALID_BSIC_REPORTING" length="1" />
		<Ie type="TAG1 (8.68a.13)" name="ncc permitted" presence="optional" />
		<Ie type="TAG2 (11.2.23 )" name="Gprs measurement parameters" presence="optional" />
		<Ie type="TAG3 (11.2.23a )" name="Gprs 3g measurement parameters" presence="optional" />
	</Ie>
	*/
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEnhReportingParameters
    {
        public byte Report_Type
        {
            get;
            internal set;
        }
        public byte REPORTING_RATE
        {
            get;
            internal set;
        }
        public byte INVALID_BSIC_REPORTING
        {
            get;
            internal set;
        }
        public TagNCC OptionalNCC
        {
            get;
            internal set;
        }
        public IeGprsMeasurementParametersDescriptionStruct_11_2_23 Optionalparams_kwd
        {
            get;
            internal set;
        }
        public IeGprs3gMeasurementParametersDescriptionStruct_11_2_23 Optionalparams3g
        {
            get;
            internal set;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNCC
        {
            public byte NCC_PERMITTED
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NCC_PERMITTED = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Report_Type = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            REPORTING_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            INVALID_BSIC_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
            {
                TagNCC tNCC = new TagNCC();
                tNCC.Decode(frame, cursor, context);
                OptionalNCC = tNCC;
            }
            if (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
            {
                IeGprsMeasurementParametersDescriptionStruct_11_2_23 tparams_kwd = new IeGprsMeasurementParametersDescriptionStruct_11_2_23();
                tparams_kwd.Decode(frame, cursor, context);
                Optionalparams_kwd = tparams_kwd;
            }
            if (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
            {
                IeGprs3gMeasurementParametersDescriptionStruct_11_2_23 tparams3g = new IeGprs3gMeasurementParametersDescriptionStruct_11_2_23();
                tparams3g.Decode(frame, cursor, context);
                Optionalparams3g = tparams3g;
            }
        }
    }
}
