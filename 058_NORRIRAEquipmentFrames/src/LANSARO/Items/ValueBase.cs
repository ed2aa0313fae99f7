namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;

    using NORRIRA.Equipment.Frames.LANSARO.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// Value Base Class.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public abstract class ValueBase : SerializableItem
    {
        /// <summary>
        /// Gets the value type.
        /// </summary>
        /// <value> The value type. </value>
        internal abstract DataModeBlockValueType ValueType { get; }

        /// <summary>
        /// Deserializes the specified value type.
        /// </summary>
        /// <param name="valueType">
        /// Type of the value.
        /// </param>
        /// <param name="reader">
        /// The reader.
        /// </param>
        /// <returns>
        /// The <see cref="ValueBase"/>.
        /// </returns>
        internal static ValueBase Deserialize(DataModeBlockValueType valueType, BinaryReader reader)
        {
            ValueBase value = null;
            switch (valueType)
            {
                case DataModeBlockValueType.Cch:
                    {
                        value = CchDataValue.Deserialize(reader);
                        break;
                    }

                case DataModeBlockValueType.Pch:
                    {
                        value = PchDataValue.Deserialize(reader);
                        break;
                    }

                case DataModeBlockValueType.Integer:
                    {
                        value = IntSampledValue.Deserialize(reader);
                        break;
                    }

                case DataModeBlockValueType.Float:
                    {
                        value = FloatSampledValue.Deserialize(reader);
                        break;
                    }

                case DataModeBlockValueType.L3Data:
                    {
                        value = Layer3DataValue.Deserialize(reader);
                        break;
                    }
            }

            return value;
        }
    }
}
