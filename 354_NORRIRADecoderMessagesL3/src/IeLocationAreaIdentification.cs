using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE Location_Area_Identification
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLocationAreaIdentification
	{
		public IePlmnIdentity plmn { get; internal set; }

		public ushort Lac { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IePlmnIdentity local_plmn = new IePlmnIdentity();
			local_plmn.Decode(frame, cursor, context);
			this.plmn = local_plmn;
			this.Lac = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
