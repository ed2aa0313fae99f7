namespace NORRIRA.Equipment.Dto
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using NORRIRA.DataModel;

    /// <summary>
    /// List serialization in extension form, as the notification frames call it. The layout is
    /// ObjectFrameSerializationHelper's: an Int32 count, then each item.
    /// </summary>
    internal static class SerializationExtensions
    {
        internal static List<T> DeserializeList<T>(this BinaryReader reader, Func<BinaryReader, T> itemDeserialize)
        {
            return ObjectFrameSerializationHelper.DeserializeList(reader, itemDeserialize);
        }

        internal static void Serialize<T>(this ICollection<T> list, BinaryWriter writer, Action<BinaryWriter, T> itemSerialize)
        {
            ObjectFrameSerializationHelper.Serialize(writer, list, itemSerialize);
        }

        internal static int SerializeSize<T>(this ICollection<T> list, Func<T, int> itemSerializeSize)
        {
            return ObjectFrameSerializationHelper.SerializeSize(list, itemSerializeSize);
        }
    }
}
