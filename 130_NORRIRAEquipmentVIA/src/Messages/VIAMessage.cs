using System;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Equipment.VIA.Messages.Enums;

namespace NORRIRA.Equipment.VIA.Messages
{
    using Data = NORRIRA.Core.Data;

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

        /// <summary>
        /// The header byte with the direction, then the data.
        /// </summary>
        public VIAMessage(Data data, Direction direction)
            : base(SizeOfNORRIRAHeader + data.Count, direction)
        {
            this.data = new ByteArrayField(data.Count, this);
            if (data.Count > 0)
            {
                this.data.Value = data.ToArray();
            }
        }

        /// <summary>
        /// The header byte with the direction, then the frame's data (a log frame or an internal report).
        /// </summary>
        public VIAMessage(DataFrame frame, Direction direction)
            : this(frame.Data, direction)
        {
        }
    }
}
