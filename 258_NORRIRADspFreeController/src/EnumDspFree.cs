/*
 * Enumerations for the six channels, the master or slave role, mono or stereo audio and the PCM
 * format, each starting with None.
 */
using System.Net.Sockets;

using NORRIRA.Configuration;
using NORRIRA.Services;

namespace NORRIRA.DspFreeController
{
    public enum DspFreeChannelNumber
    {
        None, Channel1, Channel2, Channel3, Channel4, Channel5, Channel6
    };

    public enum DspFreeControlMode
    {
        None, Master, Slave
    };

    enum DspFreeAudioMode
    {
        None, Mono, Stereo
    };

    enum DspFreeAudioFormat
    {
        None, Pcm
    };
}
