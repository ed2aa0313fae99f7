using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary />
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTupWcdmaSignalLevelDiff
    {
        /// <summary />
        private SByte  m_Value;

        /// <summary />
        public SByte  Value
        {
            get
            {
                return this.m_Value;
            }
            internal set
            {
                this.m_Value = value;
            }
        }

        /// <summary />
        public void Decode(DataFrame  frame, Cursor  cursor, DecoderContext  context)
        {
            this.Value = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }
}
