namespace NORRIRA.Decoder.Framework
{
    /// <summary>
    /// The two values of a BOOLEAN that a decoder reads as one bit (False = 0, True = 1). 155's text formatters compare
    /// such a bit with these values; the enum stood nowhere and is written from them.
    /// </summary>
    public enum FalseTrue
    {
        False = 0,
        True = 1,
    }
}
