/*
 * Gives each streaming state a fixed text label through a switch, called as an extension method on
 * the state value. The labels are string literals written in each case, not produced by ToString,
 * so renaming an enum member leaves its label unchanged until this switch is edited.
 */
namespace NORRIRA.Business
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Extensions for HttpStreamingState enum values.
    /// </summary>
    public static class ExtendsHttpStreamingState
    {
        /// <summary>
        /// Return description of the value.
        /// </summary>
        /// <param name="streamingState">Streaming state value</param>
        /// <returns>The description of the value.</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase", Justification = "We need to have lowercase values.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "The switch statement requires such a complexity.")]
        public static string GetDescription(this HttpStreamingState streamingState)
        {
            // Starts empty so that None, which breaks without setting a label, and any value not
            // listed below both return an empty string.
            string description = string.Empty;
            // Each case sets description and breaks, so the order of the cases does not affect the
            // result.
            switch (streamingState)
            {
                case HttpStreamingState.PlayerTransferStart:
                    description = "PlayerTransferStart";
                    break;
                case HttpStreamingState.VideoRequest:
                    description = "VideoRequest";
                    break;
                // None is listed on its own so that it keeps the empty string set above.
                case HttpStreamingState.None:
                    break;
                case HttpStreamingState.VideoTransferStart:
                    description = "VideoTransferStart";
                    break;
                case HttpStreamingState.PlayerRequest:
                    description = "PlayerRequest";
                    break;
                case HttpStreamingState.VideoTransferEnd:
                    description = "VideoTransferEnd";
                    break;
                case HttpStreamingState.VideoPlayStart:
                    description = "VideoPlayStart";
                    break;
                case HttpStreamingState.VideoRebuffering:
                    description = "VideoRebuffering";
                    break;
                case HttpStreamingState.VideoRebufferingStop:
                    description = "VideoPlayStart";
                    break;
                case HttpStreamingState.Done:
                    description = "Done";
                    break;
                case HttpStreamingState.PlayerTransferEnd:
                    description = "PlayerTransferEnd";
                    break;                
            }

            // A value cast from an undefined integer matches no case and also returns the empty
            // string.
            return description;
        }
    }
}
