using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// IE: Generic Product Type
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeGenericProductType
	{
		ReadOnlyCollection<byte> m_productType;

		/// <summary>
		/// Identity number of the phone manufacturer.
		/// </summary>
		public ReadOnlyCollection<byte> ProductType
		{
			get 
			{
				// Create empty collection in case the variable was not initialized.
				if (m_productType == null)
				{
					m_productType = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_productType; 
			}
			internal set { m_productType = value; }
		}

		/// <summary>
		/// Decode the IE from the frame and put information to this structure.
		/// </summary>
		/// <param name="frame">Frame which contains the data.</param>
		/// <param name="cursor">Cursor tells the current index of the frame.</param>
		/// <param name="context">Global context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<byte> productTypeTempVar = new List<byte>(4);
			for (int i=0; i<4; i++) 
			{ 
				// Retrieve ProductType[8]
				productTypeTempVar.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			ProductType = new ReadOnlyCollection<byte>(productTypeTempVar);
		}
	}
}
