/*
 * Streaming player contract: Start takes a URL-bearing argument object plus Winsock hook
 * parameters and client, Stop ends it, and errors and timestamped state changes arrive through
 * callbacks.
 */
using System;
using NORRIRA.Business;


namespace NORRIRA.Equipment.Data.Streaming.StreamingClient
{
    public interface IStreamingClient
    {
        void Start(IStreamingClientStartArgs startArgs, WinsockHook.WinsockHookParameters winsockHookParameters, WinsockHook.IWinsockHookClient hookClient);

        void Stop();

        EventHandler<StreamingClientErrorArgs> OnError { get; set; }

        Action<HttpStreamingState, DataModel.UtcTime> OnStateChange { get; set; }

        bool IsRunning { get; }

        double StreamingDuration { get; }       
    }
}
