/*
 * Extension method that turns an AudioCodecType into a display label by looking it up in a fixed
 * static table, returning an empty string for any value the table lacks.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Business
{
  public static class ExtendsAudioCodecTypeValue
  {
    /// <summary>
    /// One label per enum member; a member added to AudioCodecType without an entry here makes
    /// StringValue return an empty string for it.
    /// </summary>
    private static readonly Dictionary<AudioCodecType, string> AudioCodecTypeValueStrings = new Dictionary<AudioCodecType, string>
    {
      { AudioCodecType.Unknown, "Unknown" },
      { AudioCodecType.Amr, "AMR-NB" },
      { AudioCodecType.AmrWB, "AMR-WB" },
      { AudioCodecType.AmrWBPlus, "AMR-WB+" },
      { AudioCodecType.Aac, "Obsolete - replace by MP4L4AAC" },
      { AudioCodecType.MPEGL1, "MPEG Level 1" },
      { AudioCodecType.MPEGL2, "MPEG Level 2" },
      { AudioCodecType.MPEGL3, "MP3" },
      { AudioCodecType.MPEG2AAC, "MPEG-2 AAC" },
      { AudioCodecType.MPEG4AAC, "MPEG-4 AAC" },
      { AudioCodecType.MPEG4LDAAC, "MPEG-4 LD-AAC" },
      { AudioCodecType.MPEG4HEAAC, "MPEG-4 HE-AAC" },
      { AudioCodecType.Gsm, "GSM Full Rate" },
      { AudioCodecType.GsmEfr, "GSM-EFR" },
      { AudioCodecType.G711uLaw, "G711 Mu-law" },
      { AudioCodecType.G711aLaw, "G711 A-law" },
      { AudioCodecType.Vorbis, "Ogg Vorbis" },
      { AudioCodecType.Max, "Max - internal NORRIRA usage"},
      { AudioCodecType.SDPPktLoopback, "SDP Packing Loopback"},
      { AudioCodecType.User1, "User defined 1" },
      { AudioCodecType.User2, "User defined 2" },
      { AudioCodecType.User3, "User defined 3" },
      { AudioCodecType.User4, "User defined 4" },
      { AudioCodecType.AC3, "AC3" }
    };


    public static string StringValue(this AudioCodecType value)
    {
      string result;
      // On a miss TryGetValue leaves result null, and the ?? turns that into String.Empty, so
      // callers never receive null.
      AudioCodecTypeValueStrings.TryGetValue(value, out result);
      return result ?? String.Empty;
    }
  }
}
