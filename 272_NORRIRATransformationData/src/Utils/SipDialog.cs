namespace NORRIRA.Transformation.Data.Utils
{
    internal class SipDialog
    {
        // Written from its caller (SipCall.TryAddDialog), as 311's SipDialog holds it.
        internal SipDialog(string from, string to)
        {
            From = from;
            To = to;
        }

        internal string From { get; private set; }

        internal string To { get; private set; }
    }
}
