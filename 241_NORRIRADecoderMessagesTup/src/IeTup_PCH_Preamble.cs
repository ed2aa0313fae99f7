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
    public class IeTup_PCH_Preamble
    {
        /// <summary />
        private byte  m_DL_SignallingCounterMax;

        /// <summary />
        public byte  DL_SignallingCounterMax
        {
            get
            {
                return this.m_DL_SignallingCounterMax;
            }
            internal set
            {
                this.m_DL_SignallingCounterMax = value;
            }
        }
        
        /// <summary />
        private byte  m_DL_SignallingCounterCurrent;

        /// <summary />
        public byte  DL_SignallingCounterCurrent
        {
            get
            {
                return this.m_DL_SignallingCounterCurrent;
            }
            internal set
            {
                this.m_DL_SignallingCounterCurrent = value;
            }
        }
        
        /// <summary />
        private byte  m_directedToThisMs;

        /// <summary />
        public byte  directedToThisMs
        {
            get
            {
                return this.m_directedToThisMs;
            }
            internal set
            {
                this.m_directedToThisMs = value;
            }
        }
        
        /// <summary />
        private byte  m_L2PseudoLength;

        /// <summary />
        public byte  L2PseudoLength
        {
            get
            {
                return this.m_L2PseudoLength;
            }
            internal set
            {
                this.m_L2PseudoLength = value;
            }
        }
        
        /// <summary />
        private byte  m_spare;

        /// <summary />
        public byte  spare
        {
            get
            {
                return this.m_spare;
            }
            internal set
            {
                this.m_spare = value;
            }
        }
        
        /// <summary />
        public void Decode(DataFrame  frame, Cursor  cursor, DecoderContext  context)
        {
            this.DL_SignallingCounterMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DL_SignallingCounterCurrent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.directedToThisMs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.L2PseudoLength = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.spare = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}
