using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// IE decodes DM MAC HQACK/NACK DB element.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeDmMacHqAckNackDbItem
	{
		ReadOnlyCollection<IeDmMacHqAckNackItem> m_dmMacHqAckNack;

		private HarqState m_state;
		/// <summary>
		/// This field represents a status for HARQ process.
		/// </summary>
		public HarqState State
		{
			get
			{
				return m_state;
			}
			internal set
			{
				m_state = value;
			}
		}

		/// <summary>
		/// This field represents the original transmissions.
		/// </summary>
		public ReadOnlyCollection<IeDmMacHqAckNackItem> DmMacHqAckNack
		{
			get
			{
				if (m_dmMacHqAckNack == null)
					m_dmMacHqAckNack = new ReadOnlyCollection<IeDmMacHqAckNackItem>(new List<IeDmMacHqAckNackItem>());
				return m_dmMacHqAckNack;
			}
			internal set
			{
				m_dmMacHqAckNack = value;
			}
		}

		/// <summary>
		/// This function decodes the IE data and stores result in properties.
		/// </summary>
		/// <param name="frame">This parameter represents the data frame which contains the IE data.</param>
		/// <param name="cursor">This parameter represents the cursor which is currently pointing to this IE.</param>
		/// <param name="context">This parameter represents the decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			#region Variable Declaration
			UInt64 rawValue;
			int indexloop = 0;
			#endregion

			rawValue = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			State = (HarqState)rawValue;

			List<IeDmMacHqAckNackItem> items;
			items = new List<IeDmMacHqAckNackItem>(2);
			for (indexloop = 0; indexloop < 2; indexloop++)
			{
				IeDmMacHqAckNackItem item;
				item = new IeDmMacHqAckNackItem();
				item.Decode(frame, cursor, context);
				items.Add(item);
			}
			DmMacHqAckNack = new ReadOnlyCollection<IeDmMacHqAckNackItem>(items);
		}
	}
}
