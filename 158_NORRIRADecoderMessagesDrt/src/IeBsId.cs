using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBsId
	{
		uint m_operatorId;
		uint m_sectorId;
		public uint OperatorId
		{
			get { return m_operatorId; }
			
			internal set 
			{
				m_operatorId = value;
			}
		}
		
		/// <summary>
		///Member SectorId 
		/// </summary>
		public uint SectorId
		{
			get { return m_sectorId; }
			
			internal set 
			{
				m_sectorId = value;
			}
		}

		/// <summary>
		/// Decodes a IeBsId.<br />
		/// Puts the decoded data into the generated class IeBsId.
		/// </summary>
		/// <param name="frame">A DataFrame with the data to decode.</param>
		/// <param name="cursor">The cursor pointing to where the decoding should start.</param>
		/// <param name="context">Decoding context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			OperatorId=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			SectorId=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}

		/// <summary>
		/// Constructor of IeBsId
		/// </summary>
		public IeBsId()
		{
		}
	}
}
