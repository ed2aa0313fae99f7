using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extensions to access <see cref="IeUL_EDCH_Information_r9"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_EDCH_Information_r9
    {
        /// <summary>
        /// Format the message elements into text format
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalmac_es_e_resetIndicator != null)
            {
                formatData.BeginIE("mac-es-e-resetIndicator: true", ie.Optionalmac_es_e_resetIndicator.GetValueText());
                ie.Optionalmac_es_e_resetIndicator.FormatIE(formatData, context);
                formatData.EndIE();
            }
            string fd_modeSpecificInfo = string.Empty;
            if (ie._choice_2 == 0)
            {
                fd_modeSpecificInfo = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                fd_modeSpecificInfo = "tdd";
            }
            else
            {
                fd_modeSpecificInfo = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", fd_modeSpecificInfo);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.Optionale_DPCCH_Info != null)
                {
                    formatData.BeginIE("e-DPCCH-Info", ie.Optionalfdd.Optionale_DPCCH_Info.GetValueText());
                    ie.Optionalfdd.Optionale_DPCCH_Info.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionale_DPDCH_Info != null)
                {
                    formatData.BeginIE("e-DPDCH-Info", ie.Optionalfdd.Optionale_DPDCH_Info.GetValueText());
                    ie.Optionalfdd.Optionale_DPDCH_Info.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.OptionalschedulingTransmConfiguration != null)
                {
                    formatData.BeginIE("schedulingTransmConfiguration", ie.Optionalfdd.OptionalschedulingTransmConfiguration.GetValueText());
                    ie.Optionalfdd.OptionalschedulingTransmConfiguration.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionalul_16QAM_Settings != null)
                {
                    formatData.BeginIE("ul-16QAM-Settings", ie.Optionalfdd.Optionalul_16QAM_Settings.GetValueText());
                    ie.Optionalfdd.Optionalul_16QAM_Settings.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaltdd != null)
            {
                if (ie.Optionaltdd.Optionale_RUCCH_Info != null)
                {
                    formatData.BeginIE("e-RUCCH-Info", ie.Optionaltdd.Optionale_RUCCH_Info.GetValueText());
                    ie.Optionaltdd.Optionale_RUCCH_Info.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd.Optionale_PUCH_Info != null)
                {
                    formatData.BeginIE("e-PUCH-Info", ie.Optionaltdd.Optionale_PUCH_Info.GetValueText());
                    ie.Optionaltdd.Optionale_PUCH_Info.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo != null)
                {
                    formatData.BeginIE("non-ScheduledTransGrantInfo", ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo.GetValueText());
                    ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Get the value, or values of the message element as a string.
        /// Typically this is the class name without the 'Ie' prefix,
        /// or the single value of a primitive type wrapper.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r9 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the message element for use in simple text logs.
        /// Typically this is the class name without the 'Ie' prefix.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r9 ie)
        {
            return "UL_EDCH_Information_r9";
        }
    }
}
