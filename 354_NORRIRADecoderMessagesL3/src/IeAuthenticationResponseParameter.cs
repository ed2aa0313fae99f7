using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


/// <summary>
/// Information Element Authentication Response Parameter
/// </summary>
/// <remarks>
/// TS 24.008 10.5.3.2
/// </remarks>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAuthenticationResponseParameter
    {

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>SRES value</para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>-</para>
        /// </summary>
        public uint SresValue { get; internal set; }

        /// <summary>
        /// This method decodes an instance of IeAuthenticationResponseParameter from a given Frame, Cursor and DecoderContext
        /// </summary>
        /// <param name="frame">The frame from which to decode the element</param>
        /// <param name="cursor">The curser to track the offset into the frame</param>
        /// <param name="context">The context holding the utilities and call status</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SresValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
