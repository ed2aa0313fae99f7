namespace NORRIRA.Decoder.Messages.L3
{
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Text;
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCompressedModeMeasCapabFDDList_ext
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        public ReadOnlyCollection<IeCompressedModeMeasCapabFDD_ext> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabFDD_ext>(new IeCompressedModeMeasCapabFDD_ext[] { });
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        #region methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeCompressedModeMeasCapabFDD_ext> listCompressedModeMeasCapabFDD_ext = new List<IeCompressedModeMeasCapabFDD_ext>((_sequence_1_size > 8 ? 8 : _sequence_1_size));
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                IeCompressedModeMeasCapabFDD_ext addSequence_1 = new IeCompressedModeMeasCapabFDD_ext();
                addSequence_1.Decode(frame, cursor, context);
                listCompressedModeMeasCapabFDD_ext.Add(addSequence_1);
            }
            _sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabFDD_ext>(listCompressedModeMeasCapabFDD_ext);
        }
        #endregion
        ReadOnlyCollection<IeCompressedModeMeasCapabFDD_ext> m__sequence_1;
    }
}
