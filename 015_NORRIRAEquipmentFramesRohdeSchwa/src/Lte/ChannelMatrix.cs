namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;

    using NORRIRA.DataModel;

    /// <summary>
    /// Represents a Lte Channel matrix scanner result for a Rohde & Schwarz Scanner.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class ChannelMatrix : SerializableItem
    {
        /// <summary>
        /// Current serialization version for this type.
        /// </summary>
        private Version currentVersion;

        /// <summary>
        /// Backing field for OptionalRawChannelMatrixCinrValue property.
        /// </summary>
        private short? cinrValue;

        /// <summary>
        /// Backing field for OptionalRankFor2X2Mimo property.
        /// </summary>
        private byte? rankFor2X2Mimo;

        /// <summary>
        /// Backing field for OptionalRankFor2X4Mimo property.
        /// </summary>
        private byte? rankFor2X4Mimo;

        /// <summary>
        /// Backing field for OptionalRawConditionNumber2X2Mimo property.
        /// </summary>
        private ushort? conditionNumber2X2Mimo;

        /// <summary>
        /// Backing field for OptionalRawConditionNumber2X4Mimo property.
        /// </summary>
        private ushort? conditionNumber2X4Mimo;

        /// <summary>
        /// Backing field for ComplexCoefficient property.
        /// </summary>
        private Collection<LteComplexValue> complexCoefficient;

        /// <summary>
        /// Binary writer action for the LteComplexValue collection.
        /// </summary>
        private static Action<BinaryWriter, LteComplexValue> SerializeComplexValueFromArrayFunc = (binaryWriter, item) => { item.Serialize(binaryWriter); };

        /// <summary>
        /// Binary writer length function for the LteComplexValue collection.
        /// </summary>
        private static Func<LteComplexValue, int> SerializeComplexValueFromArrayLengthFunc = (result) => result.SerializeSize();

        /// <summary>
        /// Gets the raw channel matrix CINR value as reported by the scanner.
        /// Invalid value is reported as null.
        /// </summary>
        public short? OptionalRawChannelMatrixCinrValue
        {
            get
            {
                return this.cinrValue;
            }

            internal set
            {
                this.cinrValue = value;
            }
        }

        /// <summary>
        /// Gets the channel matrix CINR value scaled from the raw value.
        /// Invalid value is reported as null.
        /// </summary>
        public double? OptionalChannelMatrixCinrValue
        {
            get
            {
                if (this.OptionalRawChannelMatrixCinrValue == null)
                {
                    return null;
                }

                return this.OptionalRawChannelMatrixCinrValue.Value / 100.0;
            }
        }

        /// <summary>
        /// Gets the rank for 2X2 mimo as reported by the scanner.
        /// Invalid value is reported as null.
        /// </summary>
        public byte? OptionalRankFor2X2Mimo
        {
            get
            {
                return this.rankFor2X2Mimo;
            }

            internal set
            {
                this.rankFor2X2Mimo = value;
            }
        }

        /// <summary>
        /// Gets the rank for 2X4 mimo as reported by the scanner.
        /// Invalid value is reported as null.
        /// </summary>
        public byte? OptionalRankFor2X4Mimo
        {
            get
            {
                return this.rankFor2X4Mimo;
            }

            internal set
            {
                this.rankFor2X4Mimo = value;
            }
        }

        /// <summary>
        /// Gets the condition number for 2X2 mimo with no display scaling as reported by the scanner.
        /// 0.0..100.0 dB (no display scaling): 0 - 10000 (INT_MAX).
        /// Invalid value is reported as null.
        /// </summary>
        public ushort? OptionalRawConditionNumber2X2Mimo
        {
            get
            {
                return this.conditionNumber2X2Mimo;
            }

            internal set
            {
                this.conditionNumber2X2Mimo = value;
            }
        }

        /// <summary>
        /// Gets the condition number for 2X2 mimo as reported by the scanner.
        /// 0.0..100.0 dB (no display scaling): 0 - 10000 (INT_MAX).
        /// Invalid value is reported as null.
        /// </summary>
        public double? OptionalConditionNumber2X2Mimo
        {
            get
            {
                if (this.OptionalRawConditionNumber2X2Mimo == null)
                {
                    return null;
                }

                return this.OptionalRawConditionNumber2X2Mimo.Value / 100.0;
            }
        }

        /// <summary>
        /// Gets the condition number for 2X4 mimo with no display scaling as reported by the scanner.
        /// 0.0..100.0 dB (no display scaling): 0 - 10000 (INT_MAX).
        /// Invalid value is reported as null.
        /// </summary>
        public ushort? OptionalRawConditionNumber2X4Mimo
        {
            get
            {
                return this.conditionNumber2X4Mimo;
            }

            internal set
            {
                this.conditionNumber2X4Mimo = value;
            }
        }

        /// <summary>
        /// Gets the condition number for 2X4 mimo as reported by the scanner.
        /// 0.0..100.0 dB (no display scaling): 0 - 10000 (INT_MAX).
        /// Invalid value is reported as null.
        /// </summary>
        public double? OptionalConditionNumber2X4Mimo
        {
            get
            {
                if (this.OptionalRawConditionNumber2X4Mimo == null)
                {
                    return null;
                }
                return this.OptionalRawConditionNumber2X4Mimo.Value / 100.0;
            }
        }

        /// <summary>
        /// Gets the Channel matrix complex coefficients.
        /// </summary>
        public Collection<LteComplexValue> ComplexCoefficient
        {
            get
            {
                return this.complexCoefficient;
            }

            internal set
            {
                this.complexCoefficient = value;
            }
        }

        /// <summary>
        /// Deserializes a ChannelMatrix instance from a BinaryReader.
        /// </summary>
        /// <param name="reader">The instance of BinaryReader to read from.</param>
        /// <returns>An instance of ChannelMatrix read from the stream.</returns>
        internal static ChannelMatrix Deserialize(BinaryReader reader)
        {
            byte major = reader.ReadByte();
            byte minor = reader.ReadByte();
            Version myVersion = new Version(major, minor);

            ChannelMatrix result = new ChannelMatrix();
           
            if (myVersion >= NORRIRA.Equipment.Frames.RohdeSchwarz.Shared.SerializeVersion.Version_1_0)
            {
                bool hasValue = reader.ReadBoolean();
                result.OptionalRawChannelMatrixCinrValue = hasValue ? reader.ReadInt16() : default(short?);

                hasValue = reader.ReadBoolean();
                result.OptionalRankFor2X2Mimo = hasValue ? reader.ReadByte() : default(byte?);

                hasValue = reader.ReadBoolean();
                result.OptionalRankFor2X4Mimo = hasValue ? reader.ReadByte() : default(byte?);

                hasValue = reader.ReadBoolean();
                result.OptionalRawConditionNumber2X2Mimo = hasValue ? reader.ReadUInt16() : default(ushort?);

                hasValue = reader.ReadBoolean();
                result.OptionalRawConditionNumber2X4Mimo = hasValue ? reader.ReadUInt16() : default(ushort?);

                result.ComplexCoefficient = new Collection<LteComplexValue>(
                    ObjectFrameSerializationHelper.DeserializeList<LteComplexValue>(
                        reader,
                        LteComplexValue.Deserialize));
            }

            return result;
        }

        /// <summary>
        /// Serializes a ChannelMatrix instance using a BinaryWriter.
        /// </summary>
        /// <param name="writer">The instance of BinaryWriter used to write data to the object stream.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            writer.Write(this.OptionalRawChannelMatrixCinrValue.HasValue);
            if (this.OptionalRawChannelMatrixCinrValue.HasValue)
            {
                writer.Write(this.OptionalRawChannelMatrixCinrValue.Value);
            }

            writer.Write(this.OptionalRankFor2X2Mimo.HasValue);
            if (this.OptionalRankFor2X2Mimo.HasValue)
            {
                writer.Write(this.OptionalRankFor2X2Mimo.Value);
            }

            writer.Write(this.OptionalRankFor2X4Mimo.HasValue);
            if (this.OptionalRankFor2X4Mimo.HasValue)
            {
                writer.Write(this.OptionalRankFor2X4Mimo.Value);
            }

            writer.Write(this.OptionalRawConditionNumber2X2Mimo.HasValue);
            if (this.OptionalRawConditionNumber2X2Mimo.HasValue)
            {
                writer.Write(this.OptionalRawConditionNumber2X2Mimo.Value);
            }

            writer.Write(this.OptionalRawConditionNumber2X4Mimo.HasValue);
            if (this.OptionalRawConditionNumber2X4Mimo.HasValue)
            {
                writer.Write(this.OptionalRawConditionNumber2X4Mimo.Value);
            }

            ObjectFrameSerializationHelper.Serialize(writer, this.ComplexCoefficient, SerializeComplexValueFromArrayFunc);
        }

        /// <summary>
        /// Gets the serialized size of this instance.
        /// </summary>
        /// <returns>The size of this instance when serialized.</returns>
        internal override int SerializeSize()
        {
            int bufferSize = 2 + 5; // 2 bytes for version + 5 bool for Optional types

            bufferSize +=
                (OptionalRawChannelMatrixCinrValue.HasValue ? sizeof(short) : 0) +
                (OptionalRankFor2X2Mimo.HasValue ? sizeof(byte) : 0) +
                (OptionalRankFor2X4Mimo.HasValue ? sizeof(byte) : 0) +
                (OptionalRawConditionNumber2X2Mimo.HasValue ? sizeof(ushort) : 0) +
                (OptionalRawConditionNumber2X4Mimo.HasValue ? sizeof(ushort) : 0) +
                ObjectFrameSerializationHelper.SerializeSize(ComplexCoefficient, SerializeComplexValueFromArrayLengthFunc);

            return bufferSize;
        }

        /// <summary>
        /// Performs initialization needed by constructors.
        /// </summary>
        private void Initialize()
        {
            this.ComplexCoefficient = new Collection<LteComplexValue>();
        }
    }
}
