using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;


/// <summary>
/// Information Element Authentication Parameter AUTN
/// </summary>
/// <remarks>
/// TS 24.008 10.5.3.1.1
/// </remarks>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAuthenticationParameterAUTN
    {
        private ReadOnlyCollection<byte> m_aUTNValues = null;

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>Length</para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>16</para>
        /// </summary>
        public byte Length { get; internal set; }

        /// <summary>
        /// <para>
        /// <strong>Standard name: </strong>AUTN</para>
        /// <para>
        /// <strong>Referenced name: </strong> </para>
        /// <para>
        /// <strong>Element value: </strong>-</para>
        /// </summary>
        public ReadOnlyCollection<byte> AUTNValues
        {
            get
            {
                return m_aUTNValues ?? (m_aUTNValues = new ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>()));
            }
            internal set
            {
                m_aUTNValues = value;
            }
        }

        /// <summary>
        /// This method decodes an instance of IeAuthenticationParameterAUTN from a given Frame, Cursor and DecoderContext
        /// </summary>
        /// <param name="frame">The frame from which to decode the element</param>
        /// <param name="cursor">The curser to track the offset into the frame</param>
        /// <param name="context">The context holding the utilities and call status</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Length < 16) || (Length > 16))
            {
                context.AddRangeFaultWarning("Length", Length, "[16]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            int initialCapacity2;
            if (Length > 16)
            {
                initialCapacity2 = 16;
            }
            else
            {
                initialCapacity2 = Length;
            }
            var tempList1 = new System.Collections.Generic.List<byte>(initialCapacity2);
            for (int i1 = 0; (i1 < 16 && i1 < Length); i1++)
            {
                tempList1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            AUTNValues = new ReadOnlyCollection<byte>(tempList1);
        }
    }
}
