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
    public static class IeSysInfoType3_v590ext
    {
        /// <summary>
        /// Format the fields in the InformationElement.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v590ext  ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcellSelectReselectInfo_v590ext!=null)
            {
                formatData.BeginIE("cellSelectReselectInfo-v590ext", IeCellSelectReselectInfo_v590ext.GetValueText(ie.OptionalcellSelectReselectInfo_v590ext));
                ie.OptionalcellSelectReselectInfo_v590ext.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets a string with the value of the fields in the InformationElement.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v590ext  ie)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.Append(String.Empty);
            return text.ToString();
        }

        /// <summary>
        /// Gets the name of the InformationElement.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v590ext  ie)
        {
            return "SysInfoType3_v590ext";
        }

    }

}
