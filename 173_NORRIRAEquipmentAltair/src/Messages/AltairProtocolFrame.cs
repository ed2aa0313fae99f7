namespace NORRIRA.Equipment.Altair.Messages
{
    using System;
    using NORRIRA.Core;

    /// <summary>
    /// This class is a parser for the Altair Dli protocol.
    /// Generic protocol frame.
    /// </summary>
    [Serializable]
    internal class AltairProtocolFrame : AltairMessage
    {
        /// <summary>
        /// Initializes a new instance of the AltairProtocolFrame class.
        /// </summary>
        /// <param name="data">Byte array to create</param>
        public AltairProtocolFrame(Data data)
            : this(data, Direction.FromDevice)
        {
        }

        /// <summary>
        /// Initializes a new instance of the AltairProtocolFrame class.
        /// </summary>
        /// <param name="data">Byte array to create</param>
        /// <param name="direction">Message direction</param>
        public AltairProtocolFrame(Data data, Direction direction)
            : base(data, direction, PayloadType.Layer3Message)
        {
        }
    }
}
