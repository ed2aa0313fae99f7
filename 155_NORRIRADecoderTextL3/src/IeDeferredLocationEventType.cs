using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;   

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IeDeferredLocationEventType
    {
        /// <summary>Format the content of the IeDeferredLocationEventType, and attaches 
        /// it to the FormatData</summary>
        /// <param name="ie">the object to be formated</param>
        /// <param name="formatData">the formatData that the information should
        /// be attached to</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeDeferredLocationEventType ie, 
            Framework.Text.FormatData formatData, TextDecoderContext context)
        {

            if (ie.eventType == 0)
            {
                formatData.BeginBitmaskTable(ie.eventType, "Event Type", BitMaskTables.DeferredLocationEventTypeBitMaskTable.Lookup(0, ie.eventType));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.eventType, "Event Type", string.Empty);
                for (int i = 7; i >= 0; i--)
                {
                    formatData.AddComment(BitMaskTables.DeferredLocationEventTypeBitMaskTable.Lookup(i, ie.eventType));
                }
                formatData.EndBitmaskTable();
            }
        }

        /// <summary>Gets the value text of the IeDeferredLocationEventType.</summary>
        /// <param name="ie">the value to get the value text for</param>
        /// <returns>The string value that represents the value of the IeDeferredLocationEventType</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeferredLocationEventType ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of this IeDeferredLocationEventType.</summary>
        /// <param name="ie">the value to get the name for</param>
        /// <returns>The string value that represents the name of the IeDeferredLocationEventType</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeferredLocationEventType ie)
        {
            return "Deferred Location Event Type";
        }
    }
}
