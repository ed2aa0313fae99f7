using System;
using NORRIRA.DataModel;
using T = NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages
{
    [Serializable]
    partial class QuavilorMessage : DataFrame
    {
        protected QuavilorMessage(int sizeOfMessage)
            : this(sizeOfMessage, Enum.Direction.ToMobileTerminal)
        {
        }

        internal NorriraHeader NorriraHeader { get; private set; }

        internal ControlMessageHeader ControlMessageHeader { get; set; }

        /// <summary>
        /// Returns a copy of the bytes after the NORRIRA header. The data must be at least
        /// NorriraHeader.SizeOfFields long, or the array size goes negative and allocation throws.
        /// </summary>
        internal byte[] GetMessageInternalData()
        {
            var internalData = this.Data.GetInternalData();
            var sizeToCopy = internalData.Length - NorriraHeader.SizeOfFields;
            var toReturn = new byte[sizeToCopy];

            var startIndex = NorriraHeader.SizeOfFields;

            Buffer.BlockCopy(
                  internalData,
                  startIndex,
                  toReturn,
                  0,
                  sizeToCopy);

            return toReturn;
        }
    }
}
