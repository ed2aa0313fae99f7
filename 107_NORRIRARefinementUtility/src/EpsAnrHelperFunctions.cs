/*
 * Null-tolerant accessors that walk decoded LTE RRC messages. From a connection reconfiguration
 * they reach the measurement configuration and its lists of measurement objects and ids to add or
 * remove. From a measurement report they reach the measurement id and the first neighbour-cell
 * result for each radio technology. The reconfiguration accessors all start from GetMeasConfig,
 * which in turn uses GetRrcConnectionReconfiguration and GetC1. The four result accessors share
 * GetMeasResults. When an optional level is absent they return null rather than an empty sequence,
 * so callers must null-check.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Refinement.Utility
{
    public static class EpsAnrHelperFunctions
    {
        /// <summary>
        /// Returns null when the message has no c1 choice or no r8 reconfiguration body; measConfig
        /// itself may also be null.
        /// </summary>
        public static IeMeasConfig GetMeasConfig(EpsRrcConnectionReconfiguration msg)
        {
            var reconfiguration = GetRrcConnectionReconfiguration(msg);
            if (reconfiguration == null)
                return null;

            return reconfiguration.OptionalmeasConfig;
        }

        public static IEnumerable<IeMeasObjectToAddMod> GetMeasObjectsToAdd(EpsRrcConnectionReconfiguration msg)
        {
            IEnumerable<IeMeasObjectToAddMod> result = null;
            var measConfig = GetMeasConfig(msg);
            if (measConfig != null && measConfig.OptionalmeasObjectToAddModList != null &&
                measConfig.OptionalmeasObjectToAddModList._sequence_1 != null)
            {
                // Where is deferred, so null entries are skipped only when the caller enumerates,
                // and the underlying list is read at that moment rather than at this call.
                result = measConfig.OptionalmeasObjectToAddModList._sequence_1.Where(item => item != null);
            }
            return result;
        }

        public static IEnumerable<IeMeasIdToAddMod> GetMeasIdsToAdd(EpsRrcConnectionReconfiguration msg)
        {
            IEnumerable<IeMeasIdToAddMod> result = null;
            var measConfig = GetMeasConfig(msg);
            // Unlike its siblings, this test uses the decoded size field rather than the sequence
            // reference, so a list of size 0 gives null, not an empty sequence.
            if (measConfig != null && measConfig.OptionalmeasIdToAddModList != null &&
                measConfig.OptionalmeasIdToAddModList._sequence_1_size > 0)
            {
                result = measConfig.OptionalmeasIdToAddModList._sequence_1.Where(item => item != null);
            }
            return result;
        }

        /// <summary>
        /// The removal list yields bare measurement ids, with null entries filtered out lazily as
        /// above.
        /// </summary>
        public static IEnumerable<IeMeasId> GetMeasIdsToRemove(EpsRrcConnectionReconfiguration msg)
        {
            IEnumerable<IeMeasId> result = null;
            var measConfig = GetMeasConfig(msg);
            if (measConfig != null && measConfig.OptionalmeasIdToRemoveList != null &&
                measConfig.OptionalmeasIdToRemoveList._sequence_1 != null)
            {
                result = measConfig.OptionalmeasIdToRemoveList._sequence_1.Where(item => item != null);
            }
            return result;
        }

        public static IeMeasResultEUTRA GetMeasResultEUTRA(EpsMeasurementReport msg)
        {
            IeMeasResultEUTRA result = null;
            var measResults = GetMeasResults(msg);
            if (measResults != null && measResults.OptionalmeasResultNeighCells != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListEUTRA != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListEUTRA._sequence_1 != null)
            {
                // Only the first EUTRA neighbour result is returned and any further cells are
                // ignored. FirstOrDefault turns an empty list into null.
                result = measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListEUTRA._sequence_1.FirstOrDefault();
            }
            return result;
        }

        /// <summary>
        /// Follows the same path and first-item rule as the EUTRA accessor, for the UTRA list.
        /// </summary>
        public static IeMeasResultUTRA GetMeasResultUTRA(EpsMeasurementReport msg)
        {
            IeMeasResultUTRA result = null;
            var measResults = GetMeasResults(msg);
            if (measResults != null && measResults.OptionalmeasResultNeighCells != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListUTRA != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListUTRA._sequence_1 != null)
            {
                result = measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListUTRA._sequence_1.FirstOrDefault();
            }
            return result;
        }

        /// <summary>
        /// Follows the same path and first-item rule, for the GERAN list.
        /// </summary>
        public static IeMeasResultGERAN GetMeasResultGERAN(EpsMeasurementReport msg)
        {
            IeMeasResultGERAN result = null;
            var measResults = GetMeasResults(msg);
            if (measResults != null && measResults.OptionalmeasResultNeighCells != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListGERAN != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListGERAN._sequence_1 != null)
            {
                result = measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListGERAN._sequence_1.FirstOrDefault();
            }
            return result;
        }

        public static IeMeasResultCDMA2000 GetMeasResultCDMA2000(EpsMeasurementReport msg)
        {
            IeMeasResultCDMA2000 result = null;
            var measResults = GetMeasResults(msg);
            // No separate test on OptionalmeasResultNeighCells is needed, because GetMeasResults
            // already returns null when that level is missing. The CDMA2000 list sits one level
            // deeper, under measResultListCDMA2000.
            if (measResults != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultsCDMA2000 != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultsCDMA2000.measResultListCDMA2000 != null &&
                measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultsCDMA2000.measResultListCDMA2000._sequence_1 != null)
            {
                result = measResults.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultsCDMA2000.measResultListCDMA2000._sequence_1.FirstOrDefault();
            }
            return result;
        }

        public static IeMeasId GetMeasId(EpsMeasurementReport msg)
        {
            IeMeasId result = null;
            // Reads measId straight from the report and does not require neighbour-cell results,
            // so it can succeed where the four result accessors return null.
            if (msg.Optionalc1 != null && msg.Optionalc1.OptionalmeasurementReport_r8 != null &&
                msg.Optionalc1.OptionalmeasurementReport_r8.measResults != null &&
                msg.Optionalc1.OptionalmeasurementReport_r8.measResults.measId != null)
            {
                result = msg.Optionalc1.OptionalmeasurementReport_r8.measResults.measId;
            }
            return result;
        }

        private static EpsRrcConnectionReconfiguration.Tagc1 GetC1(EpsRrcConnectionReconfiguration msg)
        {
            return msg.Optionalc1;
        }

        private static IeRRCConnectionReconfiguration_r8_IEs GetRrcConnectionReconfiguration(
            EpsRrcConnectionReconfiguration msg)
        {
            // Returns null when c1 is absent; otherwise it returns the r8 body, which may itself
            // be null.
            var c = GetC1(msg);
            if (c == null)
                return null;

            return c.OptionalrrcConnectionReconfiguration_r8;
        }

        private static IeMeasResults GetMeasResults(EpsMeasurementReport msg)
        {
            IeMeasResults retValue = null;
            // A report without neighbour-cell results yields null here, and so the four result
            // accessors return null for it.
            if (msg.Optionalc1 != null && msg.Optionalc1.OptionalmeasurementReport_r8 != null &&
                msg.Optionalc1.OptionalmeasurementReport_r8.measResults.OptionalmeasResultNeighCells != null)
            {
                retValue = msg.Optionalc1.OptionalmeasurementReport_r8.measResults;
            }
            return retValue;
        }
    }
}
