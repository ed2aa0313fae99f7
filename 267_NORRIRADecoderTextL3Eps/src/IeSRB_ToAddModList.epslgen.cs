using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3Eps
{
    // Code generated for L3Eps message IeSRB_ToAddModList
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSRB_ToAddModList
    {

        /// <summary> Formatting support for IeSRB_ToAddModList </summary>
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSRB_ToAddModList ie, FormatData formatData, TextDecoderContext context)
        {
            string index = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray(FormattingDefinitions.item__SEQUENCE_OF_field, string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeSRB_ToAddMod item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(index);
                    item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary> Get the value text for the IeSRB_ToAddModList field </summary>
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSRB_ToAddModList ie)
        {
            return string.Empty;
        }
        
        /// <summary> Get the display name for the IeSRB_ToAddModList field </summary>
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSRB_ToAddModList ie)
        {
            return "SRB-ToAddModList";
        }
    }

}
