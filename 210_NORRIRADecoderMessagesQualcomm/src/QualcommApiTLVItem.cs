/*
 * Holds one type-length-value item. The constructor stores the type and length as given and copies
 * the value bytes into a new list, which only this class can replace.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    public class QualcommApiTlvItem
    {
        public QualcommApiTlvItem (byte type, ushort length, byte[] value)
        {
            ItemType = type;
            // Kept as passed, not derived from value.Length.
            ItemLength = length;
            ItemValue = new List<byte>(value);
        }

        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods",Justification = "Naming used as in interface specification")]
        public  byte ItemType { get;  private set; }

        public  ushort ItemLength { get;  private set; }

        public  List<byte> ItemValue { get;  private set; }
    }
}
