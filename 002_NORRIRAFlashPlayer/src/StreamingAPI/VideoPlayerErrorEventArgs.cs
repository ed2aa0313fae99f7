/*
 * Carries one error text, fixed at construction, from the streaming API to the subscribers of
 * VideoPlayerError.
 */
using System;

namespace NORRIRAFlashPlayer.StreamingAPI
{
    public class VideoPlayerErrorEventArgs : EventArgs
    {
        private readonly string errorMessage;

        public VideoPlayerErrorEventArgs(string errorMessage)
        {
            this.errorMessage = errorMessage;
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
        }
    }
}
