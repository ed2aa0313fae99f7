using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeVelocity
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


 			private IeHorizontalVelocity horizontalVelocityValue;

			public IeHorizontalVelocity OptionalhorizontalVelocity
			{
				get 
				{ 
					return horizontalVelocityValue;
				}
				internal set
				{
					horizontalVelocityValue = value;
				}
			}


 			private IeHorizontalWithVerticalVelocity horizontalWithVerticalVelocityValue;

			public IeHorizontalWithVerticalVelocity OptionalhorizontalWithVerticalVelocity
			{
				get 
				{ 
					return horizontalWithVerticalVelocityValue;
				}
				internal set
				{
					horizontalWithVerticalVelocityValue = value;
				}
			}


 			private IeHorizontalVelocityWithUncertainty horizontalVelocityWithUncertaintyValue;

			public IeHorizontalVelocityWithUncertainty OptionalhorizontalVelocityWithUncertainty
			{
				get 
				{ 
					return horizontalVelocityWithUncertaintyValue;
				}
				internal set
				{
					horizontalVelocityWithUncertaintyValue = value;
				}
			}


 			private IeHorizontalWithVerticalVelocityAndUncertainty horizontalWithVerticalVelocityAndUncertaintyValue;

			public IeHorizontalWithVerticalVelocityAndUncertainty OptionalhorizontalWithVerticalVelocityAndUncertainty
			{
				get 
				{ 
					return horizontalWithVerticalVelocityAndUncertaintyValue;
				}
				internal set
				{
					horizontalWithVerticalVelocityAndUncertaintyValue = value;
				}
			}


			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
switch (_choice_2)
{
case 0:{
IeHorizontalVelocity o = new IeHorizontalVelocity();
o.Decode(frame, cursor, context);
OptionalhorizontalVelocity = o;
break;}
case 1:{
IeHorizontalWithVerticalVelocity o = new IeHorizontalWithVerticalVelocity();
o.Decode(frame, cursor, context);
OptionalhorizontalWithVerticalVelocity = o;
break;}
case 2:{
IeHorizontalVelocityWithUncertainty o = new IeHorizontalVelocityWithUncertainty();
o.Decode(frame, cursor, context);
OptionalhorizontalVelocityWithUncertainty = o;
break;}
case 3:{
IeHorizontalWithVerticalVelocityAndUncertainty o = new IeHorizontalWithVerticalVelocityAndUncertainty();
o.Decode(frame, cursor, context);
OptionalhorizontalWithVerticalVelocityAndUncertainty = o;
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
