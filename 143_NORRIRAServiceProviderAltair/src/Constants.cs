namespace NORRIRA.Decoder.Messages.Altair.Constants
{
    /// <summary>
    /// The name the Altair module registers its detector, decoders and composer resolver under. It stood nowhere and
    /// is written from the module, its only user; the value "Altair" is a guess (any name of its own serves).
    /// </summary>
    public static class Constants
    {
        public const string MessageApplicationIdentifier_Altair = "Altair";
    }
}
