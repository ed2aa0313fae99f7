using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Auto generated.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaPilotIncrementSettingsContent
    {
        public static void FormatIE(this Messages.Internal.IeCdmaPilotIncrementSettingsContent ie, 
            FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalEmpty != null)
            {
                formatData.AddField("ListNumber", ie.OptionalEmpty.ListNumber);
            }
            if(ie.OptionalData != null)
            {
                formatData.AddField("ListNumber", ie.OptionalData.ListNumber);
                formatData.AddField("StartPilot", ie.OptionalData.StartPilot);
                formatData.AddField("PilotIncrement", ie.OptionalData.PilotIncrement);
                formatData.AddField("MaxCellRadiusMeters", ie.OptionalData.MaxCellRadiusMeters);
            }
        }
        
        public static string GetValueText(this Messages.Internal.IeCdmaPilotIncrementSettingsContent ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.Internal.IeCdmaPilotIncrementSettingsContent ie)
        {
            return "PilotIncrementSettingsContent";
        }
    } // class IeCdmaPilotIncrementSettingsContent
} // namespace NORRIRA.Decoder.Text.Internal
