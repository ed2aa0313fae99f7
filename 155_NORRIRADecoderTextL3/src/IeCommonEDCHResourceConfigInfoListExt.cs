using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using TransmissionMode = System.Int32;

    /// <summary/>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonEDCHResourceConfigInfoListExt
    {
        /// <summary>
        /// Format the fields in the InformationElement.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHResourceConfigInfoListExt  ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalscheduledTransmissionConfiguration!=null)
            {
                formatData.BeginIE("scheduledTransmissionConfiguration", IeScheduledTransmissionConfiguration.GetValueText(ie.OptionalscheduledTransmissionConfiguration));
                ie.OptionalscheduledTransmissionConfiguration.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcOffset.HasValue)
            {
                formatData.AddField("cOffset", ie.OptionalcOffset);
            }
        }

        /// <summary>
        /// Gets a string with the value of the fields in the InformationElement.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHResourceConfigInfoListExt  ie)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.Append(String.Empty);
            return text.ToString();
        }

        /// <summary>
        /// Gets the name of the InformationElement.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHResourceConfigInfoListExt  ie)
        {
            return "CommonEDCHResourceConfigInfoListExt";
        }

    }

}
