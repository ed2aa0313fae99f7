using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
/// Contains formatting of 'IeMobileIdentity_TGMI_MBMS'.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMobileIdentity_TGMI_MBMS
{
    /// <summary>
    /// Information Element formatting of 'IeMobileIdentity_TGMI_MBMS'.
    /// </summary>
    /// <param name="ie">Information Element to add to formatting</param>
    /// <param name="formatData">Handling the formatting</param>
    /// <param name="context">The context</param>
    /// <remarks>Will expand all children</remarks>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_TGMI_MBMS ie, FormatData formatData, TextDecoderContext context)
    {
        string arrayItemText = string.Empty;
        if (ie.mbmsServiceIdentity != null)
        {
            formatData.BeginArray("MBMS Service Identity", string.Empty);
            foreach (byte localMbmsServiceIdentityVar in ie.mbmsServiceIdentity)
            {
                arrayItemText = string.Format("Hex 0x{0:X1}", localMbmsServiceIdentityVar);
                formatData.BeginArrayItem(arrayItemText);

                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
        if (ie.OptionalplmnIdentity != null)
        {
            IePlmnIdentity.FormatIE(ie.OptionalplmnIdentity, formatData, context);
        }
        if (ie.OptionalMBMS_SESS_ID_IND != null)
        {
            formatData.AddField("MBMS Session Identity", string.Format("Hex 0x{0:X1}", ie.OptionalMBMS_SESS_ID_IND.mbmsSessionIdentity));
        }
    }

        /// <summary>
        /// Value as text for 'IeMobileIdentity_TGMI_MBMS'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Text representation</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_TGMI_MBMS ie)
        {
           return string.Empty;
        }

        /// <summary>
        /// Name of Information Element 'IeMobileIdentity_TGMI_MBMS'.
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Name of Element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMobileIdentity_TGMI_MBMS ie)
        {
           return "MobileIdentity_TGMI_MBMS";
        }


}

}
