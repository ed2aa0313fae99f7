namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Internal;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpContentArray {
        private ReadOnlyCollection<byte> m_data;

        public ReadOnlyCollection<byte> Data {
            get {
                if ((this.m_data == null)) {
                    this.m_data = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_data;
            }
            internal set {
                m_data = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort length) {
            int count = length;
            List<byte> tmpTable;
            if ((length > 65536)) {
                count = 65536;
                tmpTable = new List<byte>(count);
                for (int j = 0; (j < 65536); j++) {
                    if ((j >= length)) {
                        break;
                    }
                    tmpTable.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
            }
            else {
                tmpTable = new List<byte>(count);
                for (int j = 0; (j < count); j++) {
                    tmpTable.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
            }
            this.Data = new ReadOnlyCollection<byte>(tmpTable);
        }
    }
}
