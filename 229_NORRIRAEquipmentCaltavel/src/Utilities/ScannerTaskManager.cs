using NORRIRA.Business;
using NORRIRA.Equipment.Caltavel.Messages;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Caltavel.Utilities
{
    internal class ScannerTaskManager
    {
        #region Implementation
        static volatile byte m_taskNumber;
        #endregion

        #region Private Construction
        /// <summary>
        /// Creates a new instance of the ScannerTaskManager.
        /// </summary>
        private ScannerTaskManager()
        {
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Returns the next vacant task number
        /// </summary>
        public static byte GetVacantTaskNumber()
        {
            if (m_taskNumber > 127)
                Reset();
            m_taskNumber++;
            return m_taskNumber;
        }

        public static void Reset()
        {
            m_taskNumber = 0;
        }

        /// <summary>
        /// Calculates the PN Scan  Message length based on the number of channels selected.
        /// This is intended to be used by the Sensor controller before sending PN Scan Requests.
        /// </summary>
        public static ushort CalculatePnScanMessageLength( PilotScanSettings settings )
        {
            BandCollection bands = settings.SelectedBands;
            BandChannelCollection channels = settings.SelectedBandChannels;
            ushort totalChannels = 0;
            foreach ( Band band in bands )
            {
                foreach ( BandChannel channel in channels )
                {
                    if ( band.Channels.Find( channel ) != null )
                        totalChannels++;
                }
            }
            return ( ushort )(totalChannels * CdmaPnScanRequest.SizeOf);
        }

        /// <summary>
        /// Calculates the LTE Cell ID Scan  Message length based on the number of channels selected.
        /// This is intended to be used by the Sensor controller before sending LTE Cell ID Scan Requests.
        /// </summary>
        public static ushort CalculateLteCellIdScanMessageLength( SignalScanSettings settings )
        {
            ushort totalChannels = 0;
            BandCollection bands = settings.SelectedBands;
            BandChannelCollection channels = settings.SelectedBandChannels;

            foreach ( Band band in bands )
            {
                foreach ( BandChannel channel in channels )
                {
                    if ( band.Channels.Find( channel ) != null )
                        totalChannels++;
                }
            }
            return ( ushort )(totalChannels * LteCellIdScanRequest.SizeOf);
        }

        /// <summary>
        /// Checks for a reasonable number of data points 
        /// </summary>
        public static bool ReasonableNumberOfScanPoints( SpectrumScanSettings settings )
        {
            const long maxNumberOfPoints = 2001;
            long range;
            long numberOfPoints;
            const long maxRangeAllowed = 60000000L;

            if ( settings.StopFrequency.Hertz != null && settings.StartFrequency.Hertz != null )
                range = settings.StopFrequency.Hertz.Value - settings.StartFrequency.Hertz.Value;
            else
                range = 0;


            if ( range >= maxRangeAllowed )
                return false;
            if ( settings.ResolutionBandwidths.SelectedItem.Hertz == null )
                return false;
            else
                numberOfPoints = range / (settings.ResolutionBandwidths.SelectedItem.Hertz.Value + 1);

            if ( numberOfPoints < maxNumberOfPoints )
                return true;
            else
                return false;
        }
        #endregion
    }
}
