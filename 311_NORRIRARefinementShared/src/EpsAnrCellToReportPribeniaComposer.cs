/*
 * Emits the physical cell id from an EUTRA measurement object's cellForWhichToReportPRIBENIA entry
 * whenever an RRC connection reconfiguration carries one. OnActivate listens for reconfiguration
 * messages and equipment disconnects, and a disconnect ends the current value through
 * CreateOutOfContext. Each reconfiguration is decoded, and GetMeasObjectToAddModList pulls out its
 * R8 measurement-object add list. The first object in that list with a PRIBENIA cell supplies the
 * value. The composer holds no state between messages.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System.Collections.Generic;
using System.Globalization;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.Minimizer)]
    public sealed class EpsAnrCellToReportPribeniaComposer : NORRIRA.InformationElement.EpsAnrCellToReportPribeniaComposer
    {
        private static readonly Predicate<IIdentifiable> EquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
        private static readonly Predicate<IIdentifiable> EpsRrcConnectionReconfiguration = msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration);

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(EquipmentDisconnect, OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(EpsRrcConnectionReconfiguration, OnEpsRrcConnectionReconfigurationtReport));
        }

        /// <summary>
        /// Returns a fresh instance with nothing carried over.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsAnrCellToReportPribeniaComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsRrcConnectionReconfigurationtReport(EpsRrcConnectionReconfiguration msg)
        {
            // A message that fails to decode, or lacks the R8 part or the add list, produces
            // nothing and leaves the last value in place.
            if (msg.TryDecodeMessage())
            {
                var measObjectToAddMods = GetMeasObjectToAddModList(msg);

                if (measObjectToAddMods != null)
                {
                    foreach (var measObjectToAddMod in measObjectToAddMods)
                    {
                        // Objects with no EUTRA part or no PRIBENIA cell are skipped.
                        if (measObjectToAddMod.OptionalNormalScope != null &&
                            measObjectToAddMod.OptionalNormalScope.OptionalmeasObjectEUTRA != null &&
                            measObjectToAddMod.OptionalNormalScope.OptionalmeasObjectEUTRA.OptionalcellForWhichToReportPRIBENIA != null
                            )
                        {
                            // The cell id goes out as text formatted with the current culture,
                            // paired with the message time.
                            CreateIfChanged(msg.UtcTime,
                                measObjectToAddMod.OptionalNormalScope.OptionalmeasObjectEUTRA.OptionalcellForWhichToReportPRIBENIA.PhysCellId.ToString(CultureInfo.CurrentCulture)
                                );
                            // Only the first object with a PRIBENIA cell counts; later ones in the
                            // same message are ignored.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks from R8 to measConfig to the add list and returns null as soon as any link is
        /// missing; otherwise it returns the list's _sequence_1 contents.
        /// </summary>
        private static IEnumerable<IeMeasObjectToAddMod> GetMeasObjectToAddModList(EpsRrcConnectionReconfiguration msg)
        {
            IEnumerable<IeMeasObjectToAddMod> measObjectToAddModList = null;
            var constructEpsRrcConnectionReconfigurationR8 = msg.GetR8();

            if ((constructEpsRrcConnectionReconfigurationR8 != null) &&
                (constructEpsRrcConnectionReconfigurationR8.OptionalmeasConfig != null) &&
                (constructEpsRrcConnectionReconfigurationR8.OptionalmeasConfig.OptionalmeasObjectToAddModList != null))
            {
                measObjectToAddModList = constructEpsRrcConnectionReconfigurationR8.OptionalmeasConfig.OptionalmeasObjectToAddModList._sequence_1;
            }
            return measObjectToAddModList;
        }
    }
}
