using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of Ie_3GCsgDescriptionStruct_9_1_54
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Ie_3GCsgDescriptionStruct_9_1_54
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.Ie_3GCsgDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        {
            string CsgPscSplitArrayIndex = string.Empty;
            if(ie.CsgPscSplitArray != null)
            {
                formatData.BeginArray("CsgPscSplitArray", string.Empty);
                foreach (Messages.L3.Ie_3GCsgDescriptionStruct_9_1_54.CsgPscSplitArrayElement CsgPscSplitArrayItem in ie.CsgPscSplitArray)
                {
                    formatData.BeginArrayItem(CsgPscSplitArrayIndex);
                        formatData.BeginIE(IePscGroup.GetName(CsgPscSplitArrayItem.CsgPscSplit), IePscGroup.GetValueText(CsgPscSplitArrayItem.CsgPscSplit));
                        IePscGroup.FormatIE(CsgPscSplitArrayItem.CsgPscSplit, formatData, context);
                        formatData.EndIE();
                        string UtranFrequencyIndexArrayIndex = string.Empty;
                        if(CsgPscSplitArrayItem.UtranFrequencyIndexArray != null)
                        {
                            formatData.BeginArray("UtranFrequencyIndexArray", string.Empty);
                            foreach (byte UtranFrequencyIndexArrayItem in CsgPscSplitArrayItem.UtranFrequencyIndexArray)
                            {
                                UtranFrequencyIndexArrayIndex = string.Format("{0}", UtranFrequencyIndexArrayItem);
                                formatData.BeginArrayItem(UtranFrequencyIndexArrayIndex);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            {
                string UtranCsgDedicatedFrequenciesIndex = string.Empty;
                if(ie.UtranCsgDedicatedFrequencies != null)
                {
                    formatData.BeginArray("UtranCsgDedicatedFrequencies", string.Empty);
                    foreach (Messages.L3.Ie_3GCsgDescriptionStruct_9_1_54.UtranCsgDedicatedFrequenciesElement UtranCsgDedicatedFrequenciesItem in ie.UtranCsgDedicatedFrequencies)
                    {
                        formatData.BeginArrayItem(UtranCsgDedicatedFrequenciesIndex);
                        if(UtranCsgDedicatedFrequenciesItem.OptionalCsgFddUarfcn != null)
                        {
                            formatData.AddField("CsgFddUarfcn", UtranCsgDedicatedFrequenciesItem.OptionalCsgFddUarfcn);
                        }
                        if(UtranCsgDedicatedFrequenciesItem.OptionalCsgTddUarfcn != null)
                        {
                            formatData.AddField("CsgTddUarfcn", UtranCsgDedicatedFrequenciesItem.OptionalCsgTddUarfcn);
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this Messages.L3.Ie_3GCsgDescriptionStruct_9_1_54 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.Ie_3GCsgDescriptionStruct_9_1_54 ie)
        {
            return "3G CSG Description";
        }
    }
}
