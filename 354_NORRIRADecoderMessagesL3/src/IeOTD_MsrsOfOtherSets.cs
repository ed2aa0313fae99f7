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
	public class IeOTD_MsrsOfOtherSets
	{
        public byte _choice_2 { get; internal set; }//Choices
        public IeOTD_Measurement OptionalidentityNotPresent { get; internal set; }
        public IeOTD_MeasurementWithID OptionalidentityPresent { get; internal set; }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2){
				default: break;
				case 0: {
					{
						var newField = new IeOTD_Measurement();
						newField.Decode(frame, cursor, context);
						OptionalidentityNotPresent = newField;
					}
					break;
				}
				case 1: {
					{
						var newField = new IeOTD_MeasurementWithID();
						newField.Decode(frame, cursor, context);
						OptionalidentityPresent = newField;
					}
					break;
				}
			}

		}
		#endregion
	}
	
	
}
