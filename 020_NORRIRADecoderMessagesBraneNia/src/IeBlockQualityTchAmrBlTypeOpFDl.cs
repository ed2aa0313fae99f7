/*
 * Decodes a length value followed by a fixed array of 24 four-bit block types from the frame, read
 * in order through one cursor. Both results are exposed as properties with internal setters, so
 * only decoding fills them.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityTchAmrBlTypeOpFDl
    {
        private ReadOnlyCollection<TvpAmrBlockTypeFullRateDownlink> m_blockTypeArray;

        public byte Length
        {
            get;
            internal set;
        }
        
        public ReadOnlyCollection<TvpAmrBlockTypeFullRateDownlink> blockTypeArray
        {
            get
            {
                // Before Decode runs, or if the property is set to null, the getter caches an
                // empty collection, so callers never receive null.
                if (m_blockTypeArray == null)
                {
                    m_blockTypeArray = new ReadOnlyCollection<TvpAmrBlockTypeFullRateDownlink>(new System.Collections.Generic.List<TvpAmrBlockTypeFullRateDownlink>());
                }
                return m_blockTypeArray;
            }
            internal set
            {
                m_blockTypeArray = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The item count is fixed at 24 and does not depend on the Length read above, so the
            // array always spans 24 × 4 = 96 bits.
            var __blockTypeArrayItems = new System.Collections.Generic.List<TvpAmrBlockTypeFullRateDownlink>(24);
            for (int i = 0; i < 24; i++)
            {
                // Each 4-bit value, 0 to 15, is cast through int to the enum, so a value with no
                // named member is kept as a plain number.
                var __blockTypeArrayItem = (TvpAmrBlockTypeFullRateDownlink)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                __blockTypeArrayItems.Add(__blockTypeArrayItem);
            }

            blockTypeArray = new ReadOnlyCollection<TvpAmrBlockTypeFullRateDownlink>(__blockTypeArrayItems);
        }
    }
}
