/*
 * Derives the WCDMA RACH power ramp step from RRC System Information Block 5 and 5bis messages.
 * Both message types are decoded and then sent to one shared handler, which walks the PRACH system
 * information list. For each entry that carries FDD power offset data, the handler passes the ramp
 * step to CreateIfChanged. The value is marked out of context when a valid radio technology other
 * than WCDMA is reported or when the equipment disconnects.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentConnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock5)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock5Bis)]
    public abstract class WcdmaRachPowerRampStepComposer : 
        NORRIRA.InformationElement.WcdmaRachPowerRampStepComposer
    {
        protected WcdmaRachPowerRampStepComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock5>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock5), OnRrcSystemInformationBlock5),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock5Bis>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock5Bis), OnRrcSystemInformationBlock5Bis),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                    );
            }
        }

        private void OnRrcSystemInformationBlock5(RrcSystemInformationBlock5 msg)
        {
            // A message that fails to decode is dropped, and the current value stays as it is.
            if (msg.TryDecodeMessage())
            {
                OnSystemInformationBlock5(msg.UtcTime, msg.contents);
            }
        }

        private void OnRrcSystemInformationBlock5Bis(RrcSystemInformationBlock5Bis msg)
        {
            if (msg.TryDecodeMessage())
            {
                // SIB5bis wraps the same SIB5 content type in containedType, which lets both
                // messages share one handler.
                OnSystemInformationBlock5(msg.UtcTime, msg.contents.containedType);
            }
        }

        private void OnSystemInformationBlock5(UtcTime time, IeSysInfoType5 ie)
        {
            // Entries are visited in list order. With two qualifying entries whose steps are 2 and
            // 3, CreateIfChanged is called first with 2 and then with 3.
            foreach (var prachInfo in ie.prach_SystemInformationList._sequence_1)
            {
                // Entries without the FDD branch or without a PRACH power offset are skipped,
                // because they carry no ramp step.
                if (prachInfo.Optionalfdd != null && prachInfo.Optionalfdd.Optionalprach_PowerOffset != null)
                {
                    // The decoded ramp step is cast to short before it is stored.
                    CreateIfChanged(time, (short)prachInfo.Optionalfdd.Optionalprach_PowerOffset.powerRampStep.PowerRampStep);
                }
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An invalid or null technology element, or WCDMA itself, leaves the value as it is.
            // Only a valid non-WCDMA technology ends it.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
