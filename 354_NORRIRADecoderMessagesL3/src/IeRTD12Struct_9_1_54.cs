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
	public class IeRTD12Struct_9_1_54
    {

		private ReadOnlyCollection<ushort> m_rtdValues;
		public ReadOnlyCollection<ushort> RtdValues 
		{
			get
			{
				if ( m_rtdValues == null )
				{
					m_rtdValues = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_rtdValues;
			}
			internal set
			{
				m_rtdValues = value;
			}
		}

		public void Decode(
			DataFrame frame, 
			Cursor cursor,
			DecoderContext context)
        {
            //Loop Struct UShort12
            List<ushort> muRtdValues = new List<ushort>(32);
            for(int uLoop = 0; uLoop < 32 && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)  == 0 ); uLoop++ )
            {
				muRtdValues.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12));
            }
            this.RtdValues = new ReadOnlyCollection<ushort>(muRtdValues);




        }


    }

}
