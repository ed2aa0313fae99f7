// Written: the values of SystemInformationBlockType1's cellBarred ENUMERATED {barred, notBarred} (3GPP TS 36.331),
// which the message holds as its byte and 311's EpsCellBarredComposer compares with CellBarred.barred; it stood nowhere.
namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class CellBarred
    {
        public const byte barred = 0;
        public const byte notBarred = 1;
    }
}
