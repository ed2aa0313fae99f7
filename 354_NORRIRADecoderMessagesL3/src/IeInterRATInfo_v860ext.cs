using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterRATInfo_v860ext
	{
		public Byte _choice_2 { get; internal set; }
		
		public Taggsm Optionalgsm { get; internal set; }
		public IeEUTRA_TargetFreqInfoList Optionaleutraeutra_TargetFreqInfoList { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// SEQUENCE

			// Object _choice_2
			_choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			switch (_choice_2)
			{
				case 0x00:
					{
						Taggsm obj = new Taggsm();
						obj.Decode(frame, cursor, context);
						Optionalgsm = obj;
					}
					break;
				case 0x01:
					{
						IeEUTRA_TargetFreqInfoList obj = new IeEUTRA_TargetFreqInfoList();
						obj.Decode(frame, cursor, context);
						Optionaleutraeutra_TargetFreqInfoList = obj;
					}
					break;
			}

		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Taggsm
		{
			
			
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// NULL
				
			}

			
		}

		
	}
}
