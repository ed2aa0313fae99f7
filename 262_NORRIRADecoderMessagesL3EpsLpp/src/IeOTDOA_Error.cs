using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeOTDOA_Error
	{
		private byte choiceEllipsisValue;

		public byte choiceEllipsis
		{
			get 
			{ 
				return choiceEllipsisValue;
			}
			internal set
			{
				choiceEllipsisValue = value;
			}
		}


 		private TagNormalScope optionalNormalScopeValue;

		public TagNormalScope OptionalNormalScope
		{
			get 
			{ 
				return optionalNormalScopeValue;
			}
			internal set
			{
				optionalNormalScopeValue = value;
			}
		}


 		private TagExtendedScope optionalExtendedScopeValue;

		public TagExtendedScope OptionalExtendedScope
		{
			get 
			{ 
				return optionalExtendedScopeValue;
			}
			internal set
			{
				optionalExtendedScopeValue = value;
			}
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
choiceEllipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if (choiceEllipsis == 0) {
TagNormalScope o = new TagNormalScope();
o.Decode(frame, cursor, context);
OptionalNormalScope = o;
}
else {
TagExtendedScope o = new TagExtendedScope();
o.Decode(frame, cursor, context);
OptionalExtendedScope = o;
}
		}


		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNormalScope
		{
			private byte choiceValue;

			public byte _choice_2
			{
				get 
				{ 
					return choiceValue;
				}
				internal set
				{
					choiceValue = value;
				}
			}


 			private IeOTDOA_LocationServerErrorCauses locationServerErrorCausesValue;

			public IeOTDOA_LocationServerErrorCauses OptionallocationServerErrorCauses
			{
				get 
				{ 
					return locationServerErrorCausesValue;
				}
				internal set
				{
					locationServerErrorCausesValue = value;
				}
			}


 			private IeOTDOA_TargetDeviceErrorCauses targetDeviceErrorCausesValue;

			public IeOTDOA_TargetDeviceErrorCauses OptionaltargetDeviceErrorCauses
			{
				get 
				{ 
					return targetDeviceErrorCausesValue;
				}
				internal set
				{
					targetDeviceErrorCausesValue = value;
				}
			}


			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
switch (_choice_2)
{
case 0:{
IeOTDOA_LocationServerErrorCauses o = new IeOTDOA_LocationServerErrorCauses();
o.Decode(frame, cursor, context);
OptionallocationServerErrorCauses = o;
break;}
case 1:{
IeOTDOA_TargetDeviceErrorCauses o = new IeOTDOA_TargetDeviceErrorCauses();
o.Decode(frame, cursor, context);
OptionaltargetDeviceErrorCauses = o;
break;}
 }
			}
		}


		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtendedScope
		{
			private byte choiceValue;

			public byte _choice_3
			{
				get 
				{ 
					return choiceValue;
				}
				internal set
				{
					choiceValue = value;
				}
			}


 			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytesValue;

			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
			{
				get 
				{ 
					return numberOfExtendedBytesValue;
				}
				internal set
				{
					numberOfExtendedBytesValue = value;
				}
			}


			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
_choice_3 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber _NumberOfExtendedBytes = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
_NumberOfExtendedBytes.Decode(frame, cursor, context);
NumberOfExtendedBytes = _NumberOfExtendedBytes;
cursor.PushBitLimit((8) * this.NumberOfExtendedBytes.value);
try
{
}
finally
{
cursor.PopBitLimit();
}
			}
		}


	}// end class
}// end namespace
