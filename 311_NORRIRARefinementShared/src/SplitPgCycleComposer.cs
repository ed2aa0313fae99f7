/*
 * Reports a SplitPgCycleValue derived from the SpgcCcchSup field of decoded System Information 13
 * messages that carry the no-PBCCH branch. A valid equipment disconnect marks the value out of
 * context, and derived classes obtain their task through BaseComposerTask.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.AnyOtaSystemInformation13)]
    [ComposerDependency(InformationElementIdentity.AnyEquipmentDisconnect)]
    public abstract class SplitPgCycleComposer : NORRIRA.InformationElement.SplitPgCycleComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                              ComposerTaskBuilder.Receive<SystemInformation13>(msg => 
                              { return msg.IsMessage(MessageIdentity.AnyOtaSystemInformation13); }, OnSystemInformation13),
                              ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.AnyEquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnSystemInformation13(SystemInformation13 msg)
        {
            // The && chain stops at the first failure, so the rest octets are read only after a
            // successful decode, and any failure emits nothing.
            if ((msg.TryDecodeMessage()) && (msg.RestOctets != null) && 
                (msg.RestOctets.OptionalSI13 != null) && (msg.RestOctets.OptionalSI13.OptionalNO_PBCCH != null))
            {
                // Only a field of 0 yields CcnchSupport, and any other value, such as 1, yields
                // CcnchNotSupport.
                if (msg.RestOctets.OptionalSI13.OptionalNO_PBCCH.SpgcCcchSup == 0)
                    this.CreateIfChanged(msg.UtcTime, SplitPgCycleValue.CcnchSupport);
                else
                    this.CreateIfChanged(msg.UtcTime, SplitPgCycleValue.CcnchNotSupport); 
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect that fails IsValid is ignored.
            if (ie.IsValid())
                this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
