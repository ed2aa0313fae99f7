namespace NORRIRA.Transformation.Data.Utils
{
    internal class SipDialog
    {
        internal string From { get; private set; }

        internal string To { get; private set; }
    }
}
