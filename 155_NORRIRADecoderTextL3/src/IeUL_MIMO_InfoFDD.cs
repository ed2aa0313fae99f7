using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extensions to access <see cref="IeUL_MIMO_InfoFDD"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_MIMO_InfoFDD
    {
        /// <summary>
        /// Format the message elements into text format
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_MIMO_InfoFDD ie, FormatData formatData, TextDecoderContext context)
        {
            string fd_configurationInfo = string.Empty;
            if (ie._choice_2 == 0)
            {
                fd_configurationInfo = "continue";
            }
            else if (ie._choice_2 == 1)
            {
                fd_configurationInfo = "newConfiguration";
            }
            else
            {
                fd_configurationInfo = "ERROR Unknown choice";
            }
            formatData.AddField("configurationInfo", fd_configurationInfo);
            if (ie.OptionalnewConfiguration != null)
            {
                formatData.AddField("s-e-dpcch-power-offset", (object)ie.OptionalnewConfiguration.s_e_dpcch_power_offset);
                formatData.BeginIE("rank2-minimum-E-TFCI", ie.OptionalnewConfiguration.rank2_minimum_E_TFCI.GetValueText());
                ie.OptionalnewConfiguration.rank2_minimum_E_TFCI.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.OptionalnewConfiguration.Optionalinter_stream_compensation != null)
                {
                    formatData.AddField("inter-stream-compensation", (object)ie.OptionalnewConfiguration.Optionalinter_stream_compensation);
                }
            }
        }

        /// <summary>
        /// Get the value, or values of the message element as a string.
        /// Typically this is the class name without the 'Ie' prefix,
        /// or the single value of a primitive type wrapper.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_MIMO_InfoFDD ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the message element for use in simple text logs.
        /// Typically this is the class name without the 'Ie' prefix.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_MIMO_InfoFDD ie)
        {
            return "UL_MIMO_InfoFDD";
        }
    }
}
