/*
 * Builds an uplink list of per-codec usage values by pairing the most recent uplink AMR active
 * codec set with each incoming codec usage element. OnActivate waits for any of three inputs and
 * hands each to its own handler. An active-set element is stored in a field and marks the output
 * out of context. A later usage element reads that stored set to build one value per active codec.
 * A valid equipment disconnect also marks the output out of context.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_REFINEMENT_SHARED_LIBRARY)]
    [ComposerDependency(InformationElementIdentity.UMTS_AMR_ACTIVE_SET_CODEC_USAGE_UPLINK)]
    [ComposerDependency(InformationElementIdentity.UMTS_AMR_ACTIVE_SET_CODEC_UPLINK)]
    [ComposerDependency(InformationElementIdentity.EQUIPMENT_DISCONNECT)]
    public sealed class GsmAmrActiveSetCodecUsageUplinkComposer : NORRIRA.InformationElement.GsmAmrActiveSetCodecUsageUplinkComposer
    {
        /// <summary>
        /// Latest uplink active set, replaced on every one received; null until the first arrives,
        /// and while null OnAmrCodecUsageUplink produces nothing.
        /// </summary>
        private GsmAmrActiveSetCodecUplink gsmAmrActiveSetCodecUplink;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AmrCodecUsageUplink>(
                    ie => ie.IsInformationElement(InformationElementIdentity.UMTS_AMR_ACTIVE_SET_CODEC_USAGE_UPLINK),
                    OnAmrCodecUsageUplink),
                ComposerTaskBuilder.Receive<GsmAmrActiveSetCodecUplink>(
                    ie => ie.IsInformationElement(InformationElementIdentity.UMTS_AMR_ACTIVE_SET_CODEC_UPLINK),
                    OnGsmAmrActiveSetCodecUplink),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EQUIPMENT_DISCONNECT),
                    OnEquipmentDisconnect));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // A fresh instance starts with no stored active set, so it emits nothing until an
            // active set arrives.
            return new GsmAmrActiveSetCodecUsageUplinkComposer();
        }

        private void OnAmrCodecUsageUplink(AmrCodecUsageUplink usageIe)
        {
            // Without a stored active set that is in context there is no codec order to map usage
            // values onto.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.gsmAmrActiveSetCodecUplink))
            {
                return;
            }

            if (!usageIe.InContext)
            {
                return;
            }

            bool hasValue = false;

            List<PercentageValue> percentageValues = new List<PercentageValue>();

            // Exactly one entry is added per active-set entry, in active-set order, so the output
            // length always equals the active-set count.
            for (int index = 0; index < this.gsmAmrActiveSetCodecUplink.Value.Count; index++)
            {
                hasValue = false;

                // The active-set entry is turned into an integer that then indexes the usage
                // element; a null here falls through to the zero entry.
                int? codecUsageIndex = this.gsmAmrActiveSetCodecUplink.ToInt32(index);
                if (codecUsageIndex != null)
                {
                    double? value = usageIe.ToDouble(codecUsageIndex.Value);
                    if (value != null)
                    {
                        // Usage values found are stored with the Fraction unit.
                        percentageValues.Add(new PercentageValue(value.Value, Unit.Fraction));
                        hasValue = true;
                    }
                }

                if (hasValue)
                {
                    continue;
                }

                // Unresolved entries still take a slot with 0.0 in the Percent unit; with three
                // active codecs where only the second has no usage value, the list is [u0
                // fraction, 0 percent, u2 fraction].
                percentageValues.Add(new PercentageValue(0.0, Unit.Percent));
            }

            // The output takes the usage element's timestamp.
            this.Create(usageIe.UtcTime, percentageValues.AsReadOnly());
        }

        private void OnGsmAmrActiveSetCodecUplink(GsmAmrActiveSetCodecUplink ie)
        {
            this.gsmAmrActiveSetCodecUplink = ie;
            // A new active set invalidates the earlier usage list until the next usage element is
            // mapped against it.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // An invalid disconnect leaves the current output as it is.
            if (ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
