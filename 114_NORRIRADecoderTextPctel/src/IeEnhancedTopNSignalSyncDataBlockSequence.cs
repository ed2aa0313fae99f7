using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeEnhancedTopNSignalSyncDataBlockSequence </para>
    ///<para>File: Text/Pctel/IeEnhancedTopNSignalSyncDataBlockSequenceFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeEnhancedTopNSignalSyncDataBlockSequence
    {
        /// <summary>
        /// Formats with text message representation for IeEnhancedTopNSignalSyncDataBlockSequence.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalSyncDataBlockSequence ie, FormatData formatData, TextDecoderContext context)
        {
            string instSep = string.Empty;
            // Format Block : IeEnhancedTopNSignalSyncDataBlockSequence 'SyncDataBlocks'
            if (ie.SyncDataBlocks != null)
            {
                formatData.BeginArray("SyncDataBlocks", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalSyncDataBlockSequence.SyncDataBlocksElement elem in ie.SyncDataBlocks)
                {
                    formatData.BeginArrayItem(instSep);
                    //ie: IeEnhancedTopNSignalSyncDataBlock
                    formatData.BeginIE(IeEnhancedTopNSignalSyncDataBlock.GetName(elem.SyncDataBlock), IeEnhancedTopNSignalSyncDataBlock.GetValueText(elem.SyncDataBlock));
                    IeEnhancedTopNSignalSyncDataBlock.FormatIE(elem.SyncDataBlock, (FormatData)formatData, (TextDecoderContext)context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeEnhancedTopNSignalSyncDataBlockSequence.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalSyncDataBlockSequence ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeEnhancedTopNSignalSyncDataBlockSequence.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalSyncDataBlockSequence ie)
        {
            string sName = "Enhanced TopN Signal Sync Data Block Sequence";
            return sName;
        }
    }
}
