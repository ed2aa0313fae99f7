using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// * Definition can be found at 24.008-6.2.0.pdf
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUnstructuredSSrequest
    {
        #region Public Properties
        public byte				Asn1Type					{ get; internal set; }
        public byte				Length						{ get; internal set; }
        public byte				ContextDCS					{ get; internal set; }
        public byte				PrimitivDCS					{ get; internal set; }
        public byte				NumberDCS					{ get; internal set; }
        public byte				LengthDCS					{ get; internal set; }
        public IeussdDataCodingScheme ussdDataCodingScheme	{ get; internal set; }
        public byte				USSDStringContext			{ get; internal set; }
        public byte				USSDStringPrimitiv			{ get; internal set; }
        public byte				USSDStringNumber			{ get; internal set; }
        public byte				USSDStringLength			{ get; internal set; }
        public IeTextString_7bit OptionalUSSDString			{ get; internal set; }
        public IeHexString_8bit OptionalparameterData		{ get; internal set; }
        public TagAlertingPattern OptionalAlertingPattern	{ get; internal set; }
        public Tagmsisdn		Optionalmsisdn				{ get; internal set; }

        #endregion Public Properties

        #region Parse Function
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Asn1Type	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Asn1Type < 48) || (Asn1Type > 48))
            {
                context.AddRangeFaultWarning("Asn1Type", Asn1Type, "[48]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            Length	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                ContextDCS	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                PrimitivDCS	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                NumberDCS	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                LengthDCS	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                var v_ussdDataCodingScheme = new IeussdDataCodingScheme();
                v_ussdDataCodingScheme.Decode(frame, cursor, context);
                ussdDataCodingScheme	= v_ussdDataCodingScheme;
                USSDStringContext	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                USSDStringPrimitiv	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                USSDStringNumber	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                USSDStringLength	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if( ( (((ussdDataCodingScheme.ussdDataCodingScheme >= 0) && (ussdDataCodingScheme.ussdDataCodingScheme <= 16)) || (((ussdDataCodingScheme.ussdDataCodingScheme >= 32) && (ussdDataCodingScheme.ussdDataCodingScheme <= 83)) || (((ussdDataCodingScheme.ussdDataCodingScheme >= 144) && (ussdDataCodingScheme.ussdDataCodingScheme <= 147)) || ((ussdDataCodingScheme.ussdDataCodingScheme >= 240) && (ussdDataCodingScheme.ussdDataCodingScheme <= 243)))))) )
                {
                    var v_OptionalUSSDString = new IeTextString_7bit();
                    v_OptionalUSSDString.Decode(frame, cursor, context, USSDStringLength);
                    OptionalUSSDString	= v_OptionalUSSDString;
                }
                else
                {
                    var v_OptionalparameterData = new IeHexString_8bit();
                    v_OptionalparameterData.Decode(frame, cursor, context, USSDStringLength);
                    OptionalparameterData	= v_OptionalparameterData;
                }
                if( cursor.BitsLeft >= 16 )
                {
                    var v = new TagAlertingPattern();
                    v.Decode(frame, cursor, context);
                    OptionalAlertingPattern	= v;
                }
                if( cursor.BitsLeft >= 16 )
                {
                    var v = new Tagmsisdn();
                    v.Decode(frame, cursor, context);
                    Optionalmsisdn	= v;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion Parse Function
        #region Public Subclasses
        /// <summary>
        /// * Definition can be found at 24.008-6.2.0.pdf
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagAlertingPattern
        {
            #region Public Properties
            public byte				AlertingPatternContext		{ get; internal set; }
            public byte				AlertingPatternPrimitiv		{ get; internal set; }
            public byte				AlertingPatternNumber		{ get; internal set; }
            public byte				AlertingPatternLength		{ get; internal set; }
            public IeHexString_8bit AlertingPatternParameterData{ get; internal set; }

            #endregion Public Properties

            #region Parse Function
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                AlertingPatternContext	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                AlertingPatternPrimitiv	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                AlertingPatternNumber	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                AlertingPatternLength	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.PushBitLimit(AlertingPatternLength * 8);
                try
                {
                    var v_AlertingPatternParameterData = new IeHexString_8bit();
                    v_AlertingPatternParameterData.Decode(frame, cursor, context, AlertingPatternLength);
                    AlertingPatternParameterData	= v_AlertingPatternParameterData;
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
            #endregion Parse Function
        }

        /// <summary>
        /// * Definition can be found at 24.008-6.2.0.pdf
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagmsisdn
        {
            #region Public Properties
            public byte				msisdnContext				{ get; internal set; }
            public byte				msisdnPrimitiv				{ get; internal set; }
            public byte				msisdnNumber				{ get; internal set; }
            public byte				msisdnLength				{ get; internal set; }
            public IeHexString_8bit msisdnParameterData			{ get; internal set; }

            #endregion Public Properties

            #region Parse Function
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                msisdnContext	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                msisdnPrimitiv	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                msisdnNumber	= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                msisdnLength	= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.PushBitLimit(msisdnLength * 8);
                try
                {
                    var v_msisdnParameterData = new IeHexString_8bit();
                    v_msisdnParameterData.Decode(frame, cursor, context, msisdnLength);
                    msisdnParameterData	= v_msisdnParameterData;
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
            #endregion Parse Function
        }

        #endregion Public Subclasses
    }
}
