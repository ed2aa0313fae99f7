using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// neighborScanList
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeNeighborScanList
	{
        private ReadOnlyCollection<NeighborListElement> m_neighborList;
        private System.UInt16 m_ieSize;

        public System.UInt16 ieSize {get{return m_ieSize;} internal set {m_ieSize = value;}}
        public ReadOnlyCollection<NeighborListElement> NeighborList {
            get {
                if (m_neighborList == null) {
                    m_neighborList = new ReadOnlyCollection<NeighborListElement>(new List<NeighborListElement>());
                }
                return m_neighborList;
            }
            internal set {m_neighborList = value;}
        }

        #region IE Decoder

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ieSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (ieSize > 128) {
				context.AddRangeFaultWarning("GALSAREN value in IE 'ieSize' (value = {0}) is greater than the upper limit", 
                    this.ieSize, "ieSize", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }

            long count = (ieSize / 2) > 64 ? 64 : (ieSize / 2);
            List<NeighborListElement> itemList = new List<NeighborListElement>((int)count);
            for (int i = 0; i < count; i++) {
                NeighborListElement item = new NeighborListElement();
                item.Decode(frame, cursor, context);
                itemList.Add(item);
            }

            NeighborList = new ReadOnlyCollection<NeighborListElement>(itemList);
        }
        #endregion

        #region Subclasses

        #region NeighborListElement
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class NeighborListElement
        {
            private byte m_band;
            private ushort m_arfcn;

            public byte band { get { return m_band; } internal set { m_band = value; } }
            public ushort arfcn { get { return m_arfcn; } internal set { m_arfcn = value; } }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                band =  (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                arfcn =  (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            }
        }
        #endregion


        #endregion
	}
}
