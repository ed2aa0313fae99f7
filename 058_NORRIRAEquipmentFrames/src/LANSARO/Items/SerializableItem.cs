namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// Serializable Item.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public abstract class SerializableItem
    {
        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal abstract void Serialize(BinaryWriter writer);

        /// <summary>
        /// Serializes the size.
        /// </summary>
        /// <returns>The <see cref="int"/>.</returns>
        internal abstract int SerializeSize();
    }
}
