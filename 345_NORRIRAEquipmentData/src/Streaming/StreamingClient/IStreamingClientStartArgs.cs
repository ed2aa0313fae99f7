/*
 * Arguments for starting a streaming client; only the stream URL.
 */
using System;


namespace NORRIRA.Equipment.Data.Streaming.StreamingClient
{
    public interface IStreamingClientStartArgs
    {
        Uri Url { get; } 
    }
}
