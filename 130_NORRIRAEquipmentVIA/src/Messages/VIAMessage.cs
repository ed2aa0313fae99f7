using System;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Equipment.VIA.Messages.Enums;

namespace NORRIRA.Equipment.VIA.Messages
{
    [Serializable]
    class VIAMessage : NorriraHeader
    {
        private ByteArrayField data;

        /// <summary>
        /// A message built from data alone is always marked as coming from the device.
        /// </summary>
        public VIAMessage(Data data)
            : this(data, Direction.FromDevice)
        {

        }
    }
}
