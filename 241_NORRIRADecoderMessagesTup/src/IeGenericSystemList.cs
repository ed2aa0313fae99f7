using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: Generic System List
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeGenericSystemList
	{
		ReadOnlyCollection<byte> m_systems;

		/// <summary>
		/// List of valid systems in phone - one octet per system in range 0x00-0x3F. If valid=FALSE, the phone does not contain usable information about what systems might be found in a service area. SystemList shall be ignored in that case.
		/// </summary>
		public ReadOnlyCollection<byte> Systems
		{
			get 
			{
				// Create empty collection in case the variable was not initialized.
				if (m_systems == null)
				{
					m_systems = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_systems; 
			}
			internal set { m_systems = value; }
		}

		/// <summary>
		/// Decode the IE from the frame and put information to this structure.
		/// </summary>
		/// <param name="frame">Frame which contains the data.</param>
		/// <param name="cursor">Cursor tells the current index of the frame.</param>
		/// <param name="context">Global context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<byte> systemsTempVar = new List<byte>(8);
			for (int i=0; i<8; i++) 
			{ 
				// Retrieve Systems[8]
				systemsTempVar.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			Systems = new ReadOnlyCollection<byte>(systemsTempVar);
		}
	}
}
