using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class MTVOperationEventTable
{
    private static Dictionary<uint, string> table;
    
    public static string Lookup(uint key)
    {
        string value = string.Empty;
        
        if ((table.TryGetValue(key, out value) == false))
        {
            value = "<unlabelled>";
        }
        
        return value;
    }
    
    static MTVOperationEventTable()
    {
        Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
        dictionary.Add(0, "Success");
        dictionary.Add(1, "FreezeImageFadeOutSet");
        dictionary.Add(2, "FreezeImageFadeOutExpired");
        dictionary.Add(3, "SystemTimeSettingStart");
        dictionary.Add(4, "SystemTimeSettingFinish");
        dictionary.Add(5, "ZappingStart");
        dictionary.Add(6, "ZappingFinish");
        dictionary.Add(7, "UpdatingServiceList");
        dictionary.Add(8, "GettingSitInfo");
        dictionary.Add(9, "GettingPid");
        dictionary.Add(10, "ParseSIT");
        dictionary.Add(11, "ParsePMT");
        dictionary.Add(12, "RestrictCheck");
        dictionary.Add(13, "EmmUpdapteCheck");
        dictionary.Add(14, "AudioStart");
        dictionary.Add(15, "OutputModeChange");
        dictionary.Add(16, "VideoStart");
        dictionary.Add(17, "ResetStart");
        dictionary.Add(18, "InitSTC");
        dictionary.Add(19, "StartDescramble");
        dictionary.Add(20, "CasCheck");
        dictionary.Add(21, "RequestAudioDecoderStop");
        dictionary.Add(22, "FreezeImageFadeOutReset");
        dictionary.Add(23, "TSTVResetStart");
        dictionary.Add(24, "TSTVResetFinish");
        dictionary.Add(25, "VideoFadeOutReset");
        dictionary.Add(26, "VideoFadeOutStart");
        dictionary.Add(27, "VideoSAUChange");
        dictionary.Add(28, "VideoSAUReset");
        dictionary.Add(29, "AudioSAUChange");
        dictionary.Add(30, "AudioSAUReset");
        dictionary.Add(31, "LookAheadRecordingStart");
        dictionary.Add(32, "LookAheadRecordingEnd");
        dictionary.Add(33, "ZoomStart");
        table = dictionary;
    }
}

}
