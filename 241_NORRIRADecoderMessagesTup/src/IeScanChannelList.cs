using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: Scan Channel List
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeScanChannelList
	{
		ReadOnlyCollection<IeTupChannelNumber> m_channels;

		byte m_length;

		/// <summary>
		/// Length of this IE.
		/// </summary>
		public byte Length
		{
			get { return m_length; }
			internal set { m_length = value; }
		}

		/// <summary>
		/// List of channels to be scanned.
		/// </summary>
		public ReadOnlyCollection<IeTupChannelNumber> Channels
		{
			get
			{
				// Create empty collection in case the variable was not initialized.
				if (m_channels == null)
				{
					m_channels = new ReadOnlyCollection<IeTupChannelNumber>(new List<IeTupChannelNumber>());
				}
				return m_channels;
			}
			internal set { m_channels = value; }
		}

		/// <summary>
		/// Decode the IE from the frame and put information to this structure.
		/// </summary>
		/// <param name="frame">Frame which contains the data.</param>
		/// <param name="cursor">Cursor tells the current index of the frame.</param>
		/// <param name="context">Global context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Retrieve Length[8]
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		
			// Prepare initial capacity for List<>.
			int capacity = 128;
			if (Length/2 <= 128)
			{
				capacity = (Length/2);
			}

			List<IeTupChannelNumber> channelsTempVar = new List<IeTupChannelNumber>(capacity);

			for (int i=0; i<128 && i<(Length/2); i++) 
			{ 
				// Retrieve Channels[16]
				IeTupChannelNumber tempVar = new IeTupChannelNumber();
				tempVar.Decode(frame, cursor, context);
				channelsTempVar.Add(tempVar);
			}
			Channels = new ReadOnlyCollection<IeTupChannelNumber>(channelsTempVar);
		}
	}
}
