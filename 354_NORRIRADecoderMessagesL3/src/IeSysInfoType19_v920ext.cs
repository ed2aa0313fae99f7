namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;



	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[SerializableAttribute()]
	public class IeSysInfoType19_v920ext
	{
		public IeUTRA_PriorityInfoList_v920ext utra_PriorityInfoList_v920ext
		{
			get;
			internal set;
		}
		public IeEUTRA_FrequencyAndPriorityInfoList_v920ext eutra_FrequencyAndPriorityInfoList_v920ext
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				IeUTRA_PriorityInfoList_v920ext _utra_PriorityInfoList_v920ext;
				_utra_PriorityInfoList_v920ext = new IeUTRA_PriorityInfoList_v920ext();
				_utra_PriorityInfoList_v920ext.Decode(frame, cursor, context);
				utra_PriorityInfoList_v920ext = _utra_PriorityInfoList_v920ext;
				
			}
			{
				IeEUTRA_FrequencyAndPriorityInfoList_v920ext _eutra_FrequencyAndPriorityInfoList_v920ext;
				_eutra_FrequencyAndPriorityInfoList_v920ext = new IeEUTRA_FrequencyAndPriorityInfoList_v920ext();
				_eutra_FrequencyAndPriorityInfoList_v920ext.Decode(frame, cursor, context);
				eutra_FrequencyAndPriorityInfoList_v920ext = _eutra_FrequencyAndPriorityInfoList_v920ext;
				
			}
		}
	}
}
