using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IePhyChannelHsPDSCH_DLDescription
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyChannelHsPDSCH_DLDescription
    {
        public static void FormatIE(this Messages.BraneNia.IePhyChannelHsPDSCH_DLDescription ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalQAMEnabled64.HasValue)
            {
                    string QAMSetting = string.Empty;

                    if (ie.OptionalQAMEnabled64.GetValueOrDefault() != 0)
                    {
                        QAMSetting = @"QPSK/16QAM/64QAM";
                    }
                    else
                    {
                        QAMSetting = @"QPSK/16QAM";
                    }

                    formatData.AddField(@"HARQJointConfig", QAMSetting);
            }
            if (null != ie.Optionalempty)
            {
                formatData.BeginIE(@"empty", IeDummyIE.GetValueText(ie.Optionalempty));
                    IeDummyIE.FormatIE(ie.Optionalempty, formatData, context);
                formatData.EndIE();
            } //  if (null != ie.Optionalempty)
        }

        public static string GetValueText(this Messages.BraneNia.IePhyChannelHsPDSCH_DLDescription ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IePhyChannelHsPDSCH_DLDescription ie)
        {
            return @"PhyChannelHsPDSCH_DLDescription";
        }
    }
}
