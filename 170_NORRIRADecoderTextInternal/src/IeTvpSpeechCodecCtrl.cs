using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Internal
{
    using NORRIRA.Decoder.Messages.Internal;

    
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeTvpSpeechCodecCtrl
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTvpSpeechCodecCtrl ie, FormatData formatData, TextDecoderContext context)
    {
        string mode=string.Empty;
        if(ie.mode==0)
        {
            mode = "0_DENY_USE_OF_SPEECH_CODEC";
        }
        else
        {
            mode = "1_ALLOW_USE_OF_SPEECH_CODEC";
        }
        formatData.AddField("mode", mode);
        formatData.AddField("codec", ie.codec);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTvpSpeechCodecCtrl ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTvpSpeechCodecCtrl ie)
    {
        return "Speech Version ID";
    }
}
}
