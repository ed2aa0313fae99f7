// Written (guesses): the AT texts and trace messages ForcedRadioAccessTechnologyComposer reads; they stood nowhere.
// "OK" is the standard AT final result code; the RAT preference command and its separator are not known and are
// written from how the composer parses the command ("<prefix>...=<rat>", rat 1-3 locks a technology).

namespace NORRIRA.Refinement.Shared
{
    internal static class CommonData
    {
        internal const string atCompletionCodeOK = "OK";
        internal const string atPrefCmd = "AT*ERAT"; // guess
        internal const string atRat = "=";
    }

    internal static class ComposerDllStringTable
    {
        // {0} the AT command, {1} the exception message.
        internal const string ID_SP_7058_UNABLE_TO_PARSE_THE_AT_COMMAND_SRING_ARGUMENT_EXCEPTION = "Unable to parse the AT command string '{0}': {1}";
        internal const string ID_SP_7063_UNABLE_TO_PARSE_THE_AT_COMMAND_TO_INTEGER_MESSAGE = "Unable to parse the AT command '{0}' to an integer: {1}";
        internal const string ID_SP_7064_UNABLE_TO_PARSE_THE_AT_COMMAND_SRING_OVERFLOW_EXCEPTION = "Unable to parse the AT command string '{0}' (overflow): {1}";
    }
}
