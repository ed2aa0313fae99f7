/*
 * Builds the list of WCDMA active set cells, as UARFCN and scrambling code pairs, from Nokia WCDMA
 * FDD measurement messages and passes it to base.CreateIfChanged. Only intra-frequency entries are
 * scanned, and only cells in the active set are kept. This runs alongside the base composer task.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaWcdmaFddMeasurements)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder3_2)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1OTAMsgDecoder3_0)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1LogChannelDecoder3_0)]
    public class WcdmaServingOrActiveSetUarfcnScramblingCodeComposer : Shared.WcdmaServingOrActiveSetUarfcnScramblingCodeComposer
    {
        /// <summary>
        /// A Frequency_type of 1 selects the intra-frequency entries.
        /// </summary>
        private const byte FrequencyTypeIntraFrequency = 1;
        /// <summary>
        /// A Cell_set of 0 selects the active set cells within a frequency.
        /// </summary>
        private const byte CellSetActiveSet = 0;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<NokiaWcdmaFddMeasurements>(
                   msg => (msg.IsMessage(MessageIdentity.NokiaWcdmaFddMeasurements)),
                   this.OnNokiaWcdmaFddMeasurementsMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaServingOrActiveSetUarfcnScramblingCodeComposer();
        }

        private void OnNokiaWcdmaFddMeasurementsMessage(NokiaWcdmaFddMeasurements msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A new list is built for each decoded message. If no entry matches, an empty list
                // is still passed to CreateIfChanged.
                List<WcdmaUarfcnScramblingCode> measurementList = new List<WcdmaUarfcnScramblingCode>();

                foreach (IeFrequencyData frequencyData in msg.Frequency_count_ARRAY)
                {
                    if (frequencyData.Frequency_type == FrequencyTypeIntraFrequency)
                    {
                        // The UARFCN is read once per frequency entry and shared by every active
                        // set cell under it.
                        Uarfcn uarfcn = new Uarfcn((short)frequencyData.Uarfcn);

                        foreach (IeCellData cellData in frequencyData.Cell_count_ARRAY)
                        {
                            if (cellData.Cell_set == CellSetActiveSet)
                            {
                                ScramblingCode scramblingCode = new ScramblingCode((short)cellData.Primary_scrambling_code_of_measured_cell, false);

                                WcdmaUarfcnScramblingCode element = new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode);
                                measurementList.Add(element);
                            }
                        }
                    }
                }

                // Passes the message time and the complete list, so any comparison made there
                // works on the whole active set as seen in this message.
                base.CreateIfChanged(msg.UtcTime, measurementList);
            }
        }
    }
}
