namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    #region Using Directives

    using System;
    using System.IO;

    #endregion

    /// <summary>
    /// Serializable item: the base of every Melvovo item that a frame writes after its header.
    /// </summary>
    [Serializable]
    public abstract class SerializableItem
    {
        /// <summary>
        /// Implement the serialization for the current serializable item.
        /// </summary>
        /// <param name="writer">The serialize value.</param>
        internal abstract void Serialize(BinaryWriter writer);

        /// <summary>
        /// Determine the size of the serialize memory length.
        /// </summary>
        /// <returns>The length of memory required for serialize.</returns>
        internal abstract int SerializeSize();
    }
}
