using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;


/// <summary>
/// Information Element Authentication Response Parameter extension
/// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAuthenticationResponseParameterExtension
    {
        private ReadOnlyCollection<byte> m_rES = null;

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Length</para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>[1 - 12]</para>
        /// </summary>
        public byte Length { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>RES</para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>-</para>
        /// </summary>
        public ReadOnlyCollection<byte> RES
        {
            get
            {
                return m_rES ?? (m_rES = new ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>()));
            }
            internal set
            {
                m_rES = value;
            }
        }

        /// <summary>
        /// This method decodes an instance of IeAuthenticationResponseParameterExtension from a given Frame, Cursor and DecoderContext
        /// </summary>
        /// <param name="frame">The frame from which to decode the element</param>
        /// <param name="cursor">The curser to track the offset into the frame</param>
        /// <param name="context">The context holding the utilities and call status</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Length < 1) || (Length > 12))
            {
                context.AddRangeFaultWarning("Length", Length, "[1 - 12]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            int initialCapacity1;
            if (Length > 12)
            {
                initialCapacity1 = 12;
            }
            else
            {
                initialCapacity1 = Length;
            }
            var tempList1 = new System.Collections.Generic.List<byte>(initialCapacity1);
            for (int i1 = 0; (i1 < 12 && i1 < Length); i1++)
            {
                tempList1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            RES = new ReadOnlyCollection<byte>(tempList1);
        }
    }
}
