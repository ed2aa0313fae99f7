/*
 * Holds the settings of a spectrum analysis request (bin count, band code, start frequency,
 * resolution bandwidth and sweep count) and turns them into a fixed byte layout. Every field is a
 * primitive, so after the base part the payload is always 19 bytes. Serialize writes those bytes
 * and Deserialize reads them back in one fixed order, and SerializeSize mirrors that order.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Request
{
    /// <summary>
    /// The public properties use unsigned types, which are not CLS-compliant, and the
    /// CLSCompliant(false) attribute marks the class to match.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class SpectrumAnalysisRequestFrame : PctelApiRequestFrame
    {
        /// <summary>
        /// Passed to the base constructor as the frame's version. It is also the lowest version for
        /// which Deserialize reads the payload fields.
        /// </summary>
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        public SpectrumAnalysisRequestFrame()
            : base(MessageIdentity.RequestSpectrumAnalysisMode, m_defaultVersion)
        {
        }

        /// <summary>
        /// These fields are NonSerialized, so runtime serialization skips them; the frame's own
        /// Serialize and Deserialize carry them instead.
        /// </summary>
        [NonSerialized]
        private ushort m_numberOfBins;

        [NonSerialized]
        private uint m_bandCode;

        /// <summary>
        /// Takes eight bytes on the wire, the only 64-bit field of the frame.
        /// </summary>
        [NonSerialized]
        private ulong m_startFrequency;

        [NonSerialized]
        private uint m_resolutionBandwidth;

        [NonSerialized]
        private byte m_numberOfSweeps;

        /// <summary>Gets the number of spectrum points.</summary>
        /// <value>The minimum number of spectrum points to be returned.</value>
        public ushort NumberOfBins
        {
            get
            {
                return m_numberOfBins;
            }
            internal set
            {
                m_numberOfBins = value;
            }
        }

        /// <summary>Gets the frequency band code.</summary>
        /// <value>The frequency band code in which to perform spectrum sweeps.</value>
        public uint BandCode
        {
            get
            {
                return m_bandCode;
            }
            internal set
            {
                m_bandCode = value;
            }
        }

        /// <summary>Gets the start frequency.</summary>
        /// <value>The start frequency.</value>
        public ulong StartFrequency
        {
            get
            {
                return m_startFrequency;
            }
            internal set
            {
                m_startFrequency = value;
            }
        }

        /// <summary>Gets the resolution bandwidth.</summary>
        /// <value>The resolution bandwidth.</value>
        public uint ResolutionBandwidth
        {
            get
            {
                return m_resolutionBandwidth;
            }
            internal set
            {
                m_resolutionBandwidth = value;
            }
        }

        /// <summary>Gets the number of sweeps.</summary>
        /// <value>The number of sweeps to make per spectrum.</value>
        public byte NumberOfSweeps
        {
            get
            {
                return m_numberOfSweeps;
            }
            internal set
            {
                m_numberOfSweeps = value;
            }
        }

        /// <summary>Deserializes a frame.</summary>
        /// <param name="input">Input stream.</param>
        /// <param name="serializedVersion">Version of the serialized data.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);

            // The reads follow the write order in Serialize exactly, taking 2, 4, 8, 4 and 1
            // bytes. Reordering only one side shifts every later field.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                NumberOfBins = reader.ReadUInt16();
                BandCode = reader.ReadUInt32();
                StartFrequency = reader.ReadUInt64();
                ResolutionBandwidth = reader.ReadUInt32();
                NumberOfSweeps = reader.ReadByte();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);

            // BinaryWriter picks its overload by the static type, so each property's declared
            // width (ushort, uint, ulong, uint, byte) decides how many little-endian bytes go out.
            // Changing a property type changes the layout.
            writer.Write(NumberOfBins);

            writer.Write(BandCode);
            writer.Write(StartFrequency);
            writer.Write(ResolutionBandwidth);
            writer.Write(NumberOfSweeps);
        }

        protected override int SerializeSize
        {
            get
            {
                // Worked total: 2 + 4 + 8 + 4 + 1 = 19 bytes on top of the base size. This must
                // equal what Serialize writes.
                return base.SerializeSize
                    + 2 //m_numberOfBins
                    + 4 //m_bandCode
                    + 8 //m_startFrequency
                    + 4 //m_resolutionBandwidth
                    + 1 //m_numberOfSweeps
                ;
            }
        }
    }
}
