using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.Services;

namespace NORRIRA.Equipment.OnDevice.Messages.Converters
{
    /// <summary>
    /// Audio codec converter.
    /// </summary>
    internal static class AudioCodec
    {
        /// <summary>
        /// Voip codes valid for unilog messages.
        /// </summary>
        private static List<VoipCodecs> validAudioCodecs;
        
        /// <summary>
        /// Initializes static members of the <see cref="AudioCodec"/> class.
        /// </summary>
        static AudioCodec()
        {
            List<VoipCodecs> validAudioCodecs = new List<VoipCodecs>();
            validAudioCodecs.Add(VoipCodecs.Limtone);
            validAudioCodecs.Add(VoipCodecs.Gsm_efr);
            validAudioCodecs.Add(VoipCodecs.Amr_nb);
            validAudioCodecs.Add(VoipCodecs.Gsm_fr);
            validAudioCodecs.Add(VoipCodecs.Gsm_hr);
            validAudioCodecs.Add(VoipCodecs.Amr_wb);

            AudioCodec.validAudioCodecs = validAudioCodecs;
        }
        
        /// <summary>
        /// Converts the on device audio codec to a Codec.
        /// </summary>
        /// <param name="codec">VoIP codec.</param>
        /// <returns>The onDevice audio codec representation.</returns>
        internal static Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec ToOnDeviceAudioCodec(VoipCodecs codec)
        {
            Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec audioCodec = 0;
            switch (codec) {
                case VoipCodecs.Limtone:
                    audioCodec = Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.Limtone;
                    break;
                case VoipCodecs.Gsm_fr:
                    audioCodec = Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.GsmFr;
                    break;
                case VoipCodecs.Gsm_hr:
                    audioCodec = Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.GsmHr;
                    break;
                case VoipCodecs.Gsm_efr:
                    audioCodec = Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.GsmEfr;
                    break;
                case VoipCodecs.Amr_nb:
                    audioCodec = Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.AmrNb;
                    break;
                case VoipCodecs.Amr_wb:
                    audioCodec = Decoder.Messages.OnDeviceCommon.OnDeviceAudioCodec.AmrWb;
                    break;
                default:
                    Tracer.Write(TraceCategory.OnDevice, TraceEventType.Error, "Error in converting the audio codec '{0}' to on device audio codec.", new object[] { codec.ToString() });
                    break;
            }
            return audioCodec;
        }

        /// <summary>
        /// Determines whether the specified VoIP codec is valid.
        /// </summary>
        /// <param name="codec">The VoIP codec.</param>
        /// <returns>Returns true if the VoIP codec is valid.</returns>
        internal static bool IsValid(VoipCodecs codec)
        {
            return AudioCodec.validAudioCodecs.Contains(codec);
        }
    }
}
