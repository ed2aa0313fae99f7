using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSatStatus
	{
        public byte bExtBit { get; internal set; }
        public TagNoSatStatus_Extension OptionalNoSatStatus_Extension { get; internal set; }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			bExtBit = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (bExtBit == 0) {
				{
					var newField = new TagNoSatStatus_Extension();
					newField.Decode(frame, cursor, context);
                    OptionalNoSatStatus_Extension = newField;
				}
			}
		}
		#endregion
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNoSatStatus_Extension
		{
            public byte _choice_2 { get; internal set; }
            public IeUncompressedEphemeris OptionalnewSatelliteAndModelUC { get; internal set; }
            public TagoldSatelliteAndModel_2 OptionaloldSatelliteAndModel_2 { get; internal set; }
            public IeUncompressedEphemeris OptionalnewNaviModelUC { get; internal set; }
            
			#region Decode
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				switch(_choice_2){
					default: break;
					case 0: {
						{
							var newField = new IeUncompressedEphemeris();
							newField.Decode(frame, cursor, context);
                            OptionalnewSatelliteAndModelUC = newField;
						}
						break;
					}
					case 1: {
						{
							var newField = new TagoldSatelliteAndModel_2();
							newField.Decode(frame, cursor, context);
                            OptionaloldSatelliteAndModel_2 = newField;
						}
						break;
					}
					case 2: {
						{
							var newField = new IeUncompressedEphemeris();
							newField.Decode(frame, cursor, context);
                            OptionalnewNaviModelUC = newField;
						}
						break;
					}
				}

			}
			#endregion
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagoldSatelliteAndModel_2
			{
				#region Decode
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{

				}
				#endregion

			}
		}
	}
	
	
}
