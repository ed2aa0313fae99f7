/*
 * Holds one LTE reference-signal measurement: an antenna mask, raw RSRP and RSRQ stored as
 * hundredths of a dB in shorts, narrowband RS-CINR sub-band values, and raw per-antenna RSRP
 * diversity values with a mode that says how they are grouped. Deserialize reads a two-byte
 * major/minor version header and then only the fields that version includes. Serialize and
 * SerializeSize write and count fields according to the instance's own version, so the two must
 * match byte for byte. Computed properties divide raw values by 100, return invalid markers when
 * data is missing, and cache the per-antenna RSRP and RSRQ lists on first read.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [Serializable]
    public class ReferenceSignal : SerializableItem
    {
        /// <summary>
        /// Chooses which blocks Serialize writes and SerializeSize counts; it is fixed at
        /// construction.
        /// </summary>
        private readonly Version currentVersion;
        /// <summary>
        /// Lazily built caches. After the first read they do not follow later changes to
        /// RawEpsRsrpDiversityValues or NarrowbandRsCinrModes.
        /// </summary>
        private Collection<EpsRsrp> epsRsrpDiversityValues;
        private Collection<EpsRsrq> epsRsrqDiversityValues;

        /// <summary>
        /// A value of zero makes ReferenceSignalReceivedPower and ReferenceSignalReceivedQuality
        /// return their invalid markers, whatever the raw values hold.
        /// </summary>
        private byte antennaMask;
        private short referenceSignalReceivedPower;
        private short referenceSignalReceivedQuality;
        private Collection<RsCinrSubBandValue> narrowBandRsCinrValues;
        private Collection<short> rsrpDiversityValues;
        private NarrowbandRsCinrModes narrowbandRsCinrModes;

        public ReferenceSignal()
            : this(SerializeVersion.Version_2_0)
        {
        }

        public ReferenceSignal(Version version)
        {
            currentVersion = version;
            Initialize();
        }

        public byte AntennaMask
        {
            get
            {
                return antennaMask;
            }

            internal set
            {
                antennaMask = value;
            }
        }

        // Default: Sint16.min
        public short RawReferenceSignalReceivedPower
        {
            get
            {
                return referenceSignalReceivedPower;
            }

            set
            {
                referenceSignalReceivedPower = value;
            }
        }

        public EpsRsrp ReferenceSignalReceivedPower
        {
            get
            {
                // The mask is checked instead of the short.MinValue default, so a raw value read
                // from the stream is ignored when no antenna is flagged.
                if (AntennaMask == 0)
                {
                    return EpsRsrp.InvalidValue;
                }

                // The raw value is in hundredths of a dB, so -9512 becomes -95.12.
                return new EpsRsrp((double)RawReferenceSignalReceivedPower / 100);
            }
        }

        // Default: Sint16.min
        public short RawReferenceSignalReceivedQuality
        {
            get
            {
                return referenceSignalReceivedQuality;
            }

            set
            {
                referenceSignalReceivedQuality = value;
            }
        }

        public EpsRsrq ReferenceSignalReceivedQuality
        {
            get
            {
                if (AntennaMask == 0)
                {
                    return EpsRsrq.InvalidValue;
                }

                return new EpsRsrq((double)RawReferenceSignalReceivedQuality / 100);
            }
        }

        public Collection<RsCinrSubBandValue> NarrowBandRsCinrValues
        {
            get
            {
                return narrowBandRsCinrValues;
            }

            internal set
            {
                narrowBandRsCinrValues = value;
            }
        }

        public Collection<short> RawEpsRsrpDiversityValues
        {
            get
            {
                return rsrpDiversityValues;
            }

            internal set
            {
                rsrpDiversityValues = value;
            }
        }

        public Collection<EpsRsrp> EpsRsrpDiversityValues
        {
            get
            {
                if (epsRsrpDiversityValues == null)
                {
                    // Both inputs are read once here. The grouping mode must be set before the
                    // first access, or the cached result uses whatever mode was current then.
                    epsRsrpDiversityValues = SplitRsrpPerTxAntenna(RawEpsRsrpDiversityValues, NarrowbandRsCinrModes);
                }

                return epsRsrpDiversityValues;
            }
        }

        public EpsRsrpDiversity EpsRsrpDiversity
        {
            get
            {
                // This tests the raw list, not the split one. A raw list whose count does not fit
                // the mode still passes this check, and an empty split list is then handed on.
                if (!RawEpsRsrpDiversityValues.Any())
                {
                    return EpsRsrpDiversity.InvalidValue;
                }

                return EpsRsrpDiversity.CreateSingleRxByMultipleTx(EpsRsrpDiversityValues.ToList());
            }
        }

        public Collection<EpsRsrq> EpsRsrqDiversityValues
        {
            get
            {
                if (epsRsrqDiversityValues == null)
                {
                    // This also fills the RSRP cache, because the calculation walks
                    // EpsRsrpDiversityValues.
                    epsRsrqDiversityValues = CalculateRsrqPerAntenna();
                }

                return epsRsrqDiversityValues;
            }
        }

        public EpsRsrqDiversity EpsRsrqDiversity
        {
            get
            {
                if (!EpsRsrqDiversityValues.Any())
                {
                    return EpsRsrqDiversity.InvalidValue;
                }

                return EpsRsrqDiversity.CreateSingleRxByMultipleTx(EpsRsrqDiversityValues.ToList());
            }
        }

        public NarrowbandRsCinrModes NarrowbandRsCinrModes
        {
            get
            {
                return narrowbandRsCinrModes;
            }

            internal set
            {
                narrowbandRsCinrModes = value;
            }
        }

        internal static ReferenceSignal Deserialize(BinaryReader reader)
        {
            // The two header bytes are always read. Each later block is read only when the
            // stream's version is at or above the version that added it.
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();
            var deserializeVersion = new Version(majorVersion, minorVersion);

            // The new instance keeps the default 2.0 version whatever the stream version was, so
            // writing it back produces the 2.0 layout with Initialize defaults for any blocks that
            // were absent.
            var newReferenceSignal = new ReferenceSignal();
            if (deserializeVersion >= SerializeVersion.Version_1_0)
            {
                newReferenceSignal.AntennaMask = reader.ReadByte();
                newReferenceSignal.RawReferenceSignalReceivedPower = reader.ReadInt16();
                newReferenceSignal.RawReferenceSignalReceivedQuality = reader.ReadInt16();
            }

            if (deserializeVersion >= SerializeVersion.Version_1_1)
            {
                newReferenceSignal.NarrowBandRsCinrValues = new Collection<RsCinrSubBandValue>(ObjectFrameSerializationHelper.DeserializeList<RsCinrSubBandValue>(reader, RsCinrSubBandValue.Deserialize));
            }

            if (deserializeVersion >= SerializeVersion.Version_2_0)
            {
                // This Int32 is the number of raw RSRP diversity shorts that follow.
                int numberRsCinrItems = reader.ReadInt32();
                newReferenceSignal.RawEpsRsrpDiversityValues = new Collection<short>();
                for (int i = 0; i < numberRsCinrItems; i++)
                {
                    newReferenceSignal.RawEpsRsrpDiversityValues.Add(reader.ReadInt16());
                }

                // The Int32 is cast to the enum without a range check. Values not handled in
                // SplitRsrpPerTxAntenna produce an empty per-antenna list.
                newReferenceSignal.NarrowbandRsCinrModes = (NarrowbandRsCinrModes)reader.ReadInt32();
            }

            return newReferenceSignal;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            // Unlike Deserialize, the mask and both raw values are written with no version check,
            // so they are present for every version.
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(AntennaMask);
            writer.Write(RawReferenceSignalReceivedPower);
            writer.Write(RawReferenceSignalReceivedQuality);

            if (currentVersion >= SerializeVersion.Version_1_1)
            {
                ObjectFrameSerializationHelper.Serialize(writer, NarrowBandRsCinrValues, (binaryWriter, item) => item.Serialize(binaryWriter));
            }

            if (currentVersion >= SerializeVersion.Version_2_0)
            {
                // The count is written before the items, which matches the Int32 read in
                // Deserialize.
                writer.Write(RawEpsRsrpDiversityValues.Count);
                foreach (var rsrpDiversityValue in RawEpsRsrpDiversityValues)
                {
                    writer.Write(rsrpDiversityValue);
                }

                writer.Write((int)NarrowbandRsCinrModes);
            }
        }

        internal override int SerializeSize()
        {
            // Two bytes for the major/minor header.
            int size = 2;

            size += 1; // Antenna Mask
            size += sizeof(Int16); // Reference Signal Received Power
            size += sizeof(Int16); // Reference Signal Received Quality

            if (currentVersion >= SerializeVersion.Version_1_1)
            {
                size += ObjectFrameSerializationHelper.SerializeSize(NarrowBandRsCinrValues, result => result.SerializeSize());
            }

            if (currentVersion >= SerializeVersion.Version_2_0)
            {
                // Count prefix, two bytes per diversity value, and four bytes for the mode enum.
                // For example, four values add 4 + 8 + 4 = 16 bytes.
                size += sizeof(Int32);
                size += RawEpsRsrpDiversityValues.Count() * sizeof(Int16);
                size += 4; // NarrowbandRsCinrModes
            }

            return size;
        }

        /// <summary>
        /// Turns raw hundredths into dBm, then checks the count against the mode. For RsCinr1,
        /// exactly 2 values each become one antenna. RsCinr2, RsCinr3 and RsCinr6 need 4, 6 and 12
        /// values, split into consecutive groups of 2, 3 and 6, and each group is averaged into one
        /// antenna. Any other count or mode returns an empty collection.
        /// </summary>
        private static Collection<EpsRsrp> SplitRsrpPerTxAntenna(Collection<short> rsrpValues, NarrowbandRsCinrModes narrowbandRsCinrModes)
        {
            var convertedValues = rsrpValues.Select(rsrp => rsrp / 100.0).ToList();
            var antennaRsrpValues = new Collection<EpsRsrp>();

            switch (narrowbandRsCinrModes)
            {
                case NarrowbandRsCinrModes.RsCinr1:
                    if (rsrpValues.Count() == 2)
                    {
                        convertedValues.ForEach(rsrp => antennaRsrpValues.Add(new EpsRsrp(rsrp)));
                    }

                    break;
                case NarrowbandRsCinrModes.RsCinr2:
                    if (rsrpValues.Count() == 4)
                    {
                        AddAntennaRsrpValues(antennaRsrpValues, convertedValues, 2);
                    }

                    break;
                case NarrowbandRsCinrModes.RsCinr6:
                    if (rsrpValues.Count() == 12)
                    {
                        AddAntennaRsrpValues(antennaRsrpValues, convertedValues, 6);
                    }

                    break;
                case NarrowbandRsCinrModes.RsCinr3:
                    if (rsrpValues.Count() == 6)
                    {
                        AddAntennaRsrpValues(antennaRsrpValues, convertedValues, 3);
                    }

                    break;
                default:
                    break;
            }

            return antennaRsrpValues;
        }

        private static void AddAntennaRsrpValues(Collection<EpsRsrp> antennaRsrpValues, IEnumerable<double> convertedValues, int resourceBlocks)
        {
            // Each group comes from Split in source order, so antenna order follows the order of
            // the raw values.
            foreach (IEnumerable<double> antennaValueList in Split(convertedValues, resourceBlocks))
            {
                antennaRsrpValues.Add(CalculateRsrpPerAntenna(antennaValueList));
            }
        }

        /// <summary>
        /// Consecutive items get the key i / parts from the captured counter. With parts 2, the
        /// items a, b, c, d get keys 0, 0, 1, 1 and form [a, b] and [c, d]. The query is deferred
        /// and the counter is shared, so a second enumeration would continue counting from the
        /// final value of i.
        /// </summary>
        private static IEnumerable<IEnumerable<T>> Split<T>(IEnumerable<T> list, int parts)
        {
            int i = 0;
            var splits = from item in list
                         group item by i++ / parts into part
                         select part.AsEnumerable();
            return splits;
        }

        /// <summary>
        /// The Rsrp per antenna shall be calculated in power domain as specified in 3GPP TS36.101, 8.1.3.1.2.4 NRSP.
        /// Let the reference signal received power per tx antenna be denoted by Nrsp. If two-tx transmit diversity is used at the transmitter and two receive antennas are used at the receiver, equation (3GPP TS36.101, 8.1.3.1.2.4) applies:
        /// NRSP = ((NRSP0 + NRSP1) / 2).
        /// If four-tx antenna is used at the transmitter and two receive antennas are used at the receiver, NRSP is defined as:
        /// NRSP = ((NRSP0 + NRSP1 + NRSP2 + NRSP3) / 4).
        /// This technique is not applicable to diversity techniques where only one RSRP value is reported (e.g. computed over two Tx-Rx antenna pairs). In that case the RSRP value reported is the averaged RSP over the antennas involved.
        /// Hint: Since RSRP and RSRPPerAntenna are logarithmic values while the formula is defined without base 10. Averaging the received data in power domain results in an artificial amount of RSRP always.
        /// </summary>
        /// <param name="rsrpValues">RSRPs per used antenna in [dBM]</param>
        /// <returns>The computed average RSRP value in [dBM]</returns>
        private static EpsRsrp CalculateRsrpPerAntenna(IEnumerable<double> rsrpValues)
        {
            // converting antenna list to [W] for direct power computation
            double rpsValueSum = rsrpValues.Sum(rsrpValue => Math.Pow(10, rsrpValue / 10) * (0.001));

            // averaging and converting back to [dB] value (10 * log10 * mW)
            double averageRsrpInDBM = 10 * Math.Log10(rpsValueSum / rsrpValues.Count() * 1000);

            // Averaging is done in linear power, not in dB. For -80 and -90 dBm, the powers are
            // 1e-11 W and 1e-12 W, their mean is 5.5e-12 W, and the result is about -82.6 dBm.
            // That is nearer the stronger antenna than the arithmetic mean of -85.
            return new EpsRsrp(averageRsrpInDBM);
        }

        /// <summary>
        /// Reference Signal Received Power Diversity per Tx/Rx antenna pair according to Technical Specification 3GPP TS 36.331 V8.5.0
        /// </summary>
        /// <returns>The calculated RSRQ per Antenna from this ReferenceSignal instance</returns>
        private Collection<EpsRsrq> CalculateRsrqPerAntenna()
        {
            // This stays empty when either overall value has no value, and also when the RSRP
            // split produced no antennas.
            var epsRsrqDiversityValues = new Collection<EpsRsrq>();
            if (ReferenceSignalReceivedQuality.Value.HasValue && ReferenceSignalReceivedPower.Value.HasValue)
            {
                // calculate the proportion between EpsRsrq and EpsRsrp globally, required to calculate an EpsRsrq per antenna
                double epsRsrqRsrpProportion = ReferenceSignalReceivedQuality.Value.Value / ReferenceSignalReceivedPower.Value.Value;

                // Each antenna's RSRP is scaled by the overall RSRQ/RSRP ratio. For example, RSRQ
                // -10 and RSRP -100 give 0.1, so an antenna at -98 dBm gets -9.8. Antennas whose
                // value has no value are skipped, so the output can be shorter than the RSRP list.
                foreach (EpsRsrp value in EpsRsrpDiversityValues)
                {
                    if (value.Value.HasValue)
                    {
                        epsRsrqDiversityValues.Add(new EpsRsrq(value.Value.Value * epsRsrqRsrpProportion));
                    }
                }
            }
                
            return epsRsrqDiversityValues;
        }

        private void Initialize()
        {
            // Empty collections keep Serialize, SerializeSize and the diversity properties from
            // meeting null lists when fields are never read from a stream.
            NarrowBandRsCinrValues = new Collection<RsCinrSubBandValue>();
            RawEpsRsrpDiversityValues = new Collection<short>();
            // short.MinValue marks a raw value that was never set. RsCinr1 is the default grouping
            // mode.
            RawReferenceSignalReceivedQuality = short.MinValue;
            RawReferenceSignalReceivedPower = short.MinValue;
            NarrowbandRsCinrModes = NarrowbandRsCinrModes.RsCinr1;
        }
    }
}
