using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeGsmClarifyChannelDataBlock </para>
    ///<para>File: Text/Pctel/IeGsmClarifyChannelDataBlockFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGsmClarifyChannelDataBlock
    {
        /// <summary>
        /// Formats with text message representation for IeGsmClarifyChannelDataBlock.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyChannelDataBlock ie, FormatData formatData, TextDecoderContext context)
        {
            // Format Block : IeGsmClarifyChannelDataBlock 'OptionalStatus'
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalStatus), string.Format("Status {0}", StatusCodesTableTable.Lookup((uint)(ie.OptionalStatus.Value))));
                IeAsn1DerInteger.FormatIE(ie.OptionalStatus, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeGsmClarifyChannelDataBlock 'OptionalChannel'
            if (ie.OptionalChannel != null)
            {
                //ie: IeChannel
                formatData.BeginIE(IeChannel.GetName(ie.OptionalChannel), IeChannel.GetValueText(ie.OptionalChannel));
                IeChannel.FormatIE(ie.OptionalChannel, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeGsmClarifyChannelDataBlock 'OptionalChannelRssi'
            if (ie.OptionalChannelRssi != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalChannelRssi), string.Format("Channel Rssi {0}", ie.OptionalChannelRssi.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalChannelRssi, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeGsmClarifyChannelDataBlock 'OptionalChannelColorCode'
            if (ie.OptionalChannelColorCode != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalChannelColorCode), string.Format("Channel Color Code {0}", ie.OptionalChannelColorCode.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalChannelColorCode, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeGsmClarifyChannelDataBlock 'OptionalFixedMeasurements'
            if (ie.OptionalFixedMeasurements != null)
            {
                formatData.BeginIE(IeGsmClarifyFixedMeasurementsList.GetName(ie.OptionalFixedMeasurements), IeGsmClarifyFixedMeasurementsList.GetValueText(ie.OptionalFixedMeasurements));
                IeGsmClarifyFixedMeasurementsList.FormatIE(ie.OptionalFixedMeasurements, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeGsmClarifyChannelDataBlock 'OptionalVariableMeasurements'
            if (ie.OptionalVariableMeasurements != null)
            {
                formatData.BeginIE(IeGsmClarifyVariableMeasurementsList.GetName(ie.OptionalVariableMeasurements), IeGsmClarifyVariableMeasurementsList.GetValueText(ie.OptionalVariableMeasurements));
                IeGsmClarifyVariableMeasurementsList.FormatIE(ie.OptionalVariableMeasurements, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeGsmClarifyChannelDataBlock.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyChannelDataBlock ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeGsmClarifyChannelDataBlock.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeGsmClarifyChannelDataBlock ie)
        {
            string sName = "Gsm Clarify Channel Data Block";
            return sName;
        }
    }
}
