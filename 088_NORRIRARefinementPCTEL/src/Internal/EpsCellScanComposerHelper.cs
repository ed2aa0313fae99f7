/*
 * Copies wideband reference-signal measurements from a decoded PCTEL enhanced reference signal
 * block into an EpsCellScanDataItem. FillScanData first clears the four measurement values. It
 * then checks the optional wideband containers in a fixed order: plain, subband, RF-path and
 * RF-path subband, followed by the same four TD variants. It takes the first non-null container it
 * finds. The typed overloads reduce both block kinds to the same four raw fields, and the last
 * overload scales them into the item.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Refinement.Utility.EpsScanning;
using NORRIRA.Business;

namespace NORRIRA.Refinement.PCTEL.Internal
{
    static class EpsCellScanComposerHelper
    {
        /// <summary>
        /// The reference signal block itself is dereferenced without a check, so it must not be
        /// null.
        /// </summary>
        internal static void FillScanData(EpsCellScanDataItem scanData, IeEnhancedReferenceSignalDataBlock enhancedReferenceSignalDataBlock)
        {
            // Wideband rs values ------------------------------
            scanData.RsCinr = null;
            scanData.Rsrp = null;
            scanData.Rsrq = null;
            scanData.DelaySpread = null;

            // Only the first non-null container is used, and each return keeps later containers
            // from overriding it. If the chosen container's inner block is null, nothing is set
            // and the item keeps the nulls assigned above rather than stale values.
            if (enhancedReferenceSignalDataBlock.OptionalWIDEBAND_DB != null)
            {
                UpdateMeasurementValues(scanData, enhancedReferenceSignalDataBlock.OptionalWIDEBAND_DB.widebandDataBlock);
                return;
            }

            if (enhancedReferenceSignalDataBlock.OptionalWIDEBAND_SUBBAND_DB != null)
            {
                UpdateMeasurementValues(scanData, enhancedReferenceSignalDataBlock.OptionalWIDEBAND_SUBBAND_DB.widebandDataBlock);
                return;
            }

            if (enhancedReferenceSignalDataBlock.OptionalWIDEBAND_RFPATH_DB != null)
            {
                UpdateMeasurementValues(scanData, enhancedReferenceSignalDataBlock.OptionalWIDEBAND_RFPATH_DB.widebandDataBlock);
                return;
            }

            if (enhancedReferenceSignalDataBlock.OptionalWIDEBAND_RFPATH_SUBBAND_DB != null)
            {
                UpdateMeasurementValues(scanData, enhancedReferenceSignalDataBlock.OptionalWIDEBAND_RFPATH_SUBBAND_DB.widebandDataBlock);
                return;
            }

            // TD wideband rs values ------------------------------
            if (enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_DB != null)
            {
                // TD containers are consulted only when none of the four wideband containers above
                // is present.
                UpdateMeasurementValues(scanData, enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_DB.tdWidebandDataBlock);
                return;
            }

            if (enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_SUBBAND_DB != null)
            {
                UpdateMeasurementValues(scanData, enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_SUBBAND_DB.tdWidebandDataBlock);
                return;
            }

            if (enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_RFPATH_DB != null)
            {
                UpdateMeasurementValues(scanData, enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_RFPATH_DB.tdWidebandDataBlock);
                return;
            }

            if (enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB != null)
            {
                UpdateMeasurementValues(scanData, enhancedReferenceSignalDataBlock.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.tdWidebandDataBlock);
                return;
            }
        }

        /// <summary>
        /// A null inner block leaves the item untouched, so its fields stay null from FillScanData.
        /// </summary>
        private static void UpdateMeasurementValues(EpsCellScanDataItem scanData, IeWidebandDataBlock dataBlock)
        {
            if (dataBlock != null)
            {
                UpdateMeasurementValues(scanData, dataBlock.RS_CINR_x100, dataBlock.RS_RP_x100, dataBlock.RS_RQ_x100, dataBlock.DelaySpread);
            }
        }

        private static void UpdateMeasurementValues(EpsCellScanDataItem scanData, IeTdWidebandDataBlock dataBlock)
        {
            if (dataBlock != null)
            {
                UpdateMeasurementValues(scanData, dataBlock.RS_CINR_x100, dataBlock.RS_RP_x100, dataBlock.RS_RQ_x100, dataBlock.DelaySpread);                
            }
        }

        /// <summary>
        /// CINR, RSRP and RSRQ arrive in hundredths, so an rsrp of -9550 becomes -95.5 and an rsrq
        /// of -1025 becomes -10.25. Delay spread is copied without scaling.
        /// </summary>
        private static void UpdateMeasurementValues(EpsCellScanDataItem scanData, short cinr, short rsrp, short rsrq, ushort delaySpread)
        {
            scanData.RsCinr = cinr / 100.0;
            scanData.Rsrp = new EpsRsrp(rsrp / 100.0);
            scanData.Rsrq = new EpsRsrq(rsrq / 100.0);
            scanData.DelaySpread = delaySpread;
        }
    }
}
