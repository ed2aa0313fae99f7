namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeVoiceDomainPreferenceAndUesUsageSetting
	{
		
		public byte Length
		{
			get;
			internal set;
		}
		
		public UesUsageSetting UesUsageSetting
		{
			get;
			internal set;
		}
		
		public VoiceDomainPreferenceForEutran VoiceDomainPreferenceForEutran
		{
			get;
			internal set;
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (((Length < 1) 
						|| (Length > 1)))
			{
				context.AddRangeFaultWarning("Length", Length, "[1]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			cursor.PushBitLimit(Length * 8);
			try
			{
				cursor.Move(5);
				int __UesUsageSetting = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.UesUsageSetting = ((UesUsageSetting)(__UesUsageSetting));
				int __VoiceDomainPreferenceForEutran = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.VoiceDomainPreferenceForEutran = ((VoiceDomainPreferenceForEutran)(__VoiceDomainPreferenceForEutran));
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
