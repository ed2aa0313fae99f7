/*
 * Derives positioning capability settings from two kinds of signalling messages and publishes them
 * as one value. A ClassmarkChange message contributes the positioning bits of its optional
 * classmark 3. An RrcConnectionSetupComplete message contributes the UE positioning capability
 * from its radio access capability. Whichever message arrives most recently sets the output. A
 * message that fails to decode is ignored and leaves the previous value standing. A message
 * lacking the capability data marks the output out of context, as does an equipment disconnect.
 */
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.Refinement.Shared.Position
{
    [ComposerDependency(MessageIdentity.ClassmarkChange)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetupComplete)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.OfflineProcessing)]
    public sealed class AGpsCallSettingComposer : NORRIRA.InformationElement.AGpsCallSettingComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<ClassmarkChange>(msg => msg.IsMessage(MessageIdentity.ClassmarkChange), OnClassmarkChangeMessage),
                ComposerTaskBuilder.Receive<RrcConnectionSetupComplete>(msg => msg.IsMessage(MessageIdentity.RrcConnectionSetupComplete), OnRrcConnectionSetupComplete),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),OnEquipmentDisconnect));
        }

        protected override IComposer OnCreateDefault()
        {
            return new AGpsCallSettingComposer();
        }
        
        /// <summary>
        /// Returns null when the optional classmark 3 is absent, which the caller treats as no
        /// positioning information.
        /// </summary>
        private static IeMsClassMark3_PositioningBits ExtractPosBits(ClassmarkChange msg)
        {
            IeMobileStationClassmark3 classmark3 = msg.OptionalAdditionalMobileStationClassmark;
            if (classmark3 != null)
                return classmark3.container.valuePart.OptionalPosBits;
            return null;
        }

        private void OnRrcConnectionSetupComplete(RrcConnectionSetupComplete msg)
        {
            // Undecodable messages produce neither a value nor an out-of-context mark.
            if (!msg.TryDecodeMessage())
                return;
            AGpsCallSettingValue value = null;
            if (msg.Optionalue_RadioAccessCapability != null)
            {
                IeUE_Positioning_Capability uePositioning = msg.Optionalue_RadioAccessCapability.ue_positioning_Capability;
                // Each numeric flag counts as supported when greater than zero. Assisted GPS
                // counts as supported for any value other than NotSupported.
                if (uePositioning != null)
                    value = new AGpsCallSettingValue(uePositioning.standaloneLocMethodsSupported > 0, uePositioning.ue_BasedOTDOA_Supported > 0, uePositioning.networkAssistedGPS_Supported != NetworkAssistedGPS_Supported.NotSupported, uePositioning.supportForUE_GPS_TimingOfCellFrames > 0, uePositioning.supportForIPDL > 0);
            }
            // A missing radio access capability or positioning capability leaves the value null
            // and ends in an out-of-context output.
            if (value != null)
                Create(msg.UtcTime, value);
            else
                CreateOutOfContext(msg.UtcTime);
        }

        private void OnClassmarkChangeMessage(ClassmarkChange msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            IeMsClassMark3_PositioningBits posBits = ExtractPosBits(msg);
            if (posBits != null)
            {
                // Each bit maps to a boolean by a greater-than-zero test, in the order shown.
                AGpsCallSettingValue value = new AGpsCallSettingValue(posBits.MS_Assisted_E_OTD > 0, posBits.MS_Based_E_OTD > 0, posBits.MS_Assisted_GPS > 0, posBits.MS_Based_GPS > 0, posBits.Conventional_GPS > 0);
                Create(msg.UtcTime, value);
            }
            else
                CreateOutOfContext(msg.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
