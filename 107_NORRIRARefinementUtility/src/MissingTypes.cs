// Written for the build: types this part's files use that stood nowhere, with the members their callers use.
namespace NORRIRA.Refinement.Utility
{
    using NORRIRA.Business;

    /// <summary>Formats a value as text (DebugInformationHelper.GetPropertyNameValue).</summary>
    public delegate string ValueFormatter<T>(T value);

    /// <summary>One downlink block of a GSM TCH or AMR block vector, as the BER, DTX and C/I composers read it.</summary>
    public interface IGsmBlockDownlinkItem
    {
        bool MeasuredBlock { get; }

        bool SentRadioBlock { get; }

        bool SentSpeechBlock { get; }

        bool BadFrameIndicator { get; }

        byte BitErrors { get; }

        bool IsSubBlock { get; }

        GsmBlockInterleavingType InterleavingType { get; }
    }

    /// <summary>The downlink block vector of a GSM TCH or AMR channel (GsmTchBlockDownlinkVectorValue, GsmAmrBlockDownlinkVectorValue).</summary>
    public interface IGsmBlockDownlinkVector
    {
        int Count { get; }

        bool IsFullRate { get; }

        IGsmBlockDownlinkItem Get(int index);

        int GetNumberOfBitsInBlock(GsmChannelModeValue? channelModeValue, int index);
    }

    /// <summary>The other half of WcdmaDtxTfciToSpeechType: its constructor and the CTFC digit list it counts with.</summary>
    public partial class WcdmaDtxTfciToSpeechType
    {
        public WcdmaDtxTfciToSpeechType()
        {
            m_transportChannels = new System.Collections.Generic.List<WcdmaDtxTfciToSpeechTypeTransportChannel>();
            m_allowedCtfcSet = new System.Collections.Generic.HashSet<int>();
            m_ctfc2TfciMap = new System.Collections.Generic.Dictionary<int, int>();
            m_tfci2SpeechTypeMap = new System.Collections.Generic.Dictionary<int, AmrCodecValue>();
        }

        /// <summary>The transport format indicator of each transport channel: one digit per channel.</summary>
        private class CtfcDigits : System.Collections.Generic.List<int>
        {
        }
    }
}
