using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;


/// <summary>
/// Information Element Network Name
/// </summary>
/// <remarks>
/// TS 24.008 10.5.3.5a
/// </remarks>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNetworkName
    {

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Length </para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>0</para>
        /// </summary>
        public byte Length { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Extension (EXT)</para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>0</para>
        /// </summary>
        public byte EXT { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Coding Scheme</para>
        /// <para>
        /// <strong>Referenced name: </strong>CS</para>
        /// <para>
        /// <strong>Element value: </strong>1</para>
        /// </summary>
        public byte CodingScheme { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Add CI</para>
        /// <para>
        /// <strong>Referenced name: </strong>AddCI</para>
        /// <para>
        /// <strong>Element value: </strong>0|1</para>
        /// </summary>
        public byte AddCI { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Number of Spare Bits in Last Octet</para>
        /// <para>
        /// <strong>Referenced name: </strong>Number of Spare bits in last octet</para>
        /// <para>
        /// <strong>Element value: </strong>-</para>
        /// </summary>
        public byte NumberOfSpareBitsInLastOctet { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>UCS2 text string</para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>-</para>
        /// </summary>
        public ReadOnlyCollection<ushort> OptionalUCS2_TextString { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>GSM text string</para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>-</para>
        /// </summary>
        public ReadOnlyCollection<byte> OptionalGSM_TextString { get; internal set; }

        /// <summary>
        /// This method decodes an instance of IeNetworkName from a given Frame, Cursor and DecoderContext
        /// </summary>
        /// <param name="frame">The frame from which to decode the element</param>
        /// <param name="cursor">The curser to track the offset into the frame</param>
        /// <param name="context">The context holding the utilities and call status</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int cursorPosition1 = cursor.BitPosition;
            EXT
            = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            CodingScheme
            = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            AddCI
            = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            NumberOfSpareBitsInLastOctet
            = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (CodingScheme == 1)
            {
                var tempList4 = new System.Collections.Generic.List<ushort>();
                for (int i19 = 0; i19 < 127 && i19 < ((Length - 1) / 2); i19++)
                {
                    tempList4.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }
                OptionalUCS2_TextString = new ReadOnlyCollection<ushort>(tempList4);
            }
            else
            {
                var tempList5 = new System.Collections.Generic.List<byte>();
                for (int i20 = 0; i20 < 290 && i20 < ((Length - 1) * 8 / 7); i20++)
                {
                    tempList5.Add((byte)DataBitConverter.ToUInt32RightAligned(frame.Data, cursor, 7));
                }
                OptionalGSM_TextString = new ReadOnlyCollection<byte>(tempList5);
            }
            cursor.BitPosition = cursorPosition1 + (Length * 8);
        }
    }
}
