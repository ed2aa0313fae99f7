/*
 * Declares speech codec control: one list of supported codecs, one of the current codecs, and a
 * setter that takes a collection of codecs and returns a bool.
 */
using System.Collections.Generic;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("SpeechCodecControlName", typeof(Resources))]
    public interface ISpeechCodecControl : IAddition
    {
        IEnumerable<SpeechCodecControlType> SpeechCodecSupported { get; }

        IEnumerable<SpeechCodecControlType> CurrentSpeechCodecs { get; }

        bool SetSpeechCodecs(IEnumerable<SpeechCodecControlType> codecs);
    }
}
