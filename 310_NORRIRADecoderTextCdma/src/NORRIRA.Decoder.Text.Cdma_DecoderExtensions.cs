namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Diagnostics;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;


    // NOTE! This file is maintained by the system and will be REGENERATED! Do NOT Make changes here.

                /// <summary>
                /// CDMA Message Layer 2 Acknowledgement Required Format RTCH Header
                /// </summary>
                /// <remarks>Source file Automation_CDMA_10.0.0_DataPayload_15mar13-RF_Block_artifacts.xlsx</remarks>
                [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                public static class IeCdmaLayer2RtchHeader
                {
                        /// <summary>
                        /// Formats the values of the supplied IE using the supplied ByteFormatData object
                        /// </summary>
                        /// <param name="ie">The CDMA Message Layer 2 Acknowledgement Required Format RTCH Header Instance</param>
                        /// <param name="formatData">The ByteFormatData object to which the IE should be formatted.</param>
                        /// <param name="context">The context within which this IE is formatted.</param>
                        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader ie, FormatData formatData, TextDecoderContext context)
                        {
                            formatData.AddField(@"ACK_SEQ", ie.ACK_SEQ);
formatData.AddField(@"MSG_SEQ", ie.MSG_SEQ);
formatData.AddField(@"ACK_REQ", ie.ACK_REQ);
formatData.AddField(@"ENCRYPTION", ie.ENCRYPTION);
if (ie.OptionalINCL_SDU_ENCRYPT_MODE != null)
				{
				formatData.AddField(@"SDU_ENCRYPT_MODE", ie.OptionalINCL_SDU_ENCRYPT_MODE.SDU_ENCRYPT_MODE);
if (ie.OptionalINCL_SDU_ENCRYPT_MODE.OptionalINCL_ENC_SEQ != null)
						{
						formatData.AddField(@"ENC_SEQ", ie.OptionalINCL_SDU_ENCRYPT_MODE.OptionalINCL_ENC_SEQ.ENC_SEQ);
						}
					}
                        }

                        /// <summary>
                        /// Retrieves the value text of the supplied object
                        /// </summary>
                        /// <param name="ie">The CDMA Message Layer 2 Acknowledgement Required Format RTCH Header Instance</param>
                        /// <returns>A string representing the value of the supplied object</returns>
                        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader ie)
                        {
                            return string.Empty;
                        }

                        /// <summary>
                        /// Retrieves the string name of this type
                        /// </summary>
                        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader ie)
                        {
                            return @"CDMA Message Layer 2 Acknowledgement Required Format RTCH Header";
                        }
                }
    
                /// <summary>
                /// Conditional CDMA Message Layer 2 Acknowledgement Required Format RTCH Header
                /// </summary>
                /// <remarks>Source file Automation_CDMA_10.0.0_DataPayload_15mar13-RF_Block_artifacts.xlsx</remarks>
                [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                public static class IeConditionalCdmaLayer2RtchHeader
                {
                        /// <summary>
                        /// Formats the values of the supplied IE using the supplied ByteFormatData object
                        /// </summary>
                        /// <param name="ie">The Conditional CDMA Message Layer 2 Acknowledgement Required Format RTCH Header Instance</param>
                        /// <param name="formatData">The ByteFormatData object to which the IE should be formatted.</param>
                        /// <param name="context">The context within which this IE is formatted.</param>
                        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2RtchHeader ie, FormatData formatData, TextDecoderContext context)
                        {
                            if (ie.Optionalheader != null)
				{
				formatData.BeginIE(ie.Optionalheader.GetName(), ie.Optionalheader.GetValueText());
				IeCdmaLayer2RtchHeader.FormatIE(ie.Optionalheader, formatData, context);
				formatData.EndIE();
				}
                        }

                        /// <summary>
                        /// Retrieves the value text of the supplied object
                        /// </summary>
                        /// <param name="ie">The Conditional CDMA Message Layer 2 Acknowledgement Required Format RTCH Header Instance</param>
                        /// <returns>A string representing the value of the supplied object</returns>
                        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2RtchHeader ie)
                        {
                            return string.Empty;
                        }

                        /// <summary>
                        /// Retrieves the string name of this type
                        /// </summary>
                        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2RtchHeader ie)
                        {
                            return @"Conditional CDMA Message Layer 2 Acknowledgement Required Format RTCH Header";
                        }
                }
    
                /// <summary>
                /// PARAMETERS_RESPONSE ARRAY_CONTENT
                /// </summary>
                /// <remarks>Source file Automation_CDMA_10.0.0_DataPayload_15mar13-RF_Block_artifacts.xlsx</remarks>
                [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                public static class IeParametersResponse_ArrayContent
                {
                        /// <summary>
                        /// Formats the values of the supplied IE using the supplied ByteFormatData object
                        /// </summary>
                        /// <param name="ie">The PARAMETERS_RESPONSE ARRAY_CONTENT Instance</param>
                        /// <param name="formatData">The ByteFormatData object to which the IE should be formatted.</param>
                        /// <param name="context">The context within which this IE is formatted.</param>
                        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeParametersResponse_ArrayContent ie, FormatData formatData, TextDecoderContext context)
                        {
                            formatData.AddField(@"PARAMETER_ID", ie.PARAMETER_ID);
formatData.AddField(@"PARAMETER_LEN", ie.PARAMETER_LEN);
if (ie.OptionalPARAMETER != null)
				{
				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeBitString.GetName(ie.OptionalPARAMETER), NORRIRA.Decoder.Text.SharedUtility.IeBitString.GetValueText(ie.OptionalPARAMETER));
				NORRIRA.Decoder.Text.SharedUtility.IeBitString.FormatIE(ie.OptionalPARAMETER, formatData, context);
				formatData.EndIE();
				}
                        }

                        /// <summary>
                        /// Retrieves the value text of the supplied object
                        /// </summary>
                        /// <param name="ie">The PARAMETERS_RESPONSE ARRAY_CONTENT Instance</param>
                        /// <returns>A string representing the value of the supplied object</returns>
                        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeParametersResponse_ArrayContent ie)
                        {
                            return string.Empty;
                        }

                        /// <summary>
                        /// Retrieves the string name of this type
                        /// </summary>
                        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeParametersResponse_ArrayContent ie)
                        {
                            return @"PARAMETERS_RESPONSE ARRAY_CONTENT";
                        }
                }
    
                /// <summary>
                /// ORIGINATION_CONTINUATION DIGIT_DATA
                /// </summary>
                /// <remarks>Source file DATA_TABLES_15_MAR_2013.xlsx</remarks>
                [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
                public static class IeOriginationContinuation_DigitData
                {
                        /// <summary>
                        /// Formats the values of the supplied IE using the supplied ByteFormatData object
                        /// </summary>
                        /// <param name="ie">The ORIGINATION_CONTINUATION DIGIT_DATA Instance</param>
                        /// <param name="formatData">The ByteFormatData object to which the IE should be formatted.</param>
                        /// <param name="context">The context within which this IE is formatted.</param>
                        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeOriginationContinuation_DigitData ie, FormatData formatData, TextDecoderContext context)
                        {
                            formatData.AddField(@"DIGIT_MODE", ie.DIGIT_MODE);
formatData.AddField(@"NUM_FIELDS", ie.NUM_FIELDS);
if (ie.OptionalINCL_DIGIT_MODE != null)
				{
				string text = string.Empty;
if (ie.OptionalINCL_DIGIT_MODE.NUM_FIELDS_ARRAY_DIGIT != null)
						{
						formatData.BeginArray(@"NUM_FIELDS Values - 4-bit Digit", "");
						foreach(byte data in ie.OptionalINCL_DIGIT_MODE.NUM_FIELDS_ARRAY_DIGIT)
						{
						text = string.Format(@"0x{0:X1} - {1} ", data, (char)data);
						formatData.BeginArrayItem(text);
						formatData.EndArrayItem();
						}
						formatData.EndArray();
						}
					}
if (ie.OptionalINCL_DIGIT_MODE_DTMF != null)
				{
				string text = string.Empty;
if (ie.OptionalINCL_DIGIT_MODE_DTMF.NUM_FIELDS_DTMF_ARRAY != null)
						{
						formatData.BeginArray(@"NUM_FIELDS Values - DTMF", "");
						foreach(byte data in ie.OptionalINCL_DIGIT_MODE_DTMF.NUM_FIELDS_DTMF_ARRAY)
						{
						text = string.Format(@"0x{0:X1} - {1} ", data, NORRIRA.Decoder.Text.Cdma.Tables.RepresentationOfDTMF_Digits_TABLETable.Lookup(data));
						formatData.BeginArrayItem(text);
						formatData.EndArrayItem();
						}
						formatData.EndArray();
						}
					}
                        }

                        /// <summary>
                        /// Retrieves the value text of the supplied object
                        /// </summary>
                        /// <param name="ie">The ORIGINATION_CONTINUATION DIGIT_DATA Instance</param>
                        /// <returns>A string representing the value of the supplied object</returns>
                        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeOriginationContinuation_DigitData ie)
                        {
                            return string.Empty;
                        }

                        /// <summary>
                        /// Retrieves the string name of this type
                        /// </summary>
                        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeOriginationContinuation_DigitData ie)
                        {
                            return @"ORIGINATION_CONTINUATION DIGIT_DATA";
                        }
                }
    
}
