namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Shared E-DCH TTI conversion logic.
    /// </summary>
    internal static class EdchTtiHelper
    {
        /// <summary>
        /// Converts the E_DCH_TTI enum value to milliseconds.
        /// </summary>
        internal static byte ConvertEdchTtiToMilliseconds(this E_DCH_TTI tti)
        {
            switch (tti)
            {
                case E_DCH_TTI.tti2:
                    return 2;
                case E_DCH_TTI.tti10:
                    return 10;
                default:
                    // Any other member returns its underlying enum number cast to byte.
                    return (byte)tti;
            }
        }
    }
}
