using System;

namespace NORRIRAFlashPlayer.StreamingAPI
{
    /// <summary>
    /// A player wrapper the form drives: load, play, stop, playback quality and duration, with the
    /// player's state, quality and error events. Written from its callers (FlashPlayerForm) and its one
    /// implementation (YouTubeStreamingApi); it stood nowhere.
    /// </summary>
    public interface IStreamingApi : IDisposable
    {
        event EventHandler VideoPlayerStateChange;

        event EventHandler PlaybackQualityChange;

        event EventHandler<VideoPlayerErrorEventArgs> VideoPlayerError;

        VideoPlayerState VideoPlayerState { get; }

        void LoadVideo(string url);

        void PlayVideo();

        void StopVideo();

        double GetDuration();

        VideoPlayBackQuality GetPlaybackQuality();

        void SetPlaybackQuality(VideoPlayBackQuality playBackQuality);
    }
}
