/*
 * Triggers CreateOutOfContext for an EVDO DRC rate received composer on two inputs.
 * BaseComposerTask, rebuilt on each read, routes disconnect and radio technology elements to
 * handlers that call it at the element's UtcTime. No radio technology is stored, so each decision
 * rests on the element just received.
 */
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.FormatConverter_RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    public abstract class EvdoDrcRateReceivedComposer : NORRIRA.InformationElement.EvdoDrcRateReceivedComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                            OnEquipmentDisconnect),
                            ComposerTaskBuilder.Receive<RadioTechnology>(
                            ie => ie.IsInformationElement(InformationElementIdentity.FormatConverter_RadioTechnology),
                            OnRadioTechnology));
            }
        }
       
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect that is not valid is ignored.
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A valid EVDO element causes no call, any other valid technology triggers one, and a
            // null or invalid element does nothing. Value is read only after the null test has
            // passed.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EVDO)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
