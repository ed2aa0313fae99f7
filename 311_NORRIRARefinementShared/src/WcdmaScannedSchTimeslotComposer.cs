/*
 * Abstract base for SCH timeslot composers that reacts to WCDMA protocol reports and equipment
 * disconnects. Derived classes get a ready Choice task from BaseComposerTask. A report is decoded
 * first. If that fails, or if the DTI status or its OPT part is missing, the report is ignored.
 * Otherwise, a disconnected scanner or SCH scanning not equal to 1 marks the result out of
 * context. In every other case nothing is emitted here.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.WcdmaScanning;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.WcdmaProtocolReport)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WcdmaScannedSchTimeslotComposer : NORRIRA.InformationElement.WcdmaScannedSchTimeslotComposer
    {
        /// <summary>
        /// Each get builds a new Choice task that pairs the disconnect receiver with a protocol
        /// report receiver filtered on message identity. It is not cached.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                           OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Internal.WcdmaProtocolReport>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.WcdmaProtocolReport),
                                                                                                    OnWcdmaProtocolReport));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaProtocolReport(Decoder.Messages.Internal.WcdmaProtocolReport msg)
        {
            // Nothing below runs for a report that fails to decode, so it neither emits nor clears
            // anything.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The two null checks are short-circuited in order, so OptionalOPT is only read once
            // OptionalDtiStatus is known to be present.
            if ((msg.OptionalDtiStatus == null) || (msg.OptionalDtiStatus.OptionalOPT == null))
            {
                return;
            }

            NORRIRA.Decoder.Messages.Internal.IeScannerModeType.TagOPT optOfDTI = msg.OptionalDtiStatus.OptionalOPT;

            // Connected is checked first. A report with Connected = 0 goes out of context whatever
            // its SchScanning value is.
            if (optOfDTI.Connected == 0)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Only the value 1 passes: SchScanning 0 or 2 both mark the result out of context,
            // while 1 falls through without any action here.
            if (optOfDTI.SchScanning != 1)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
        }
    }
}
