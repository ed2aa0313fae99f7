namespace NORRIRA.Decoder.Messages.Rendalor.Utility
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    public static class UarfcnFromDownlinkFrequency
    {
        /// <summary>
        /// This list represents the paired bands that are searched, and must be in this order!
        /// </summary>
        private static List<PairedBand> possibleBands8780;

        public static Uarfcn GetUarfcn8780(Frequency frequency)
        {
            // Stays InvalidValue when no listed band covers the frequency.
            Uarfcn uarfcn = Uarfcn.InvalidValue;

            // The first band whose downlink range includes the frequency wins, so list order
            // decides where band ranges overlap.
            foreach (PairedBand band in possibleBands8780)
            {
                if (band.DownlinkFrequencyRange.IsIncluded(frequency))
                {
                    uarfcn = Wcdma.GetDownlinkUarfcnFromFrequency(frequency, band);

                    break;
                }
            }

            return uarfcn;
        }

        /// <summary>
        /// FOR 8780 Standard the order of priority of bands is Band I, Band XI, Band III, Band V
        /// </summary>
        static UarfcnFromDownlinkFrequency()
        {
            // The static constructor fills the list before the first call to GetUarfcn8780.
            List<PairedBand> list = new List<PairedBand>();

            list.Add(Wcdma.BandI);
            list.Add(Wcdma.BandXI);
            list.Add(Wcdma.BandIII);
            list.Add(Wcdma.BandV);

            possibleBands8780 = list;
        }
    }
}
