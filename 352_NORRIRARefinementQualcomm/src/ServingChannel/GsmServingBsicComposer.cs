/*
 * Determines the serving GSM BSIC from Qualcomm diagnostic messages and emits it through
 * CreateIfChanged. Cell information gives the BSIC directly, but only while the radio technology
 * is GSM and the cell id or LAC is nonzero. Otherwise, BA list messages fill a map from ARFCN to
 * BSIC for neighbours whose BSIC is known. A cell reselection measurement then looks up its
 * serving ARFCN in that map. The last ARFCN emitted this way is remembered, so repeated
 * measurements on the same channel do not trigger a new lookup.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    /// <summary>
    /// Maps the received BCC and NCC parameters to an GsmBsic instance.
    /// <para>
    /// Dependencies are: QualcommGrrCellReselectionMeasurement, QualcommGsmSurroundedCellBaList and QualcommGsmRrCellInformation.
    /// </para>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommVersion2)]
    [ComposerDependency(MessageIdentity.QualcommGsmRrCellInformation)]
    [ComposerDependency(MessageIdentity.QualcommGsmSurroundedCellBaList)]
    [ComposerDependency(MessageIdentity.QualcommGrrCellReselectionMeasurement)]
    public class GsmServingBsicComposer : Shared.GsmServingBsicComposer
    {
        /// <summary>
        /// Last serving ARFCN whose BSIC was emitted from the map. It is null until the first
        /// successful lookup.
        /// </summary>
        private UInt16? m_bcchArfcn;
        /// <summary>
        /// Holds the first BSIC seen for each ARFCN. Entries are never replaced or removed.
        /// </summary>
        private Dictionary<UInt16, GsmBsic> m_arfcnToBsicMap;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.QualcommGsmSurroundedCellBaList),
                    (ComposerHandler<QualcommGsmSurroundedCellBaList>)OnQualcommGsmSurroundedCellBaListMessage),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.QualcommGrrCellReselectionMeasurement),
                    (ComposerHandler<QualcommGrrCellReselectionMeasurement>)OnQualcommGrrCellReselectionMeasurementMessage),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.QualcommGsmRrCellInformation),
                    (ComposerHandler<QualcommGsmRrCellInformation>)OnQualcommGsmRrCellInformationMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmServingBsicComposer();
        }

        public GsmServingBsicComposer()
        {
            // The map is created here, so every instance, including those from OnCreateDefault,
            // starts with it empty.
            m_arfcnToBsicMap = new Dictionary<UInt16, GsmBsic>();
        }

        private void OnQualcommGsmSurroundedCellBaListMessage(QualcommGsmSurroundedCellBaList msg)
        {
            // A failed decode or an empty neighbour list leaves the map unchanged.
            if (msg.TryDecodeMessage() && msg.N_CellInfo_array.Count > 0)
            {
                UInt16 arfcn;
                GsmBsic bsic;

                foreach (var neighbour in msg.N_CellInfo_array)
                {
                    // A BsicKnown value of 0 means the neighbour's BSIC is not yet known, so that
                    // neighbour is skipped.
                    if (neighbour.BsicKnown != 0)
                    {
                        arfcn = neighbour.arfcn.channelNumber;

                        // Keeps the first entry for each ARFCN. Checking first also stops Add from
                        // throwing on a duplicate key.
                        if (!m_arfcnToBsicMap.ContainsKey(arfcn))
                        {
                            bsic = new GsmBsic(neighbour.Bsic.NCC, neighbour.Bsic.BCC);
                            m_arfcnToBsicMap.Add(arfcn, bsic);
                        }
                    }
                }
            }
        }

        private void OnQualcommGrrCellReselectionMeasurementMessage(QualcommGrrCellReselectionMeasurement msg)
        {
            if (msg.TryDecodeMessage())
            {
                UInt16 arfcn = msg.ServingBcchArfcn.channelNumber;
                GsmBsic currentServingBsic;

                // Looks up only when the ARFCN differs from the last one emitted. Example: last
                // 20, new 20 is skipped; new 35 is looked up.
                if (m_bcchArfcn == null || m_bcchArfcn != arfcn)
                {
                    // A map entry that is present but not valid is not emitted.
                    if (m_arfcnToBsicMap.TryGetValue(arfcn, out currentServingBsic) && currentServingBsic.IsValid)
                    {
                        CreateIfChanged(msg.UtcTime, currentServingBsic);
                        // Updated only after an emit. An ARFCN not yet in the map is retried on
                        // each later measurement until a BA list supplies it.
                        m_bcchArfcn = arfcn;
                    }
                }
            }
        }

        private void OnQualcommGsmRrCellInformationMessage(QualcommGsmRrCellInformation msg)
        {
            if (LatestRadioTechnology.IsNotNullAndIsValid()
                && LatestRadioTechnology.Value == RadioTechnology.Gsm
                && msg.TryDecodeMessage())
            {
                if (msg.CellId != 0 || msg.Lia.Lac != 0)
                {
                    // The BSIC is built from the message's NCC and BCC, not from the map.
                    CreateIfChanged(msg.UtcTime, new GsmBsic(msg.BSIC.NCC, msg.BSIC.BCC));
                }
            }
        }
    }
}
