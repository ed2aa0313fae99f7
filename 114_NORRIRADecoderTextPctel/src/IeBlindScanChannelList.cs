using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeBlindScanChannelList </para>
    ///<para>File: Text/Pctel/IeBlindScanChannelListFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeBlindScanChannelList
    {
        /// <summary>
        /// Formats with text message representation for IeBlindScanChannelList.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanChannelList ie, FormatData formatData, TextDecoderContext context)
        {
            string instSep = string.Empty;
            // Format Block : IeBlindScanChannelList 'BlindScanChannelBlocks'
            if (ie.BlindScanChannelBlocks != null)
            {
                formatData.BeginArray("BlindScanChannelBlocks", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeBlindScanChannelList.BlindScanChannelBlocksElement elem in ie.BlindScanChannelBlocks)
                {
                    formatData.BeginArrayItem(instSep);
                    //ie: BlindScanChannelBlock
                    formatData.BeginIE(IeBlindScanChannelBlock.GetName(elem.BlindScanResultBlock), IeBlindScanChannelBlock.GetValueText(elem.BlindScanResultBlock));
                    IeBlindScanChannelBlock.FormatIE(elem.BlindScanResultBlock, (FormatData)formatData, (TextDecoderContext)context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeBlindScanChannelList.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanChannelList ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeBlindScanChannelList.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanChannelList ie)
        {
            string sName = "Blind Scan Channel List";
            return sName;
        }
    }
}
