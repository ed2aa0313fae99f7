/*
 * Publishes WCDMA serving-cell uplink interference taken from the optional UL interference field
 * of decoded SIB7 messages. It publishes only when the cell identity in the decoder context fits
 * the latest serving UARFCN and scrambling code elements, which two inline handlers cache. For
 * each identity, a zero or out-of-range value counts as unknown and passes the check. The cached
 * elements must therefore arrive before the SIB7 to match a known identity. Equipment disconnect,
 * a valid CONNECTED RRC state, or a valid non-WCDMA radio technology each publish out of context.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using IE = NORRIRA.InformationElement;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock7)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.UtranServingCellUarfcn)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCellScramblingCode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    public sealed class WcdmaServingCellUplinkInterferenceComposer : IE.WcdmaServingCellUplinkInterferenceComposer
    {
        /// <summary>
        /// Null until the first serving UARFCN arrives, and not cleared on disconnect or state
        /// changes.
        /// </summary>
        private IE.UtranServingCellUarfcn latestServingUarfcn;
        /// <summary>
        /// Null until the first serving scrambling code arrives, and not cleared on disconnect or
        /// state changes.
        /// </summary>
        private IE.WcdmaServingCellScramblingCode latestServingScramblingCode;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),

                ComposerTaskBuilder.Receive<RrcSystemInformationBlock7>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock7), OnRrcSystemInformationBlock7),

                ComposerTaskBuilder.Receive<IE.UtranServingCellUarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.UtranServingCellUarfcn), ie => { latestServingUarfcn = ie; }),

                ComposerTaskBuilder.Receive<IE.WcdmaServingCellScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCellScramblingCode), ie => { latestServingScramblingCode = ie; }),

                ComposerTaskBuilder.Receive<IE.RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState),

                ComposerTaskBuilder.Receive<IE.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaServingCellUplinkInterferenceComposer();
        }

        private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcSystemInformationBlock7(RrcSystemInformationBlock7 msg)
        {
            // A SIB7 that fails to decode is ignored with no output.
            if (msg.TryDecodeMessage())
            {
                var maxUarfcn = Uarfcn.MaxValue.ToInt16().Value;

                var maxScramblingCode = ScramblingCode.MaxScramblingCode;

                // The UARFCN comes from the decoder context, not from the message body, and
                // defaults to 0 when absent.
                var uarfcn = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaL1Uarfcn, 0u);

                // An out-of-range UARFCN is reset to 0, which the match test below treats as
                // unknown and accepts.
                if (uarfcn > maxUarfcn)
                {
                    uarfcn = 0u;
                }

                var scramblingCode = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaL1Cpich, 0u);

                // An out-of-range scrambling code is likewise reset to 0, making it accepted as
                // unknown.
                if (scramblingCode > maxScramblingCode)
                {
                    scramblingCode = 0u;
                }

                var sysInfoType = msg.contents;

                // A SIB7 without the optional uplink interference field produces nothing.
                if (sysInfoType.Optionalfddul_Interference != null)
                {
                    var uarfcnMatches = DomainInformationElement.IsNotNullAndIsValid(latestServingUarfcn) && latestServingUarfcn.Value.ToInt16() == uarfcn;

                    var scramblingCodeMatches = DomainInformationElement.IsNotNullAndIsValid(latestServingScramblingCode) && latestServingScramblingCode.Value.ToInt16() == scramblingCode;

                    // Each identity passes when it is 0 or equals the cached value; for example, a
                    // context UARFCN of 100 passes with a cached 100 but fails with a cached 200,
                    // dropping the message.
                    if ((uarfcn == 0u || uarfcnMatches) && (scramblingCode == 0u || scramblingCodeMatches))
                    {
                        // The interference field is cast to short before being published,
                        // timestamped with the message time.
                        Create(msg.UtcTime, (short)sysInfoType.Optionalfddul_Interference.UL_Interference);
                    }
                }
            }
        }

        private void OnRrcState(IE.RrcState ie)
        {
            // Only a valid CONNECTED state publishes out of context; other states leave the output
            // untouched.
            if (DomainInformationElement.IsNotNullAndIsValid(ie) && ie.Value == RrcStateValue.CONNECTED)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(IE.RadioTechnology ie)
        {
            if (DomainInformationElement.IsNotNullAndIsValid(ie) && ie.Value != IdentityRepository.RadioTechnology.WCDMA)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
