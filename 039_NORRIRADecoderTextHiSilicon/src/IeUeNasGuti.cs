using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// IE formatter class for IeUeNasGuti. This class is excluded from source analysis.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUeNasGuti
    {
        /// <summary>
        /// Ie text formatting method for IeUeNasGuti.
        /// </summary>
        /// <param name="ie">Message to format.</param>
        /// <param name="formatData">Data structure to hold formatted message data.</param>
        /// <param name="context">Context for text decoding.</param>
        public static void FormatIE(this Messages.HiSilicon.IeUeNasGuti ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("GUTI Header Information", ie.GutiHeadInformation);
            formatData.BeginIE(IePlmn.GetName(ie.Plmn), IePlmn.GetValueText(ie.Plmn));
            IePlmn.FormatIE(ie.Plmn, formatData, context);
            formatData.EndIE();
            formatData.AddField("Group Id", ie.GroupId);
            formatData.AddField("Group Id Cnt", ie.GroupIdCnt);
            formatData.AddField("MME Code", ie.MmeCode);
            formatData.AddField("M-Tmsi", ie.MTmsi);
        }

        /// <summary>
        /// GetValueText function for the IE.
        /// </summary>
        /// <param name="ie">Message to format.</param>
        /// <returns>GetValueText string.</returns>
        public static string GetValueText(this Messages.HiSilicon.IeUeNasGuti ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName function for the IE.
        /// </summary>
        /// <param name="ie">Message to format.</param>
        /// <returns>GetName string.</returns>
        public static string GetName(this Messages.HiSilicon.IeUeNasGuti ie)
        {
            return "IE UE NAS GUTI";
        }
    }
}
