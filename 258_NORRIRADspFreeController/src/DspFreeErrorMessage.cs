/*
 * Turns a DspFreeError code into display text through one static lookup, GetErrorMessage, which
 * callers invoke on the type itself because the private constructor allows no instances. Each
 * listed error case reads its message from the NORRIRA_RESOURCE string table, except
 * SamplePlayFail, whose text is a fixed literal. The class holds no state, so calls may come in
 * any order and from any thread.
 */
namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// DspFree error message class
    /// </summary>
    internal sealed class DspFreeErrorMessage
    {
        #region Internal Functions

        /// <summary>
        /// Error message.
        /// </summary>
        /// <param name="error">Error</param>
        /// <returns>Returns the error message</returns>
        internal static string GetErrorMessage(DspFreeError error)
        {
            // Stays empty when no case matches, since the switch has no default branch, so an
            // unlisted DspFreeError value returns string.Empty instead of throwing.
            string errorMessage = string.Empty;

            switch (error)
            {
                case DspFreeError.SampleStopFail:
                    errorMessage = NORRIRA_RESOURCE.ERROR_SAMPLESTOPFAIL;
                    break;

                case DspFreeError.NoError:
                    errorMessage = NORRIRA_RESOURCE.ERROR_NOERROR;
                    break;

                case DspFreeError.PairingNotReady:
                    errorMessage = NORRIRA_RESOURCE.ERROR_PAIRINGNOTREADY;
                    break;

                case DspFreeError.DuplicateChannel:
                    errorMessage = NORRIRA_RESOURCE.ERROR_DUPLICATECHANNEL;
                    break;

                case DspFreeError.DeviceFailure:
                    errorMessage = NORRIRA_RESOURCE.ERROR_DEVICEFAILURE;
                    break;

                case DspFreeError.UpdateSampleFail:
                    errorMessage = NORRIRA_RESOURCE.ERROR_UPDATESAMPLEFAIL;
                    break;

                case DspFreeError.PatternInfoFileIsCorrupted:
                    errorMessage = NORRIRA_RESOURCE.ERROR_PATTERNINFOFILEISCORRUPTED;
                    break;

                case DspFreeError.GetRecordSampleFail:
                    errorMessage = NORRIRA_RESOURCE.ERROR_GETRECORDSAMPLEFAIL;
                    break;
                // Timeout reads ERROR_CHANNELOPERATIONTIMEOUT, whose resource name differs from
                // the enum member name, so a search for the member name alone will not find this
                // entry.
                case DspFreeError.Timeout:
                    errorMessage = NORRIRA_RESOURCE.ERROR_CHANNELOPERATIONTIMEOUT;
                    break;

                case DspFreeError.VariousSampleRate:
                    errorMessage = NORRIRA_RESOURCE.ERROR_VARIOUSSAMPLERATE;
                    break;

                case DspFreeError.PreliminaryProcessFailure:
                    errorMessage = NORRIRA_RESOURCE.ERROR_PRELIMINARYPROCESSFAILURE;
                    break;

                case DspFreeError.PatternInfoFileNotExist:
                    errorMessage = NORRIRA_RESOURCE.ERROR_PATTERNINFOFILENOTEXIST;
                    break;

                case DspFreeError.FileInUse:
                    errorMessage = NORRIRA_RESOURCE.ERROR_FILEINUSE;
                    break;

                case DspFreeError.SampleNotExist:
                    errorMessage = NORRIRA_RESOURCE.ERROR_SAMPLENOTEXIST;
                    break;

                case DspFreeError.PesqProcessFail:
                    errorMessage = NORRIRA_RESOURCE.ERROR_PESQPROCESSFAIL;
                    break;

                // This message is compiled into the code instead of being read from
                // NORRIRA_RESOURCE, so changing the resource table leaves it unchanged.
                case DspFreeError.SamplePlayFail:
                    errorMessage = "Sample play has failed.";
                    break;
            }

            // NoError maps to its own resource entry, so callers should check the enum value, not
            // whether the returned text is empty, to detect success.
            return errorMessage;
        }

        #endregion

        #region Private Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DspFreeErrorMessage" /> class.
        /// </summary>
        private DspFreeErrorMessage()
        {
        }
        #endregion
    }
}
