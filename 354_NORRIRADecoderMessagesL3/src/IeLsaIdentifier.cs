using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


/// <summary>
/// Information Element LSA Identifier
/// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLsaIdentifier
    {

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Length</para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>[0 - 3]</para>
        /// </summary>
        public byte Length { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>No LSA / Dummy</para>
        /// <para>
        /// <strong>Referenced name: </strong>No Location Service Area (LSA) available</para>
        /// <para>
        /// <strong>Element value: </strong></para>
        /// </summary>
        public IeDummyIE OptionalNoLsaAvailible { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>LSA</para>
        /// <para>
        /// <strong>Referenced name: </strong>Location Service Area (LSA)</para>
        /// <para>
        /// <strong>Element value: </strong></para>
        /// </summary>
        public TagLSA OptionalLSA { get; internal set; }

        /// <summary>
        /// This method decodes an instance of IeLsaIdentifier from a given Frame, Cursor and DecoderContext
        /// </summary>
        /// <param name="frame">The frame from which to decode the element</param>
        /// <param name="cursor">The curser to track the offset into the frame</param>
        /// <param name="context">The context holding the utilities and call status</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length > 3)
            {
                context.AddRangeFaultWarning("Length", Length, "[0 - 3]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit(Length * 8);
            try
            {
                if ((Length < 3))
                {
                    IeDummyIE dummyIE1 = new IeDummyIE();
                    dummyIE1.Decode(frame, cursor, context);
                    OptionalNoLsaAvailible = dummyIE1;
                }
                else
                {
                    TagLSA taglsa1 = new TagLSA();
                    taglsa1.Decode(frame, cursor, context);
                    OptionalLSA = taglsa1;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        /// <summary>
        /// Unnamed group element
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLSA
        {
            public uint lsa { get; internal set; }

            /// <summary>
            /// This method decodes an instance of TagLSA from a given Frame, Cursor and DecoderContext
            /// </summary>
            /// <param name="frame">The frame from which to decode the element</param>
            /// <param name="cursor">The curser to track the offset into the frame</param>
            /// <param name="context">The context holding the utilities and call status</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                lsa = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            }
        }

    }
}
