using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeColorCodeChannelBlock </para>
    ///<para>File: Text/Pctel/IeColorCodeChannelBlockFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeColorCodeChannelBlock
    {
        /// <summary>
        /// Formats with text message representation for IeColorCodeChannelBlock.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeChannelBlock ie, FormatData formatData, TextDecoderContext context)
        {
            // Format Block : IeColorCodeChannelBlock 'OptionalStatus'
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalStatus), string.Format("Status {0}", StatusCodesTableTable.Lookup((uint)(ie.OptionalStatus.Value))));
                IeAsn1DerInteger.FormatIE(ie.OptionalStatus, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeColorCodeChannelBlock 'OptionalBand'
            if (ie.OptionalBand != null)
            {
                formatData.BeginIE(IeBandCode.GetName(ie.OptionalBand), IeBandCode.GetValueText(ie.OptionalBand));
                IeBandCode.FormatIE(ie.OptionalBand, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeColorCodeChannelBlock 'OptionalChannel'
            if (ie.OptionalChannel != null)
            {
                //ie: IeChannel
                formatData.BeginIE(IeChannel.GetName(ie.OptionalChannel), IeChannel.GetValueText(ie.OptionalChannel));
                IeChannel.FormatIE(ie.OptionalChannel, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeColorCodeChannelBlock 'OptionalChannelRssi'
            if (ie.OptionalChannelRssi != null)
            {
                //ie: IeSampledValue
                formatData.BeginIE(IeSampledValue.GetName(ie.OptionalChannelRssi), IeSampledValue.GetValueText(ie.OptionalChannelRssi));
                IeSampledValue.FormatIE(ie.OptionalChannelRssi, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeColorCodeChannelBlock 'OptionalColorCodes'
            if (ie.OptionalColorCodes != null)
            {
                formatData.BeginIE(IeColorCodesSequence.GetName(ie.OptionalColorCodes), IeColorCodesSequence.GetValueText(ie.OptionalColorCodes));
                IeColorCodesSequence.FormatIE(ie.OptionalColorCodes, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeColorCodeChannelBlock.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeChannelBlock ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeColorCodeChannelBlock.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeChannelBlock ie)
        {
            string sName = "Color Code Channel Block";
            return sName;
        }
    }
}
