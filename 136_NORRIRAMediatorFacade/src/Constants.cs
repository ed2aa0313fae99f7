namespace NORRIRA.Mediator.Facade
{
    /// <summary>
    /// The texts of the mediator's exceptions.
    /// </summary>
    internal static class Constants
    {
        /// <summary>The message of a mediator exception with only a code: {0} is the code.</summary>
        internal const string NORRIRA_E_JWW = "Mediator error {0}.";

        /// <summary>The message of a mediator exception with a code and a text: {0} is the code, {1} the text.</summary>
        internal const string NORRIRA_E_JWZ = "Mediator error {0}: {1}";

        /// <summary>The message when no preferred mediator provider is given.</summary>
        internal const string MEDIATOR_EXCEPTION_10 = "A preferred mediator provider other than None is required.";

        /// <summary>The message when the mediator could not be initialized.</summary>
        internal const string MEDIATOR_EXCEPTION_INIT = "The mediator could not be initialized.";
    }
}
