using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGERANIu_RadioAccessCapability
    {
        public Byte _BitStringSize_GERANIu_RadioAccessCapability
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<Byte> m__BitStringArray_GERANIu_RadioAccessCapability;
        /// <summary>
        /// Array Info Element
        /// </summary>
        public ReadOnlyCollection<Byte> _BitStringArray_GERANIu_RadioAccessCapability {
            get {
                if (m__BitStringArray_GERANIu_RadioAccessCapability == null) {
                    m__BitStringArray_GERANIu_RadioAccessCapability = new ReadOnlyCollection<Byte>(new List<Byte>());
                }
                return m__BitStringArray_GERANIu_RadioAccessCapability;
            }
            internal set {
                m__BitStringArray_GERANIu_RadioAccessCapability = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _BitStringSize_GERANIu_RadioAccessCapability = (Byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1);
            int i_capacity = (_BitStringSize_GERANIu_RadioAccessCapability <= 170 ? _BitStringSize_GERANIu_RadioAccessCapability : 170);
            List<Byte> list_BitStringArray = new List<Byte>(i_capacity);
            for (int i=0; ((i < 170) && (i < _BitStringSize_GERANIu_RadioAccessCapability)); ++i) {
                list_BitStringArray.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_GERANIu_RadioAccessCapability = new ReadOnlyCollection<Byte>(list_BitStringArray);
        }
    }
}
