using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeEnhancedTopNSignalRefDataBlockSequence </para>
    ///<para>File: Text/Pctel/IeEnhancedTopNSignalRefDataBlockSequenceFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeEnhancedTopNSignalRefDataBlockSequence
    {
        /// <summary>
        /// Formats with text message representation for IeEnhancedTopNSignalRefDataBlockSequence.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefDataBlockSequence ie, FormatData formatData, TextDecoderContext context)
        {
            string instSep = string.Empty;
            // Format Block : IeEnhancedTopNSignalRefDataBlockSequence 'DataBlocks'
            if (ie.DataBlocks != null)
            {
                formatData.BeginArray("DataBlocks", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefDataBlockSequence.DataBlocksElement elem in ie.DataBlocks)
                {
                    formatData.BeginArrayItem(instSep);
                    //ie: IeEnhancedTopNSignalRefDataBlock
                    formatData.BeginIE(IeEnhancedTopNSignalRefDataBlock.GetName(elem.DataBlock), IeEnhancedTopNSignalRefDataBlock.GetValueText(elem.DataBlock));
                    IeEnhancedTopNSignalRefDataBlock.FormatIE(elem.DataBlock, (FormatData)formatData, (TextDecoderContext)context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeEnhancedTopNSignalRefDataBlockSequence.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefDataBlockSequence ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeEnhancedTopNSignalRefDataBlockSequence.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefDataBlockSequence ie)
        {
            string sName = "Enhanced TopN Signal Ref Data Block Sequence";
            return sName;
        }
    }
}
