using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IeDRAC-SysInfoList
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDRAC_SysInfoList
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        ReadOnlyCollection<IeDRAC_SysInfo> m__sequence_1 = null;
        public ReadOnlyCollection<IeDRAC_SysInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeDRAC_SysInfo>(new List<IeDRAC_SysInfo>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeDRAC_SysInfo> varsequenceoftemp_1 = new List<IeDRAC_SysInfo>((_sequence_1_size > 8) ? 8 : _sequence_1_size);
            for (int i = 0; (i != 8) && i < (_sequence_1_size); i++)
            {
                IeDRAC_SysInfo vardec = new IeDRAC_SysInfo();
                vardec.Decode(frame, cursor, context);
                varsequenceoftemp_1.Add(vardec);
            }
            this._sequence_1 = new ReadOnlyCollection<IeDRAC_SysInfo>(varsequenceoftemp_1);
        }
    }
    #endregion IeDRAC-SysInfoList
}
