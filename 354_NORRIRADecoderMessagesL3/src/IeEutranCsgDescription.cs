using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEutranCsgDescription
    {

		private ReadOnlyCollection<PcidGroupArrayElement> m_pcidGroupArray;
		public ReadOnlyCollection<PcidGroupArrayElement> PcidGroupArray 
		{
			get
			{
				if ( m_pcidGroupArray == null )
				{
					m_pcidGroupArray = new ReadOnlyCollection<PcidGroupArrayElement>(new List<PcidGroupArrayElement>());
				}
				return m_pcidGroupArray;
			}
			internal set
			{
				m_pcidGroupArray = value;
			}
		}

		private ReadOnlyCollection<ushort> m_eUTRAN_CSG_DEDICATED_EARFCN_ARRAY;
		public ReadOnlyCollection<ushort> EUTRAN_CSG_DEDICATED_EARFCN_ARRAY 
		{
			get
			{
				if ( m_eUTRAN_CSG_DEDICATED_EARFCN_ARRAY == null )
				{
					m_eUTRAN_CSG_DEDICATED_EARFCN_ARRAY = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_eUTRAN_CSG_DEDICATED_EARFCN_ARRAY;
			}
			internal set
			{
				m_eUTRAN_CSG_DEDICATED_EARFCN_ARRAY = value;
			}
		}

		public void Decode(
			DataFrame frame, 
			Cursor cursor,
			DecoderContext context)
        {
            //Loop Struct pcidGroupArrayElement
            List<PcidGroupArrayElement> mupcidGroupArray = new List<PcidGroupArrayElement>();
			while (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 )
			{
				PcidGroupArrayElement ppcidGroupArray = new PcidGroupArrayElement();
            
				ppcidGroupArray.Decode( frame, cursor, context);
                mupcidGroupArray.Add(ppcidGroupArray);

            }
            this.PcidGroupArray = new ReadOnlyCollection<PcidGroupArrayElement>(mupcidGroupArray);



            //Loop Struct UShort16
            List<ushort> muEUTRAN_CSG_DEDICATED_EARFCN_ARRAY = new List<ushort>();
			while (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 )
			{
				muEUTRAN_CSG_DEDICATED_EARFCN_ARRAY.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            this.EUTRAN_CSG_DEDICATED_EARFCN_ARRAY = new ReadOnlyCollection<ushort>(muEUTRAN_CSG_DEDICATED_EARFCN_ARRAY);




        }


		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class PcidGroupArrayElement
		{
			public IePcidGroup CsgPcidSplit
			{
				get;
				internal set;
			}

			private ReadOnlyCollection<byte> m_eUTRAN_FREQUENCY_INDEX_ARRAY;
			public ReadOnlyCollection<byte> EUTRAN_FREQUENCY_INDEX_ARRAY 
			{
				get
				{
					if ( m_eUTRAN_FREQUENCY_INDEX_ARRAY == null )
					{
						m_eUTRAN_FREQUENCY_INDEX_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
					}
					return m_eUTRAN_FREQUENCY_INDEX_ARRAY;
				}
				internal set
				{
					m_eUTRAN_FREQUENCY_INDEX_ARRAY = value;
				}
			}
			public void Decode(
				DataFrame frame, 
				Cursor cursor,
				DecoderContext context)
			{
				IePcidGroup mucsgPcidSplit = new IePcidGroup();
				
				mucsgPcidSplit.Decode( frame, cursor, context);
        		
				this.CsgPcidSplit = mucsgPcidSplit;

            	//Loop Struct UInt3
            	List<byte> mueUTRAN_FREQUENCY_INDEX_ARRAY = new List<byte>();
				while (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 1 )
				{
					mueUTRAN_FREQUENCY_INDEX_ARRAY.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            	}
            	this.EUTRAN_FREQUENCY_INDEX_ARRAY = new ReadOnlyCollection<byte>(mueUTRAN_FREQUENCY_INDEX_ARRAY);

			}
		}
    }

}
