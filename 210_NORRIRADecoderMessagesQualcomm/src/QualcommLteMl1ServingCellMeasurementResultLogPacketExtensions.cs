/*
 * Extension methods that read serving-cell measurements out of an LTE ML1 serving cell measurement
 * result log packet and turn them into the data model's typed values. Each getter walks
 * msg.Subpackets, skips subpackets with no serving-cell result, and reads from whichever versioned
 * body (1, 3, 4, 5, 6, 7 or 16) is present, testing the versions in a fixed order. Most getters
 * return from the first subpacket that yields a matching version. GetReportedEarfcn instead scans
 * every subpacket and keeps the last EARFCN, while GetMulticellSupport and GetRsCinr decide on the
 * first subpacket that has any result. Raw RSRP, RSRQ and RSSI readings pass through private range
 * checks that map out-of-range values to each type's InvalidValue, and the diversity and SINR
 * getters combine the Rx0 and Rx1 chains through the private helpers at the end. Nothing is stored
 * between calls.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using Unit = NORRIRA.DataModel.Unit;

    /// <summary>
    /// This class contains an extension method specific for the Lte snapshot log packet.
    /// </summary>
    public static class QualcommLteMl1ServingCellMeasurementResultLogPacketExtensions
    {
        /// <summary>
        /// Returns an Earfcn object containing Earfcn for given Qualcomm Lte ML1 serving cell measurement result Log packet.
        /// if there is no proper value then it returns an Earfcn object containing Invalid value.
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Returns Earfcn.</returns>
        public static Earfcn GetReportedEarfcn(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Starts as Earfcn.InvalidValue, so a packet with no subpackets, or with none carrying
            // a serving-cell result that has an EARFCN, yields the invalid value and not a
            // default-constructed one.
            Earfcn earfcn = Earfcn.InvalidValue;

            // Unlike the other getters, this loop never exits early. Every subpacket is visited,
            // and each one with an EARFCN overwrites the earlier value, so the last such subpacket
            // wins. Example: subpackets carrying EARFCN 100 and then 6300 give 6300. A later
            // subpacket that has a result but neither EARFCN field leaves 6300 in place.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                // Subpackets whose serving-cell result is null are skipped. The same null filter
                // opens every getter below.
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    // The short EARFCN field takes priority. The 32-bit field is read only when
                    // the short one is absent from the same result.
                    if (servingCellMeasResult.OptionalEarfcn.HasValue)
                    {
                        earfcn = new Earfcn((int)servingCellMeasResult.OptionalEarfcn.Value);
                    }
                    else if (servingCellMeasResult.OptionalEarfcn32bits.HasValue)
                    {
                        earfcn = new Earfcn((int)servingCellMeasResult.OptionalEarfcn32bits.Value);
                    }
                }
            }

            return earfcn;
        }

        /// <summary>
        /// Returns the Physical Cell ID for given Qualcomm Lte ML1 serving cell measurement result Log Packet.
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Physical Cell ID.</returns>
        public static int? GetPhysicalCellId(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Returns from the first subpacket whose result holds one of the checked versioned
            // bodies. A result that has none of them does not stop the search, so the loop moves
            // on to later subpackets.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    // Versions are tried in the order 1, 3, 4, 5, 6, 7, 16, and the first non-null
                    // one supplies the value. If a result ever carries more than one body,
                    // reordering this chain changes which body is read. Most getters below use the
                    // same order.
                    if (servingCellMeasResult.OptionalVersion1 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion1.PhyCellId;
                    }
                    else if (servingCellMeasResult.OptionalVersion3 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion3.PhyCellId;
                    }
                    else if (servingCellMeasResult.OptionalVersion4 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion4.PhyCellId;
                    }
                    else if (servingCellMeasResult.OptionalVersion5 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion5.PhyCellId;
                    }
                    else if (servingCellMeasResult.OptionalVersion6 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion6.PhyCellId;
                    }
                    else if (servingCellMeasResult.OptionalVersion7 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion7.PhyCellId;
                    }
                    else if (servingCellMeasResult.OptionalVersion16 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion16.PhyCellId;
                    }
                }
            }

            // null means that no subpacket held a serving-cell result with any of the checked
            // versions.
            return null;
        }

        /// <summary>
        /// Returns true if this phone supports multicell
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Is multicell supported.</returns>
        public static bool GetMulticellSupport(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Decides from the first subpacket that has a serving-cell result. Later subpackets
            // are never examined, even when this one gives false.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    // True when any of versions 4, 5, 6, 7 or 16 is present. A result that has
                    // only version 1 or 3 counts as no multicell support. These are the same
                    // versions from which GetServingCellIndex reads an index.
                    return servingCellMeasResult.OptionalVersion4 != null ||
                           servingCellMeasResult.OptionalVersion5 != null ||
                           servingCellMeasResult.OptionalVersion6 != null ||
                           servingCellMeasResult.OptionalVersion7 != null ||
                           servingCellMeasResult.OptionalVersion16 != null;
                }
            }

            // Also false when the packet has no subpackets or when none of them carries a
            // serving-cell result.
            return false;
        }

        /// <summary>
        /// Returns the index of the serving cell for this message.
        /// Note that this could change on handover.
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Index of the serving cell.</returns>
        public static ServingCellIndex GetServingCellIndex(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Only versions 4, 5, 6, 7 and 16 are read for a ServingCellIndex. A result that has
            // version 1 or 3 alone falls through this chain, and the search continues with later
            // subpackets.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    if (servingCellMeasResult.OptionalVersion4 != null)
                    {
                        return servingCellMeasResult.OptionalVersion4.ServingCellIndex;
                    }
                    else if (servingCellMeasResult.OptionalVersion5 != null)
                    {
                        return servingCellMeasResult.OptionalVersion5.ServingCellIndex;
                    }
                    else if (servingCellMeasResult.OptionalVersion6 != null)
                    {
                        return servingCellMeasResult.OptionalVersion6.ServingCellIndex;
                    }
                    else if (servingCellMeasResult.OptionalVersion7 != null)
                    {
                        return servingCellMeasResult.OptionalVersion7.ServingCellIndex;
                    }
                    else if (servingCellMeasResult.OptionalVersion16 != null)
                    {
                        return servingCellMeasResult.OptionalVersion16.ServingCellIndex;
                    }
                }
            }

            // Pcell is the fallback when no subpacket supplies an index, including packets whose
            // results have only version 1 or 3. A returned Pcell therefore covers both a reported
            // primary cell and the absence of any index.
            return ServingCellIndex.Pcell;
        }

        /// <summary>
        /// Returns RSRP for given Qualcomm Lte ML1 serving cell measurement result Log packet.
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Returns EpsRsrp.</returns>
        public static EpsRsrp GetRsrp(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Uses the same first-match search as GetPhysicalCellId. The chosen body's
            // instantaneous RSRP goes through UpdateQualcommRsrp.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    if (servingCellMeasResult.OptionalVersion1 != null)
                    {
                        // Every branch returns, even when the conversion yields InvalidValue. An
                        // out-of-range RSRP in the first matching subpacket is therefore not
                        // replaced by a value from a later subpacket.
                        return UpdateQualcommRsrp(servingCellMeasResult.OptionalVersion1.InstMeasuredRsrp_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion3 != null)
                    {
                        return UpdateQualcommRsrp(servingCellMeasResult.OptionalVersion3.InstMeasuredRsrp_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion4 != null)
                    {
                        return UpdateQualcommRsrp(servingCellMeasResult.OptionalVersion4.InstMeasuredRsrp_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion5 != null)
                    {
                        return UpdateQualcommRsrp(servingCellMeasResult.OptionalVersion5.InstMeasuredRsrp_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion6 != null)
                    {
                        return UpdateQualcommRsrp(servingCellMeasResult.OptionalVersion6.InstMeasuredRsrp_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion7 != null)
                    {
                        return UpdateQualcommRsrp(servingCellMeasResult.OptionalVersion7.InstMeasuredRsrp_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion16 != null)
                    {
                        return UpdateQualcommRsrp(servingCellMeasResult.OptionalVersion16.InstMeasuredRsrp_dBm);
                    }
                }
            }
            
            // Reached only when no subpacket supplies a result with a checked version.
            return EpsRsrp.InvalidValue;
        }

        /// <summary>
        /// Returns Rsrp Diversity for given Qualcomm Lte ML1 serving cell measurement result Log packet.
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Returns EpsRsrpDiversity.</returns>
        public static EpsRsrpDiversity GetRsrpDiversity(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Each version supplies both per-antenna RSRP readings, Rx0 and Rx1, and
            // CreateRsrpDiversity range-checks them together. The diversity object is invalid only
            // when both readings fail that check.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    if (servingCellMeasResult.OptionalVersion1 != null)
                    {
                        return CreateRsrpDiversity(servingCellMeasResult.OptionalVersion1.InstRsrpRx0_dBm, servingCellMeasResult.OptionalVersion1.InstRsrpRx1_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion3 != null)
                    {
                        return CreateRsrpDiversity(servingCellMeasResult.OptionalVersion3.InstRsrpRx0_dBm, servingCellMeasResult.OptionalVersion3.InstRsrpRx1_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion4 != null)
                    {
                        return CreateRsrpDiversity(servingCellMeasResult.OptionalVersion4.InstRsrpRx0_dBm, servingCellMeasResult.OptionalVersion4.InstRsrpRx1_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion5 != null)
                    {
                        return CreateRsrpDiversity(servingCellMeasResult.OptionalVersion5.InstRsrpRx0_dBm, servingCellMeasResult.OptionalVersion5.InstRsrpRx1_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion6 != null)
                    {
                        return CreateRsrpDiversity(servingCellMeasResult.OptionalVersion6.InstRsrpRx0_dBm, servingCellMeasResult.OptionalVersion6.InstRsrpRx1_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion7 != null)
                    {
                        return CreateRsrpDiversity(servingCellMeasResult.OptionalVersion7.InstRsrpRx0_dBm, servingCellMeasResult.OptionalVersion7.InstRsrpRx1_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion16 != null)
                    {
                        return CreateRsrpDiversity(servingCellMeasResult.OptionalVersion16.InstRsrpRx0_dBm, servingCellMeasResult.OptionalVersion16.InstRsrpRx1_dBm);
                    }
                }
            }
            
            return EpsRsrpDiversity.InvalidValue;
        }

        /// <summary>
        /// Returns RSRQ for given Qualcomm Lte ML1 serving cell measurement result Log packet.
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Returns EpsRsrq.</returns>
        public static EpsRsrq GetRsrq(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // RSRQ in dB is range-checked by UpdateQualcommRsrq against -30..0. Example: -11.5 is
            // kept, while 1.2 becomes EpsRsrq.InvalidValue, and that invalid value is returned
            // without searching further.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    if (servingCellMeasResult.OptionalVersion1 != null)
                    {
                        return UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion1.InstRsrq_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion3 != null)
                    {
                        return UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion3.InstRsrq_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion4 != null)
                    {
                        return UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion4.InstRsrq_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion5 != null)
                    {
                        return UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion5.InstRsrq_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion6 != null)
                    {
                        return UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion6.InstRsrq_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion7 != null)
                    {
                        return UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion7.InstRsrq_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion16 != null)
                    {
                        return UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion16.InstRsrq_dB);
                    }
                }
            }

            return EpsRsrq.InvalidValue;
        }

        /// <summary>
        /// Returns RSRQ diversity for given Qualcomm Lte ML1 serving cell measurement result Log packet.
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Returns EpsRsrqDiversity.</returns>
        public static EpsRsrqDiversity GetRsrqDiversity(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Each antenna's RSRQ is range-checked on its own, and both results are passed to
            // CreateMultipleRxBySingleTx as they are. Unlike CreateRsrpDiversity, no step here
            // returns EpsRsrqDiversity.InvalidValue when both readings are out of range. That
            // value comes back only when no version is found.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    if (servingCellMeasResult.OptionalVersion1 != null)
                    {
                        return EpsRsrqDiversity.CreateMultipleRxBySingleTx(UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion1.InstRsrqRx0_dB), UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion1.InstRsrqRx1_dB));
                    }
                    else if (servingCellMeasResult.OptionalVersion3 != null)
                    {
                        return EpsRsrqDiversity.CreateMultipleRxBySingleTx(UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion3.InstRsrqRx0_dB), UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion3.InstRsrqRx1_dB));
                    }
                    else if (servingCellMeasResult.OptionalVersion4 != null)
                    {
                        return EpsRsrqDiversity.CreateMultipleRxBySingleTx(UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion4.InstRsrqRx0_dB), UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion4.InstRsrqRx1_dB));
                    }
                    else if (servingCellMeasResult.OptionalVersion5 != null)
                    {
                        return EpsRsrqDiversity.CreateMultipleRxBySingleTx(UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion5.InstRsrqRx0_dB), UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion5.InstRsrqRx1_dB));
                    }
                    else if (servingCellMeasResult.OptionalVersion6 != null)
                    {
                        return EpsRsrqDiversity.CreateMultipleRxBySingleTx(UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion6.InstRsrqRx0_dB), UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion6.InstRsrqRx1_dB));
                    }
                    else if (servingCellMeasResult.OptionalVersion7 != null)
                    {
                        return EpsRsrqDiversity.CreateMultipleRxBySingleTx(UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion7.InstRsrqRx0_dB), UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion7.InstRsrqRx1_dB));
                    }
                    else if (servingCellMeasResult.OptionalVersion16 != null)
                    {
                        return EpsRsrqDiversity.CreateMultipleRxBySingleTx(UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion16.InstRsrqRx0_dB), UpdateQualcommRsrq(servingCellMeasResult.OptionalVersion16.InstRsrqRx1_dB));
                    }
                }
            }

            return EpsRsrqDiversity.InvalidValue;
        }

        /// <summary>
        /// Returns RSSI for given Qualcomm Lte ML1 serving cell measurement result Log packet.
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Returns ReceivedSignalStrength.</returns>
        public static ReceivedSignalStrength GetRssi(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // RSSI is built in dBm and kept only inside -110..-10 by UpdateQualcommRssi. Example:
            // -65 is kept, while -5 becomes ReceivedSignalStrength.InvalidValue.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    if (servingCellMeasResult.OptionalVersion1 != null)
                    {
                        return UpdateQualcommRssi(servingCellMeasResult.OptionalVersion1.InstRssi_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion3 != null)
                    {
                        return UpdateQualcommRssi(servingCellMeasResult.OptionalVersion3.InstRssi_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion4 != null)
                    {
                        return UpdateQualcommRssi(servingCellMeasResult.OptionalVersion4.InstRssi_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion5 != null)
                    {
                        return UpdateQualcommRssi(servingCellMeasResult.OptionalVersion5.InstRssi_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion6 != null)
                    {
                        return UpdateQualcommRssi(servingCellMeasResult.OptionalVersion6.InstRssi_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion7 != null)
                    {
                        return UpdateQualcommRssi(servingCellMeasResult.OptionalVersion7.InstRssi_dBm);
                    }
                    else if (servingCellMeasResult.OptionalVersion16 != null)
                    {
                        return UpdateQualcommRssi(servingCellMeasResult.OptionalVersion16.InstRssi_dBm);
                    }
                }
            }

            return ReceivedSignalStrength.InvalidValue;
        }

        /// <summary>
        /// Returns SINR RS for given Qualcomm Lte ML1 serving cell measurement result Log packet.
        /// If both Rx chains are available, the highest SINR is used (in EPS RS CINR).
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Returns EpsRsCinr.</returns>
        public static EpsRsCinr GetRsCinr(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Differs from the other getters in two ways. It returns on the first subpacket that
            // has any serving-cell result, even when no version matches, and it checks versions
            // newest first, from 16 down to 1.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    // Both values start invalid. A result with no matching version, or a version 1
                    // body without its extension, therefore reaches FindHighestSinrValue with two
                    // invalid values and yields an invalid CINR.
                    EpsRsCinr sinrRx0 = EpsRsCinr.InvalidValue;
                    EpsRsCinr sinrRx1 = EpsRsCinr.InvalidValue;

                    if (servingCellMeasResult.OptionalVersion16 != null)
                    {
                        // SINR values go straight to the EpsRsCinr constructor, without the range
                        // checks that RSRP, RSRQ and RSSI go through.
                        sinrRx0 = new EpsRsCinr(servingCellMeasResult.OptionalVersion16.SinrRx0_dB);
                        sinrRx1 = new EpsRsCinr(servingCellMeasResult.OptionalVersion16.SinrRx1_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion7 != null)
                    {
                        sinrRx0 = new EpsRsCinr(servingCellMeasResult.OptionalVersion7.SinrRx0_dB);
                        sinrRx1 = new EpsRsCinr(servingCellMeasResult.OptionalVersion7.SinrRx1_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion6 != null)
                    {
                        sinrRx0 = new EpsRsCinr(servingCellMeasResult.OptionalVersion6.SinrRx0_dB);
                        sinrRx1 = new EpsRsCinr(servingCellMeasResult.OptionalVersion6.SinrRx1_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion5 != null)
                    {
                        sinrRx0 = new EpsRsCinr(servingCellMeasResult.OptionalVersion5.SinrRx0_dB);
                        sinrRx1 = new EpsRsCinr(servingCellMeasResult.OptionalVersion5.SinrRx1_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion4 != null)
                    {
                        sinrRx0 = new EpsRsCinr(servingCellMeasResult.OptionalVersion4.SinrRx0_dB);
                        sinrRx1 = new EpsRsCinr(servingCellMeasResult.OptionalVersion4.SinrRx1_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion3 != null)
                    {
                        sinrRx0 = new EpsRsCinr(servingCellMeasResult.OptionalVersion3.SinrRx0_dB);
                        sinrRx1 = new EpsRsCinr(servingCellMeasResult.OptionalVersion3.SinrRx1_dB);
                    }
                    else if (servingCellMeasResult.OptionalVersion1 != null && servingCellMeasResult.OptionalVersion1.OptionalExtension1 != null)
                    {
                        // Version 1 holds its SINR only in OptionalExtension1, which is why this
                        // branch's condition also requires the extension to be non-null.
                        sinrRx0 = new EpsRsCinr(servingCellMeasResult.OptionalVersion1.OptionalExtension1.SinrRx0_dB);
                        sinrRx1 = new EpsRsCinr(servingCellMeasResult.OptionalVersion1.OptionalExtension1.SinrRx1_dB);
                    }

                    // Picks the larger of the two chains. Example: Rx0 = 8.5 dB and Rx1 = 11.0 dB
                    // give 11.0.
                    return FindHighestSinrValue(sinrRx0, sinrRx1);
                }
            }

            // Reached only when no subpacket carries a serving-cell result at all.
            return EpsRsCinr.InvalidValue;
        }

        /// <summary>
        /// Returns Rx0 timing value for given Qualcomm Lte ML1 serving cell measurement result Log packet.
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Rx0 Timing value.</returns>
        public static int? GetTimingRx0(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Returns the raw CellTiming0 of the first matching version, cast to int with no
            // scaling or range check. Returns null when no subpacket supplies one.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    if (servingCellMeasResult.OptionalVersion1 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion1.CellTiming0;
                    }
                    else if (servingCellMeasResult.OptionalVersion3 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion3.CellTiming0;
                    }
                    else if (servingCellMeasResult.OptionalVersion4 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion4.CellTiming0;
                    }
                    else if (servingCellMeasResult.OptionalVersion5 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion5.CellTiming0;
                    }
                    else if (servingCellMeasResult.OptionalVersion6 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion6.CellTiming0;
                    }
                    else if (servingCellMeasResult.OptionalVersion7 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion7.CellTiming0;
                    }
                    else if (servingCellMeasResult.OptionalVersion16 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion16.CellTiming0;
                    }                   
                }
            }

            return null;
        }

        /// <summary>
        /// Returns Rx1 timing value for given Qualcomm Lte ML1 serving cell measurement result Log packet.
        /// </summary>
        /// <param name="msg">Qualcomm Lte ML1 serving cell measurement result Log Packet.</param>
        /// <returns>Rx1 Timing value.</returns>
        public static int? GetTimingRx1(this QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Mirrors GetTimingRx0 but reads CellTiming1, the Rx1 counterpart, in the same version
            // order.
            foreach (IeIdleModeLogSubpacketStructure idleModeSubpacket in msg.Subpackets)
            {
                IeServingCellMeasurementResultsSubpacket servingCellMeasResult = idleModeSubpacket.OptionalServingCellMeasRes;
                if (servingCellMeasResult != null)
                {
                    if (servingCellMeasResult.OptionalVersion1 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion1.CellTiming1;
                    }
                    else if (servingCellMeasResult.OptionalVersion3 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion3.CellTiming1;
                    }
                    else if (servingCellMeasResult.OptionalVersion4 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion4.CellTiming1;
                    }
                    else if (servingCellMeasResult.OptionalVersion5 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion5.CellTiming1;
                    }
                    else if (servingCellMeasResult.OptionalVersion6 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion6.CellTiming1;
                    }
                    else if (servingCellMeasResult.OptionalVersion7 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion7.CellTiming1;
                    }
                    else if (servingCellMeasResult.OptionalVersion16 != null)
                    {
                        return (int)servingCellMeasResult.OptionalVersion16.CellTiming1;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Creates an EpsRsrp from the raw double value.
        /// </summary>
        /// <param name="rsrp">Raw Qualcomm RSRP value. </param>
        /// <returns>Returns EpsRsrp</returns>
        private static EpsRsrp UpdateQualcommRsrp(double rsrp)
        {
            // Both bounds are inclusive: -180 and -40 are kept, while -39.9 and -180.1 become
            // invalid. Every comparison with NaN is false, so a NaN reading also becomes invalid
            // here and in the two range checks below.
            return rsrp >= -180 && rsrp <= -40 ? new EpsRsrp(rsrp) : EpsRsrp.InvalidValue;
        }

        /// <summary>
        /// Creates an EpsRsrq from the raw double value.
        /// </summary>
        /// <param name="rsrq">Raw Qualcomm RSRQ value. </param>
        /// <returns>Returns EpsRsrq</returns>
        private static EpsRsrq UpdateQualcommRsrq(double rsrq)
        {
            // Accepts -30 through 0 dB inclusive, so a 0 dB reading is kept and any positive value
            // is rejected.
            return rsrq >= -30 && rsrq <= 0 ? new EpsRsrq(rsrq) : EpsRsrq.InvalidValue;
        }

        /// <summary>
        /// Creates an Rssi from the raw double value.
        /// </summary>
        /// <param name="rssi">Raw Qualcomm RSSI value. </param>
        /// <returns>Returns ReceivedSignalStrength</returns>
        private static ReceivedSignalStrength UpdateQualcommRssi(double rssi)
        {
            // Accepts -110 through -10 inclusive and tags the value with Unit.dBm. Example: -110.5
            // and -9.5 are both rejected.
            return rssi >= -110 && rssi <= -10 ? new ReceivedSignalStrength(rssi, Unit.dBm) : ReceivedSignalStrength.InvalidValue;
        }

        /// <summary>
        /// Searches for the highest SINR value among the given ones.
        /// </summary>
        /// <param name="sinrRx0">SINR for receiver 0.</param>
        /// <param name="sinrRx1">SINR for receiver 1.</param>
        /// <returns>Returns the highest SINR value if both of them are valid, the valid one otherwise.</returns>
        private static EpsRsCinr FindHighestSinrValue(EpsRsCinr sinrRx0, EpsRsCinr sinrRx1)
        {
            // Validity is decided by the Valid flag alone. Value is compared only when both inputs
            // are valid.
            if (sinrRx0.Valid)
            {
                if (sinrRx1.Valid)
                {
                    // The comparison is strict, so on a tie Rx1 is returned. Example: 10.0 and
                    // 10.0 give the Rx1 object.
                    return sinrRx0.Value > sinrRx1.Value ? sinrRx0 : sinrRx1;
                }
                else
                {
                    return sinrRx0;
                }
            }
            else
            {
                // When Rx0 is invalid, Rx1 is returned whether or not it is valid, so two invalid
                // inputs give the invalid Rx1 value.
                return sinrRx1;
            }
        }

        /// <summary>
        /// Creates an EpsRsrpDiversity object from the raw values.
        /// </summary>
        /// <param name="rawRsrpRx0">Raw RSRP value for Rsrx0. </param>
        /// <param name="rawRsrpRx1">Raw RSRP value for Rxsr1. </param>
        /// <returns>Returns EpsRsrpDiversity</returns>
        private static EpsRsrpDiversity CreateRsrpDiversity(double rawRsrpRx0, double rawRsrpRx1)
        {
            // Each antenna is range-checked separately, so one out-of-range reading becomes an
            // invalid EpsRsrp without discarding the other.
            EpsRsrp rsrpRx0 = UpdateQualcommRsrp(rawRsrpRx0);
            EpsRsrp rsrpRx1 = UpdateQualcommRsrp(rawRsrpRx1);

            // One valid antenna is enough. Example: Rx0 = -95 and Rx1 = -30 build a diversity
            // object with a valid Rx0 and an invalid Rx1.
            if (rsrpRx0.Valid || rsrpRx1.Valid)
            {
                return EpsRsrpDiversity.CreateMultipleRxBySingleTx(rsrpRx0, rsrpRx1);
            }

            // Returned only when both readings fall outside -180..-40.
            return EpsRsrpDiversity.InvalidValue;
        }
    }
}
