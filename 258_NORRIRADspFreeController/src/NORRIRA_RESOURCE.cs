namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// The controller's texts, read by DspFreeErrorMessage and DspFreeCommon. The original texts are not known;
    /// these are written from the member names and the DspFreeError comments.
    /// </summary>
    internal static class NORRIRA_RESOURCE
    {
        internal const string ERROR_NOERROR = "No error.";
        internal const string ERROR_PAIRINGNOTREADY = "Pairing is not ready.";
        internal const string ERROR_DUPLICATECHANNEL = "Duplicate channel name.";
        internal const string ERROR_UPDATESAMPLEFAIL = "Sample update has failed.";
        internal const string ERROR_SAMPLENOTEXIST = "Sample does not exist.";
        internal const string ERROR_SAMPLESTOPFAIL = "Unable to stop playing or recording.";
        internal const string ERROR_GETRECORDSAMPLEFAIL = "Getting the recorded sample has failed.";
        internal const string ERROR_CHANNELOPERATIONTIMEOUT = "Channel operation has timed out.";
        internal const string ERROR_VARIOUSSAMPLERATE = "Samples have various sample rates.";
        internal const string ERROR_PRELIMINARYPROCESSFAILURE = "Failure in the preliminary processing.";
        internal const string ERROR_PATTERNINFOFILENOTEXIST = "Pattern information file does not exist.";
        internal const string ERROR_PATTERNINFOFILEISCORRUPTED = "Pattern information file is corrupted.";
        internal const string ERROR_DEVICEFAILURE = "Device failure.";
        internal const string ERROR_FILEINUSE = "File is in use.";
        internal const string ERROR_PESQPROCESSFAIL = "PESQ process has failed.";

        /// <summary>Format of the PESQ reference path; {0} is the audio references folder.</summary>
        internal const string PESQREFERENCEPATHHEAD = @"{0}\";
    }
}
