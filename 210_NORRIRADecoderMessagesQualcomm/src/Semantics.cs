// Written: the semantics IePucchConfiguration's range checks name the range of a value by (the enum's member of the
// first value out of range); it stood nowhere. Only the values the file uses; member names a guess.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class Semantics
    {
        internal enum Reserved
        {
            From3 = 3,
            From99 = 99,
        }
    }
}
