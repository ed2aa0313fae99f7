/*
 * Builds a command whose payload is a byte array cut to at most 273 bytes; the base is given the
 * full 273 as its size, while the field takes the actual data length.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_MISC_CP_CMD_LOOPBACK
    /// </summary>
    [Serializable]
    class CpLoopbackCmd : EtsCommandBase
    {
        private ByteArrayField loopbackData;

        private const Int32 MaxSizeOfLoopbackData = 273;

        internal byte[] LoopbackData
        {
            get
            {
                return loopbackData.Value;
            }
        }

        internal CpLoopbackCmd(Byte[] value)
            : base(0, MaxSizeOfLoopbackData)
        {
            Byte[] data = null;

            // A 300-byte input keeps its first 273 bytes in a new array, while a 10-byte input is
            // used as it is, giving a 10-byte field. A null input throws at the Length check.
            if (value.Length > MaxSizeOfLoopbackData)
            {
                data = new Byte[MaxSizeOfLoopbackData];
                Array.Copy(value, data, MaxSizeOfLoopbackData);
            }
            else
            {
                data = value;
            }

            loopbackData = new ByteArrayField(data.Length, this);
            this.loopbackData.Value = data;
        }
    }
}
