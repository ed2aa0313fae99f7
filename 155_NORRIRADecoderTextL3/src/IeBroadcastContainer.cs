/*
 * Renders a broadcast container, starting with NumberOfCBSFrames as a plain field. When the RAND
 * list is non-null, each element becomes one array item. Each item shows the serial number and
 * data coding scheme as nested IEs, the message identifier and paging fields as plain fields, and
 * the 7-bit text and hex contents only when present. Every nested IE is wrapped in BeginIE and
 * EndIE inside its array item, so these Begin and End calls must stay matched and in this order
 * for the output tree to nest correctly.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBroadcastContainer
    {
        /// <summary>
        /// Format IeBroadcastContainer to display.
        /// Used by GPRS_GAN_BC_INFORMATION_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBroadcastContainer ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : NumberOfCBSFrames
            formatData.AddField("NumberOfCBSFrames", ie.NumberOfCBSFrames);
            // Never reassigned, so the array label and every item label stay empty; elements are
            // told apart only by their nested fields.
            string strRAND = String.Empty;
            // A null list adds nothing after NumberOfCBSFrames, while an empty list still gives an
            // array with no items.
            if (ie.RAND != null)
            {
                formatData.BeginArray("RAND", strRAND);
                foreach (NORRIRA.Decoder.Messages.L3.IeBroadcastContainer.RANDElement elementRAND in ie.RAND)
                {
                    formatData.BeginArrayItem(strRAND);
                    // The header takes the nested element's own name and value text; its FormatIE
                    // then adds its fields beneath it before EndIE closes it.
                    formatData.BeginIE(IeCbsSerialNo.GetName(elementRAND.serialNo), IeCbsSerialNo.GetValueText(elementRAND.serialNo));
                    IeCbsSerialNo.FormatIE(elementRAND.serialNo, formatData, context);
                    formatData.EndIE();
                    // Field : MessageIdentifier
                    formatData.AddField("MessageIdentifier", elementRAND.MessageIdentifier);
                    formatData.BeginIE(IeCbsDataCodingScheme.GetName(elementRAND.cbsDataCodingScheme), IeCbsDataCodingScheme.GetValueText(elementRAND.cbsDataCodingScheme));
                    IeCbsDataCodingScheme.FormatIE(elementRAND.cbsDataCodingScheme, formatData, context);
                    formatData.EndIE();
                    // Field : TotalPages
                    formatData.AddField("TotalPages", elementRAND.TotalPages);
                    // Field : PageNumberInSequence
                    formatData.AddField("PageNumberInSequence", elementRAND.PageNumberInSequence);
                    // The two optional parts are checked independently, so an element may show
                    // both, one or neither, with the text written first.
                    if (null != elementRAND.Optionaltext_7bit)
                    {
                        formatData.BeginIE(IeTextString_7bit.GetName(elementRAND.Optionaltext_7bit), IeTextString_7bit.GetValueText(elementRAND.Optionaltext_7bit));
                        IeTextString_7bit.FormatIE(elementRAND.Optionaltext_7bit, formatData, context);
                        formatData.EndIE();
                    }
                    if (null != elementRAND.OptionalContents)
                    {
                        formatData.BeginIE(IeHexString_8bit.GetName(elementRAND.OptionalContents), IeHexString_8bit.GetValueText(elementRAND.OptionalContents));
                        IeHexString_8bit.FormatIE(elementRAND.OptionalContents, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Convert the value of IeBroadcastContainer to String format.
        /// Used by GPRS_GAN_BC_INFORMATION_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBroadcastContainer ie)
        {
            // Always returns String.Empty and never reads ie.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBroadcastContainer ie)
        {
            return "Broadcast Container";
        }
    }
}
