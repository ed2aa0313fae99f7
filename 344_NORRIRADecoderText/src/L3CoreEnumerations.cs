namespace NORRIRA.Decoder.Text.Norvelio
{
    using NORRIRA.Decoder.Messages.Norvelio;

    /// <summary>
    /// The field labels that the Norvelio access indication's formatter looks up (written: it stood nowhere); the same
    /// labels as 181's message directory gives.
    /// </summary>
    public static class L3CoreEnumerations
    {
        public static string GetMsgNameLocInfo(MsgName name)
        {
            return NorvelioSharedNorvelioDirectory.GetMsgNameLoc(name);
        }
    }
}
