namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    using System.Collections.Generic;

    using NORRIRA.Core;
    using NORRIRA.DataModel;

    /// <summary>
    /// Represents a high level data link control framer targeted to ADB.
    /// </summary>
    public class HdlcFramer : IFramer
    {
        private const int MaximumFrameSize = 131099;
        private const byte EscapeCharacter = 0x7D;
        private const byte EndingFlag = 0x7E;
        private const byte EscapeComplementValue = 0x20;
        private readonly Data buffer, frame;

        /// <summary>
        /// Initializes a new instance of the <see cref="HdlcFramer"/> class.
        /// </summary>
        public HdlcFramer()
        {
            this.buffer = new Data(MaximumFrameSize * 2);
            this.frame = new Data(MaximumFrameSize);
        }

        /// <summary>
        /// Gets the internal buffer for framed sockets.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="Data"/>.
        /// </returns>
        public Data Buffer => this.buffer;

        /// <summary>
        /// Enumerates the available messages in the buffer.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="IEnumerable{Data}"/> containing any messages.
        /// </returns>
        public IEnumerable<Data> Messages()
        {
            int start = 0, end = this.Buffer.IndexOf(EndingFlag);
            while (end >= 0)
            {
                this.frame.SetData(this.Buffer.GetInternalData(), start, end - start + 1);
                this.frame.Count--;
                Data message = new Data(this.frame.Count);
                if (ExtractMessage(this.frame, message))
                {
                    yield return message;
                }
                start = end + 1;
                end = this.Buffer.IndexOf(EndingFlag, start);
            }
            this.Buffer.TrimLeft(start);
        }

        /// <summary>
        /// Frames a message.
        /// </summary>
        /// <param name="message">
        /// The message to frame.
        /// </param>
        /// <returns>
        /// Returns the framed data.
        /// </returns>
        public Data BuildFrame(DataFrame message)
        {
            Data data = new Data(message.Data.Count);
            for (int i = 0; i < message.Data.Count; i++)
            {
                byte item = message.Data[i];
                switch (item)
                {
                    case EscapeCharacter:
                    case EndingFlag:
                        data.AddData(EscapeCharacter);
                        data.AddData((byte)(message.Data[i] ^ EscapeComplementValue));
                        continue;
                    default:
                        data.AddData(item);
                        continue;
                }
            }
            data.AddData(EndingFlag);

            return data;
        }

        /// <summary>
        /// Extracts a message from the data given.
        /// </summary>
        /// <param name="frame">
        /// The data to extract the message from.
        /// </param>
        /// <param name="message">
        /// The message extracted.
        /// </param>
        /// <returns>
        /// Returns if a valid message was extracted.
        /// </returns>
        private static bool ExtractMessage(Data frame, Data message)
        {
            message.Clear();
            for (int i = 0; i < frame.Count;)
            {
                byte item = frame[i++];
                if (item == EscapeCharacter)
                {
                    if (i < frame.Count)
                    {
                        item = (byte)(frame[i++] ^ EscapeComplementValue);
                    }
                }
                message.AddData(item);
            }
            return message.Count > 0;
        }
    }
}
