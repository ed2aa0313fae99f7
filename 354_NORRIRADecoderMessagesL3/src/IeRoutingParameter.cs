/*
 * Decodes a fixed ten-entry bit string. Ten fields, each read with width 1, are stored as bytes in
 * order and exposed as a read-only collection.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRoutingParameter
    {
        private ReadOnlyCollection<byte> m__BitStringArray_RoutingParameter;
        /// <summary>
        /// Returns an empty collection, never null, until Decode assigns the ten values.
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_RoutingParameter
        {
            get
            {
                if (null == m__BitStringArray_RoutingParameter)
                {
                    m__BitStringArray_RoutingParameter = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_RoutingParameter;
            }
            internal set
            {
                m__BitStringArray_RoutingParameter = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // No length is read because the count is fixed at 10. After Decode the collection
            // always holds exactly 10 entries, each the result of one width-1 read.
            var temp_BitStringArray_RoutingParameter = new List<byte>(10);
            for (int i = 0; i < 10; ++i)
            {
                temp_BitStringArray_RoutingParameter.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_RoutingParameter = new ReadOnlyCollection<byte>(temp_BitStringArray_RoutingParameter);
        }
    }
}
