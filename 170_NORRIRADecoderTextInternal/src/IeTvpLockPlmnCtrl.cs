using System.CodeDom.Compiler;
using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Text.Internal
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpLockPlmnCtrl 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTvpLockPlmnCtrl ie, FormatData formatData, TextDecoderContext context)
        {
            String modeText = String.Empty;
            if (ie.mode == 0)
            {
                modeText = "Always lock";
            }
            else
            {
                modeText = "Only until first success";
            }
            formatData.AddField("Mode", modeText);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTvpLockPlmnCtrl ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTvpLockPlmnCtrl ie)
        {
            return "LockPlmnCtrl";
        }
    }
}
