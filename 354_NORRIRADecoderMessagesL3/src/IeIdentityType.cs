using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


/// <summary>
/// Information Element Identity Type
/// </summary>
/// <remarks>
/// 3GPP TS 24.008, 10.5.1.4
/// </remarks>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIdentityType
    {

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Spare</para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>-</para>
        /// </summary>
        public byte Spare { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Type of identity</para>
        /// <para>
        /// <strong>Referenced name: </strong>Type of Identity value(octet1)(Bits 3 to 1)</para>
        /// <para>
        /// <strong>Element value: </strong>-</para>
        /// </summary>
        public byte TypeOfIdentity { get; internal set; }

        /// <summary>
        /// This method decodes an instance of IeIdentityType from a given Frame, Cursor and DecoderContext
        /// </summary>
        /// <param name="frame">The frame from which to decode the element</param>
        /// <param name="cursor">The curser to track the offset into the frame</param>
        /// <param name="context">The context holding the utilities and call status</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Spare
            = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TypeOfIdentity
            = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
