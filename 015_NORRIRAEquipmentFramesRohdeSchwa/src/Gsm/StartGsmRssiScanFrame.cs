/*
 * Holds the settings of a GSM RSSI scan start request and converts them to and from a
 * little-endian binary layout with BinaryWriter and BinaryReader over the frame's stream.
 * Serialize writes the rate, front-end selection and resource allocation. It then writes the
 * counted channel and band lists and a counted list of per-channel measurement details. After
 * those come the power settings and then the spectrum settings, each only when some detail asks
 * for it. Deserialize reads the same fields in the same order and decides from the details alone
 * whether the settings blocks follow, so the two methods must change together. SerializeSize adds
 * up the byte length of that layout.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm
{
    [Serializable]
    public class StartGsmRssiScanFrame : ObjectFrame
    {
        #region Member variables and Properties

        private static Version currentVersion;

        private int m_measurementRate;
        public int MeasurementRate
        {
            get { return m_measurementRate; }
            set { m_measurementRate = value; }
        }
        
        /// <summary>
        /// Travels as its Int32 value; the cast in Deserialize does no range check, so a number
        /// that matches no member is kept as read.
        /// </summary>
        private FrontEnds m_FrontEnds;
        public FrontEnds FrontEnds
        {
            get { return m_FrontEnds; }
            set { m_FrontEnds = value; }
        }

        private int m_resourceAllocation;
        public int ResourceAllocation
        {
            get { return m_resourceAllocation; }
            set { m_resourceAllocation = value; }
        }

        /// <summary>
        /// Has only a private setter, so callers fill it in place; Deserialize appends to the
        /// existing collection rather than creating one, so it needs a collection before a frame is
        /// read.
        /// </summary>
        private Collection<int> m_channels;
        public Collection<int> Channels
        {
            get { return m_channels; }
            private set { m_channels = value; }
        }

        private Collection<string> m_bands;
        public Collection<string> Bands
        {
            get { return m_bands; }
            internal set { m_bands = value; }
        }        

        /// <summary>
        /// Null means no details: Serialize then writes a count of 0, and Deserialize leaves this
        /// property as it was when it reads a count of 0.
        /// </summary>
        private Collection<ChannelMeasurementDetails> m_optionalChannelMeasurementDetails;
        public Collection<ChannelMeasurementDetails> OptionalChannelMeasurementDetails
        {
            get { return m_optionalChannelMeasurementDetails; }
            set { m_optionalChannelMeasurementDetails = value; }
        }

        /// <summary>
        /// Written, read and counted only when at least one detail has ChannelPower set.
        /// </summary>
        private PowerMeasurementSettings m_powerMeasurementSettings;
        public PowerMeasurementSettings OptionalPowerMeasurementSettings
        {
            get { return m_powerMeasurementSettings; }
            set { m_powerMeasurementSettings = value; }
        }

        /// <summary>
        /// Written, read and counted only when at least one detail has Spectrum set.
        /// </summary>
        private SpectrumMeasurementSettings m_spectrumMeasurementSettings;
        public SpectrumMeasurementSettings OptionalSpectrumMeasurementSettings
        {
            get { return m_spectrumMeasurementSettings; }
            set { m_spectrumMeasurementSettings = value; }
        }
        
        #endregion


        /// <summary>
        /// For a serializedVersion below 1.0, nothing is read and no property changes.
        /// </summary>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            var reader = new BinaryReader(input);
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                MeasurementRate = reader.ReadInt32();
                FrontEnds = (FrontEnds)reader.ReadInt32();

                ResourceAllocation = reader.ReadInt32();

                // Each channel is a plain Int32 after an Int32 count; a count of zero or less
                // reads no entries.
                int numberOfChannels = reader.ReadInt32();
                for (int i = 0; i < numberOfChannels; i++)
                {
                    this.Channels.Add(reader.ReadInt32());
                }

                int numberOfBands = reader.ReadInt32();
                for (int i = 0; i < numberOfBands; i++)
                {
                    // Bands go through the shared string helper, so their encoding matches what
                    // Serialize writes with the same helper.
                    this.Bands.Add(ObjectFrameSerializationHelper.DeserializeString(input));
                }

                int detailsCount = reader.ReadInt32();
                if (detailsCount > 0)
                {
                    OptionalChannelMeasurementDetails
                        = new Collection<ChannelMeasurementDetails>();
                    // The flags are ORed across all details, so a single detail with Spectrum or
                    // ChannelPower set is enough to expect the matching settings block.
                    bool hasPowerMeas = false;
                    bool hasSpectrumMeas = false;
                    for (int i = 0; i < detailsCount; i++)
                    {
                        ChannelMeasurementDetails detail =
                                ChannelMeasurementDetails.Deserialize(reader);
                        OptionalChannelMeasurementDetails.Add(detail);

                        hasSpectrumMeas |= detail.Spectrum;
                        hasPowerMeas |= detail.ChannelPower;
                    }

                    // Power settings follow the last detail and come before spectrum settings,
                    // mirroring the write order; swapping either side would misalign every later
                    // byte.
                    if (hasPowerMeas)
                    {
                        OptionalPowerMeasurementSettings = PowerMeasurementSettings.Deserialize(reader);
                    }

                    if (hasSpectrumMeas)
                    {
                        OptionalSpectrumMeasurementSettings = SpectrumMeasurementSettings.Deserialize(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Field order here must match Deserialize exactly, since nothing in the layout marks where
        /// one field ends except the counts.
        /// </summary>
        protected override void Serialize(Stream output)
        {
            var writer = new BinaryWriter(output);
            writer.Write(MeasurementRate);
            writer.Write((int)FrontEnds);

            writer.Write(ResourceAllocation);

            writer.Write(Channels.Count());
            foreach (int iter in Channels)
            {
                writer.Write(iter);
            }

            writer.Write(Bands.Count());
            foreach (string band in Bands)
            {
                ObjectFrameSerializationHelper.Serialize(writer, band);
            }

            // A null list goes out as a zero count, which reads back as no details.
            if (OptionalChannelMeasurementDetails != null)
            {
                int detailsCount = OptionalChannelMeasurementDetails.Count();
                writer.Write(detailsCount);

                bool hasPowerMeas = false;
                bool hasSpectruMeas = false;
                foreach (ChannelMeasurementDetails channelDetail in OptionalChannelMeasurementDetails)
                {
                    channelDetail.Serialize(writer);
                    
                    if(channelDetail.Spectrum)
                    {
                        hasSpectruMeas = true;
                    }
                    
                    if(channelDetail.ChannelPower)
                    {
                        hasPowerMeas = true;
                    }
                }

                if (hasPowerMeas)
                {
                    // Throws rather than leave the block out, because the reader infers from the
                    // details alone that the block follows and would otherwise consume the wrong
                    // bytes.
                    if (OptionalPowerMeasurementSettings == null)
                    {
                        throw new InvalidOperationException("A channel detail requests power measurement but OptionalPowerMeasurementSettings is null.");
                    }
                    OptionalPowerMeasurementSettings.Serialize(writer);
                }

                if (hasSpectruMeas)
                {
                    if (OptionalSpectrumMeasurementSettings == null)
                    {
                        throw new InvalidOperationException("A channel detail requests spectrum measurement but OptionalSpectrumMeasurementSettings is null.");
                    }
                    OptionalSpectrumMeasurementSettings.Serialize(writer);
                }
            }
            else
            {
                writer.Write(0);
            }
        }

        /// <summary>
        /// Must equal the bytes Serialize produces. For example, 3 channels, no bands and null
        /// details give 12 + (4 + 3 * 4) + 4 + 4 = 36.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // MeasurementRate, FrontEnds and ResourceAllocation, at 4 bytes each.
                int size = 12; // four byte integers

                // channel is integer.
                size += sizeof(int) + Channels.Count() * 4;

                // Number of bands.
                size += sizeof(int);

                foreach (string band in Bands)
                {
                    size += ObjectFrameSerializationHelper.SerializeSize(band);
                }

                // Number of details.
                size += 4;

                if(OptionalChannelMeasurementDetails != null)
                {
                    bool hasPowerMeasurement = false;
                    bool hasSpectrumMeasurement = false;
                    foreach (ChannelMeasurementDetails optionalDetails in OptionalChannelMeasurementDetails)
                    {
                        size += optionalDetails.SerializeSize();

                        if(optionalDetails.Spectrum)
                        {
                            hasSpectrumMeasurement = true;
                        }

                        if(optionalDetails.ChannelPower)
                        {
                            hasPowerMeasurement = true;
                        }
                        
                    }

                    // Counted under the same per-detail flags that Serialize uses to decide
                    // whether each block is written.
                    if (hasPowerMeasurement && OptionalPowerMeasurementSettings != null)
                    {
                        size += OptionalPowerMeasurementSettings.SerializeSize();
                    }
                    if (hasSpectrumMeasurement && OptionalSpectrumMeasurementSettings != null)
                    {
                        size += OptionalSpectrumMeasurementSettings.SerializeSize();
                    }
                }

                return size;
            }
        }

        /// <summary>
        /// Runs once before the type is first used and records version 1.0 as current.
        /// </summary>
        static StartGsmRssiScanFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
