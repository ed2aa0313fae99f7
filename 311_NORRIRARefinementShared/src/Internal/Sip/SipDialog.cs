/*
 * Holds the from and to values that identify one dialog within a call.
 */
namespace NORRIRA.Refinement.Shared.Internal.Sip
{
    internal class SipDialog
    {
        internal SipDialog(string from, string to)
        {
            From = from;
            To = to;
        }

        internal string From { get; private set; }

        internal string To { get; private set; }
    }
}
