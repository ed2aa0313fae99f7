using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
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
    public static class IeSysInfoTypeSB2_v860ext
    {
        /// <summary>
        /// Format the fields in the InformationElement.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB2_v860ext  ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalextSIBTypeInfoSchedulingInfo_List!=null)
            {
                formatData.BeginIE("extSIBTypeInfoSchedulingInfo-List", IeExtSIBTypeInfoSchedulingInfo_List2.GetValueText(ie.OptionalextSIBTypeInfoSchedulingInfo_List));
                ie.OptionalextSIBTypeInfoSchedulingInfo_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalextGANSS_SIBTypeInfoSchedulingInfoList!=null)
            {
                formatData.BeginIE("extGANSS-SIBTypeInfoSchedulingInfoList", IeExtGANSS_SIBTypeInfoSchedulingInfoList.GetValueText(ie.OptionalextGANSS_SIBTypeInfoSchedulingInfoList));
                ie.OptionalextGANSS_SIBTypeInfoSchedulingInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets a string with the value of the fields in the InformationElement.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB2_v860ext  ie)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.Append(String.Empty);
            return text.ToString();
        }

        /// <summary>
        /// Gets the name of the InformationElement.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoTypeSB2_v860ext  ie)
        {
            return "SysInfoTypeSB2_v860ext";
        }

    }

}
