using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


/// <summary>
/// Information Element Reject Cause
/// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRejectCause
    {

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Cause value</para>
        /// <para>
        /// <strong>Referenced name: </strong>Hexadecimal digits</para>
        /// <para>
        /// <strong>Element value: </strong>-</para>
        /// </summary>
        public byte CauseValue { get; internal set; }

        /// <summary>
        /// This method decodes an instance of IeRejectCause from a given Frame, Cursor and DecoderContext
        /// </summary>
        /// <param name="frame">The frame from which to decode the element</param>
        /// <param name="cursor">The curser to track the offset into the frame</param>
        /// <param name="context">The context holding the utilities and call status</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CauseValue
            = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
