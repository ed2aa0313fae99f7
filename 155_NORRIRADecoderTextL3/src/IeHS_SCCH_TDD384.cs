using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extensions to access <see cref="IeHS_SCCH_TDD384"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_TDD384
    {
        /// <summary>
        /// Format the message elements into text format
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD384 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("timeslotNumber", ie.timeslotNumber.GetValueText());
            ie.timeslotNumber.FormatIE(formatData, context);
            formatData.EndIE();
            string fd_channelisationCode = string.Empty;
            fd_channelisationCode = string.Format("{0}", DL_TS_ChannelisationCodeTable.Lookup(ie.channelisationCode));
            formatData.AddField("channelisationCode", fd_channelisationCode);
            string fd_midambleAllocationMode = string.Empty;
            if (ie._choice_2 == 0)
            {
                fd_midambleAllocationMode = "defaultMidamble";
            }
            else if (ie._choice_2 == 1)
            {
                fd_midambleAllocationMode = "commonMidamble";
            }
            else if (ie._choice_2 == 2)
            {
                fd_midambleAllocationMode = "ueSpecificMidamble";
            }
            else
            {
                fd_midambleAllocationMode = "ERROR Unknown choice";
            }
            formatData.AddField("midambleAllocationMode", fd_midambleAllocationMode);
            if (ie.OptionalueSpecificMidamblemidambleShift != null)
            {
                formatData.BeginIE("midambleShift", ie.OptionalueSpecificMidamblemidambleShift.GetValueText());
                ie.OptionalueSpecificMidamblemidambleShift.FormatIE(formatData, context);
                formatData.EndIE();
            }
            string fd_midambleconfiguration = string.Empty;
            fd_midambleconfiguration = string.Format("{0}", MidambleConfigurationBurstType1and3Table.Lookup(ie.midambleconfiguration));
            formatData.AddField("midambleconfiguration", fd_midambleconfiguration);
            formatData.BeginIE("bler-target", ie.bler_target.GetValueText());
            ie.bler_target.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("hs-sich-configuration", ie.hs_sich_configuration.GetValueText());
            ie.hs_sich_configuration.FormatIE(formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Get the value, or values of the message element as a string.
        /// Typically this is the class name without the 'Ie' prefix,
        /// or the single value of a primitive type wrapper.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD384 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the message element for use in simple text logs.
        /// Typically this is the class name without the 'Ie' prefix.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD384 ie)
        {
            return "HS_SCCH_TDD384";
        }
    }
}
