namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The values of the non-serving E-RGCH and DTX bytes of the HSUPA EUL combined L1/MAC records
    /// (QualcommHsupaEulCombinedL1MacLogPacket.MacL1InfoElement.NS_RGCH/DTX) under the names the Qualcomm refinement (352)
    /// reads them with; they stood nowhere. Written from 352's caller; the numbers are guesses (relative grant hold 0,
    /// up 1, down 2; DTX 1).
    /// </summary>
    public static class HsupaEulCombinedL1MacLogPacket
    {
        public enum NsRGCH : byte
        {
            Hold = 0,
            Up = 1,
            Down = 2,
        }

        public enum DTX : byte
        {
            NoDtx = 0,
            DTX = 1,
        }
    }
}
