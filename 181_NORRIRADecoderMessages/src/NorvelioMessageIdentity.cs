namespace NORRIRA.Decoder.Messages.Norvelio
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The Norvelio (Datang) messages' identities that the part casts to a message identity (written: it stood nowhere;
    /// the BCCH-BCH message takes the identity that 214 holds for it).
    /// </summary>
    public enum NorvelioMessageIdentity
    {
        BcchBchMessage = MessageIdentity.DatangBcchBchMessage,
    }
}
