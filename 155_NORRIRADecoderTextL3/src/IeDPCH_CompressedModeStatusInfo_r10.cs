using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using TransmissionMode = System.Int32;

    /// <summary/>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDPCH_CompressedModeStatusInfo_r10
    {
        /// <summary>
        /// Format the fields in the InformationElement.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeStatusInfo_r10  ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("tgps-Reconfiguration-CFN", IeTGPS_Reconfiguration_CFN.GetValueText(ie.tgps_Reconfiguration_CFN));
            ie.tgps_Reconfiguration_CFN.FormatIE(formatData, context);
            formatData.EndIE();
            System.String _sequence_1_item;
            _sequence_1_item = string.Empty;
            if (ie._sequence_1!=null)
            {
                formatData.BeginArray("tgp-SequenceShortList", string.Empty);
                foreach (var _item0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(_sequence_1_item);
                    _item0.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets a string with the value of the fields in the InformationElement.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeStatusInfo_r10  ie)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.Append(String.Empty);
            return text.ToString();
        }

        /// <summary>
        /// Gets the name of the InformationElement.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeStatusInfo_r10  ie)
        {
            return "DPCH_CompressedModeStatusInfo_r10";
        }

    }

}
