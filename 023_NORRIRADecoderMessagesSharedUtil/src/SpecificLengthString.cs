using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// A specific length string
    /// </summary>
    public class SpecificLengthString
    {
        /// <summary>
        /// Gets or sets the string property
        /// </summary>
        public string String { get; private set; }

        /// <summary>
        /// Decodes the IE
        /// </summary>
        /// <param name="frame">The frame to decode</param>
        /// <param name="cursor">The cursor to use</param>
        /// <param name="length">A specific length</param>
        public void Decode(DataFrame frame, Cursor cursor, int length)
        {
            // A negative length throws from the list constructor. A length of zero yields an empty
            // string and leaves the cursor where it was.
            var bytes = new List<byte>(length);

            for (var index = 0; index < length; index++)
            {
                var data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                bytes.Add(data);
            }

            // Encoding.ASCII turns any byte above 0x7F into '?', so the string length always
            // equals length.
            String = Encoding.ASCII.GetString(bytes.ToArray());
        }
    }
}
