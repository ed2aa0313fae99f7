namespace NORRIRA.DecoderHelper
{
    /// <summary>
    /// The message identifier that the decoder helper hands out; MessageIdentifierImpl is its one
    /// instance. In the shipped assembly it was the C++/CLI class that native decoders called; the
    /// callers here call no member of it.
    /// </summary>
    public abstract class MessageIdentifier
    {
    }
}
