/*
 * Keeps, per UARFCN, the TD-SCDMA cell parameter ids measured by the LTE ML1 layer, and publishes
 * the combined, sorted list of UARFCN and cell parameter id pairs. A measurement packet replaces
 * the list for its UARFCN and stamps it with the message time. After each measurement, and on each
 * active set counters element, entries aged 10 seconds or more are dropped and the list is
 * rebuilt. A message without results packets, or an RF cell barred element, is reported out of
 * context. The two dictionaries share keys and are changed together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Internal;
using NORRIRA.Refinement.Utility.Tdscdma;

namespace NORRIRA.Refinement.Qualcomm.Internal
{
   [ComposerProducerIdentity(ProducerIdentity.QualcommTextDecoder)]
   [ComposerDependency(MessageIdentity.QualcommLteMl1IdleModeTdsMeasurementRequest)]
   [ComposerDependency(InformationElementIdentity.QualcommActiveSetCounters)]
   [ComposerDependency(MessageIdentity.QualcommLteMl1TdsMeasurementResults)]
   [ComposerDependency(InformationElementIdentity.QualcommRfCellBarred)]
   public class InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer : NORRIRA.Refinement.Shared.Internal.InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer
   {
      #region Constructor

      public InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer ()
      {
         latestMeasurementTimes = new Dictionary<Uarfcn, UtcTime> ();
         measuredCells = new Dictionary<Uarfcn, List<byte>> ();
      }

      #endregion
      #region From Composer

      protected override IComposerTask OnActivate ()
      {
         // Both measurement message kinds go to handlers with the same logic. Active set counters
         // only trigger pruning and a rebuild, RF cell barred reports out of context, and the base
         // class's shared task is offered alongside.
         return ComposerTaskBuilder.Choice (
            ComposerTaskBuilder.Receive<QualcommLteMl1TdsMeasurementResults> (
               msg => msg.IsMessage (MessageIdentity.QualcommLteMl1TdsMeasurementResults),
               OnQualcommLteMl1TdsMeasurementResults
            ),
            ComposerTaskBuilder.Receive<QualcommLteMl1TdsConnectedModeMeasurementRequest> (
               msg => msg.IsMessage (MessageIdentity.QualcommLteMl1IdleModeTdsMeasurementRequest),
               OnQualcommLteMl1TdsConnectedModeMeasurementRequest
            ),
            ComposerTaskBuilder.Receive<IIdentifiable> (
               ie => ie.IsInformationElement (InformationElementIdentity.QualcommActiveSetCounters),
               OnEpsServingCellRsrp
            ),
            ComposerTaskBuilder.Receive<IIdentifiable> (
               ie => ie.IsInformationElement (InformationElementIdentity.QualcommRfCellBarred),
               OnCellReselection
            ),
            SharedComposerTask
         );
      }

      protected override IComposer OnCreateDefault ()
      {
         return new InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer ();
      }

      #endregion

      #region Private - Decode QualcommLte

      private void OnQualcommLteMl1TdsConnectedModeMeasurementRequest (QualcommLteMl1TdsConnectedModeMeasurementRequest msg)
      {
         if (!msg.TryDecodeMessage ())
         {
            return;
         }
         bool anyMeasurements = false;
         foreach (IeIdleModeLogSubpacketStructure subpacket in msg.Subpackets)
         {
            var measurement = subpacket.OptionalTdsMeasurementsResultspacket;
            if (measurement != null)
            {
               ProcessMeasurementsResults (msg.UtcTime, measurement);
               anyMeasurements = true;
            }
         }

         // If no subpacket carried a results packet, including when the subpacket list is empty,
         // the message is reported out of context and the stored measurements are left untouched.
         if (!anyMeasurements)
         {
            CreateOutOfContext (msg.UtcTime);
         }
      }

      private void OnQualcommLteMl1TdsMeasurementResults (QualcommLteMl1TdsMeasurementResults msg)
      {
         if (!msg.TryDecodeMessage ())
         {
            return;
         }
         bool anyMeasurements = false;
         foreach (IeIdleModeLogSubpacketStructure subpacket in msg.Subpackets)
         {
            var measurement = subpacket.OptionalTdsMeasurementsResultspacket;
            if (measurement != null)
            {
               ProcessMeasurementsResults (msg.UtcTime, measurement);
               anyMeasurements = true;
            }
         }
         if (!anyMeasurements)
         {
            CreateOutOfContext (msg.UtcTime);
         }
      }

      /// <summary>
      /// New data is stored before pruning, so a UARFCN measured now has age zero and is never
      /// pruned. Older channels are pruned before the list is built.
      /// </summary>
      private void ProcessMeasurementsResults (UtcTime utcTime, IeTdsMeasurementsResultspacket measurementsResults)
      {
         UpdateMeasuredCells (utcTime, measurementsResults);
         EraseAnyMeasurementsTooOld (utcTime);
         BuildCellListAndCreateInformationElement (utcTime);
      }

      private void UpdateMeasuredCells (UtcTime utcTime, IeTdsMeasurementsResultspacket measurementsResults)
      {
         // Only the version 3 layout is read. A packet without it changes nothing, but the caller
         // still counts it as a measurement.
         if (measurementsResults.OptionalVersion3 != null)
         {
            var uarfcn = new Uarfcn ((short)measurementsResults.OptionalVersion3.Uarfcn);
            // Cells with a Cpid above 127 are dropped, so the byte cast keeps values 0 to 127. For
            // Cpids 5, 127 and 130, the list becomes 5 and 127.
            List<byte> cellList = measurementsResults.OptionalVersion3.TdsCells
               .Where (cell => cell.Cpid <= 127)
               .Select (cell => (byte)cell.Cpid)
               .ToList ();
            // The new list replaces the earlier one for this UARFCN instead of merging with it. An
            // empty list is stored too, so a measurement with no cells clears that channel.
            measuredCells[uarfcn] = cellList;
            latestMeasurementTimes[uarfcn] = utcTime;
         }
      }

      private void EraseAnyMeasurementsTooOld (UtcTime utcTime)
      {
         // Keys are copied to a list first, because removing entries from a Dictionary while
         // enumerating it throws. The test is greater or equal: an entry stamped at 100 s is
         // removed at 110 s but kept at 109.9 s.
         var measurementsTooOld = latestMeasurementTimes
                                  .Where (kvp => utcTime.Subtract (kvp.Value) >= MaxMeasurementAge)
                                  .Select (kvp => kvp.Key)
                                  .ToList ();
         // Now erase the measurements too old
         foreach (Uarfcn uarfcn in measurementsTooOld)
         {
            latestMeasurementTimes.Remove (uarfcn);
            measuredCells.Remove (uarfcn);
         }
      }

      private void BuildCellListAndCreateInformationElement (UtcTime utcTime)
      {
         // Flattens the map into one element per UARFCN and cell parameter id. UARFCN 10054 with
         // cells 3 and 7, plus UARFCN 10080 with cell 5, yields three elements.
         var cellList = measuredCells.Select (measuredChannel => new
         {
            measuredChannel,
            measuredChannel.Key
         })
                                     .SelectMany (a => a.measuredChannel.Value
                                                       , (a, cpid) => new TdscdmaUarfcnCellParameterId (a.Key, cpid))
                                     .ToList ();
         // Sort the cell list
         cellList.Sort ();
         // The sort just above uses the element type's own ordering. Equal sets of cells therefore
         // give the same sequence whatever order the dictionary enumerates in.
         CreateIfChanged (utcTime, cellList);
      }

      private void OnEpsServingCellRsrp (IIdentifiable ie)
      {
         // Prune data from measurements that are too old.
         EraseAnyMeasurementsTooOld (ie.UtcTime);
         // Pruning here lets old channels expire even when no new TDS measurements arrive.
         BuildCellListAndCreateInformationElement (ie.UtcTime);
      }

      private void OnCellReselection (IIdentifiable ie)
      {
         // The stored measurements are kept, so the next measurement or active set counters
         // element rebuilds the list from them.
         CreateOutOfContext (ie.UtcTime);
      }

      #endregion

      #region Private Fields

      private static readonly TimeSpan MaxMeasurementAge = TimeSpan.FromSeconds (10);

      private readonly Dictionary<Uarfcn, UtcTime> latestMeasurementTimes;
      private readonly Dictionary<Uarfcn, List<byte>> measuredCells;

      #endregion
   }
}
