/*
 * Decodes an optional channel-number list guarded by a flag byte. The flag is read first, and an
 * IeTupProtocolReport_ChannelNumberList is decoded from the following bits only when the flag
 * equals 1.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Internal
{
	/// <summary>
	/// Description of IeTupProtocolReport_ServingCellList
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTupProtocolReport_ServingCellList
	{
		byte m_EnableList;
		IeTupProtocolReport_ChannelNumberList m_OptionalListEnable;
				
		public byte EnableList
		{
			get {return m_EnableList;}
			internal set{m_EnableList = value;}
		}
		
		public IeTupProtocolReport_ChannelNumberList OptionalListEnable
		{
			get {return m_OptionalListEnable;}
			internal set{m_OptionalListEnable = value;}
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			EnableList = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Any other flag value, such as 0 or 2, leaves OptionalListEnable null and consumes
			// only the flag byte.
			if ((EnableList == 1))
			{
				var _1 = new IeTupProtocolReport_ChannelNumberList();
				_1.Decode(frame, cursor, context);
				OptionalListEnable = _1;
			}
		}
	}
}
