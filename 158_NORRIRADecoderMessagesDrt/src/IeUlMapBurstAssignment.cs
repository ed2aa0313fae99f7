using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapBurstAssignment
	{
		IeUlMapSmDataUnion m_info;
		ushort m_duration;
		public IeUlMapSmDataUnion Info
		{
			get { return m_info; }
			
			internal set 
			{
				m_info = value;
			}
		}
		
		/// <summary>
		///Member Duration 
		/// </summary>
		public ushort Duration
		{
			get { return m_duration; }
			
			internal set 
			{
				m_duration = value;
			}
		}

		/// <summary>
		/// Decodes a IeUlMapBurstAssignment.<br />
		/// Puts the decoded data into the generated class IeUlMapBurstAssignment.
		/// </summary>
		/// <param name="frame">A DataFrame with the data to decode.</param>
		/// <param name="cursor">The cursor pointing to where the decoding should start.</param>
		/// <param name="context">Decoding context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeUlMapSmDataUnion tempInfo = new IeUlMapSmDataUnion();

			tempInfo.Decode(frame, cursor, context);
			Info = tempInfo;
			Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		
		/// <summary>
		/// Constructor of IeUlMapBurstAssignment
		/// </summary>
		public IeUlMapBurstAssignment()
		{
		}
	}
}
