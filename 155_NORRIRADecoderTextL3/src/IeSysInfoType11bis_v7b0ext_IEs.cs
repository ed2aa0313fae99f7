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
    public static class IeSysInfoType11bis_v7b0ext_IEs
    {
        /// <summary>
        /// Format the fields in the InformationElement.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis_v7b0ext_IEs  ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalnewInterFreqCellList!=null)
            {
                formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellList_v7b0ext.GetValueText(ie.OptionalnewInterFreqCellList));
                ie.OptionalnewInterFreqCellList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets a string with the value of the fields in the InformationElement.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis_v7b0ext_IEs  ie)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.Append(String.Empty);
            return text.ToString();
        }

        /// <summary>
        /// Gets the name of the InformationElement.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis_v7b0ext_IEs  ie)
        {
            return "SysInfoType11bis_v7b0ext_IEs";
        }

    }

}
