using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IeQualcommPilotSetsContents 
/// DataModel specification mapped to 'IeQualcommPilotSetsContents'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommPilotSetsContents
    {
        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPilotSetsContents.
        /// DataModel specification mapped to 'IeQualcommPilotSetsContents'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPilotSetsContents ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalPADDING1 != null)
            {
                formatData.AddField("Padding byte:", ie.OptionalPADDING1.spare);
            }
            formatData.AddField("Pilot inc:", ie.PILOT_INC);
            formatData.AddField("Active:", ie.ACTIVE_CNT);
            formatData.AddField("Candidate:", ie.CANDIDATE_CNT);
            formatData.AddField("Neighbor:", ie.NEIGHBOR_CNT);
            

            string arrayDataItemName;
            if(ie.OptionalActivePilots != null)
            {
                formatData.BeginArray("ActivePilots:", string.Empty);
                foreach(var item in ie.OptionalActivePilots)
                {
                    arrayDataItemName = string.Empty;
                    formatData.BeginArrayItem(arrayDataItemName);
                    IePilotSetsEx.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            if(ie.OptionalCandidatePilots != null)
            {
                formatData.BeginArray("CandidatePilots:", string.Empty);
                foreach(var item in ie.OptionalCandidatePilots)
                {
                    arrayDataItemName = string.Empty;
                    formatData.BeginArrayItem(arrayDataItemName);
                    IePilotSetsEx.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            if(ie.OptionalNeighborPilots != null)
            {
                formatData.BeginArray("NeighborPilots:", string.Empty);
                foreach(var item in ie.OptionalNeighborPilots)
                {
                    arrayDataItemName = string.Empty;
                    formatData.BeginArrayItem(arrayDataItemName);
                    IePilotSetsEx.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPilotSetsContents.
        /// DataModel specification mapped to 'IeQualcommPilotSetsContents'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPilotSetsContents ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IeQualcommPilotSetsContents'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPilotSetsContents ie)
        {
            return "IeQualcommPilotSetsContents";
        }
    }
}
