using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEventMask
	{
		///<summary>
		///Property returning the value of IEI 'items'.
		///Destination type resolved to ReadOnlyCollection<byte>
		///</summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<byte> m_items;

		public global::System.Collections.ObjectModel.ReadOnlyCollection<byte> Items
		{
			get 
			{
				if (m_items == null)
					m_items = new ReadOnlyCollection<byte>(new global::System.Collections.Generic.List<byte>());
				return m_items;
			}
			internal set { m_items = value; }
		}



		///<summary>
		///Decode information 
		///</summary>
		///<param name="frame">given input argument</param>
		///<param name="cursor">moving bit pointer</param>
		///<param name="context">context parameter to link to extracted data</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, uint numItems)
		{
			cursor.PushBitLimit((int)numItems);
			try
			{
				List<byte> items = new List<byte>();
				
				while (cursor.BitsLeft > 0)
				{
					items.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}

				Items = new ReadOnlyCollection<byte>(items);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

	}
}
