using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using T = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEgprsAckNackDesc_URBB
    {
		private ReadOnlyCollection<byte> m_uRBB;
		public ReadOnlyCollection<byte> URBB
		{
			get
			{
				if(m_uRBB == null)
				{
					m_uRBB = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_uRBB;
			}
			internal set
			{
				m_uRBB = value;
			}
		}
		
		private ReadOnlyCollection<UInt16> m_nackedBlocks;
		public ReadOnlyCollection<UInt16> NackedBlocks
		{
			get
			{
				if(m_nackedBlocks == null)
				{
					m_nackedBlocks = new ReadOnlyCollection<UInt16>(new List<UInt16>());
				}
				return m_nackedBlocks;
			}
			internal set
			{
				m_nackedBlocks = value;
			}
		}

        [System.CLSCompliant(false)]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, System.UInt16 SSN)
        {
            int pos = cursor.BitPosition;

            List<byte> _URBB = new List<byte>();
            for (int idx = 0; !(idx >= 152) && (cursor.BitsLeft > 0); idx++)
            {
                _URBB.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            URBB = new ReadOnlyCollection<byte>(_URBB);

            List<UInt16> _nackedBlocks = new List<UInt16>();
            for (int i = 0; i < URBB.Count; ++i)
            {
                int index = URBB.Count - i - 1;
                if (URBB[index] == 0)
                {
                    UInt16 blockSequenceNumber = (UInt16)((SSN + i) % 2048);
                    _nackedBlocks.Add(blockSequenceNumber);
                }
            }
            NackedBlocks = new ReadOnlyCollection<UInt16>(_nackedBlocks);
        }
    }
}
