using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.OnDeviceYouTube.Tables {
    using Messages = NORRIRA.Decoder.Messages.OnDeviceYouTube;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EndCauseTable {
        private static Dictionary<Messages.EndCause, String> table = new Dictionary<Messages.EndCause, String>() {
            {Messages.EndCause.UnspecifiedClientInitiatedShutdown, "Unspecified client-initiated shutdown"},
            {Messages.EndCause.Request, "Request"},
            {Messages.EndCause.Cancel, "Cancel"},
            {Messages.EndCause.Error, "Error"},
            {Messages.EndCause.Success, "Success"},
            {Messages.EndCause.ByeTimeout, "BYE timeout"},
            {Messages.EndCause.NoResponseFromServer, "No response from server"},
            {Messages.EndCause.MeasurementEnded, "Measurement ended"},
            {Messages.EndCause.CallUnstable, "Call unstable"},
            {Messages.EndCause.LostConnectionToTheServer, "Lost connection to the server"},
            {Messages.EndCause.ReceivedNonOkResponse, "Received non OK response"},
            {Messages.EndCause.ReceivedOkResponseWithContentLengthZero, "Received OK response with content length zero"},
            {Messages.EndCause.UnableToReadResponseStream, "Unable to read response stream"},
            {Messages.EndCause.UnableToReadParamFile, "Unable to read param file"},
            {Messages.EndCause.UnexpectedByeReceived, "Unexpected BYE received"},
            {Messages.EndCause.InvitationFailureReceived, "INVITE failure received"},
            {Messages.EndCause.ReplacedWithAnAlternateService, "Replaced with an alternate service"},
            {Messages.EndCause.DialogTagErrorOrIntendedForOtherDomain, "Dialog tag error or intended for other domain"},
            {Messages.EndCause.RinggingTimeout, "Ringing timout"},
            {Messages.EndCause.ForkedOfferErrorReceived, "Forked OFFER error received"},
            {Messages.EndCause.ForkedOfferFailureReceived, "Forked OFFER failure received"},
            {Messages.EndCause.YoutubeQualityTooLowError, "YouTube quality too low (480p or below) error"},
            {Messages.EndCause.NoReceptionError, "No reception error"},
            {Messages.EndCause.MediaPlayerBufferingTimeout, "Media player buffering timeout"},
            {Messages.EndCause.MediaPlayerBufferingTimeoutForLowSignalStrength, "Media player buffering timeout for low signal strength"},
            {Messages.EndCause.NoReceptionTimeout, "No reception timeout"},
            {Messages.EndCause.NoReceptionTimeoutForLowSignalStrength, "No reception timeout for low signal strength"},
            {Messages.EndCause.UnsupportedVideoURL, "Unsupported video URL"},
            {Messages.EndCause.FfmpegNotInstalled, "FFMPEG not installed"},
            {Messages.EndCause.UnableToCreateFFMPEGCommandForResolution, "Unable to create FFMPEG command for resolution"},
        };

        public static String Lookup(Messages.EndCause key) {
            String value = String.Empty;
            if (false == table.TryGetValue(key, out value)) {
                if (Enum.IsDefined(typeof(Messages.EndCause), key)) {
                    value = Enum.GetName(typeof(Messages.EndCause), key);
                }
                else {
                    value = "N/A";
                }
            }
            return value;
        }

    }

}
