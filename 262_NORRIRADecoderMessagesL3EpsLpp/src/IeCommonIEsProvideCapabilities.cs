using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCommonIEsProvideCapabilities
	{
#region Fields

		byte _ellipsis_value;
		TagExtension _OptionalExtension_value;
#endregion

#region Parameters

		public byte ellipsis 
		{
			get { return _ellipsis_value; }
			internal set
			{
				_ellipsis_value = value;
			}
		}

		public TagExtension OptionalExtension 
		{
			get { return _OptionalExtension_value; }
			internal set { _OptionalExtension_value = value; }
		}
#endregion

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (ellipsis == 1) 
			{
				OptionalExtension = new TagExtension (); OptionalExtension.Decode(frame, cursor, context);
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
#region Fields
			private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
			private IeAsn1OptionalBitmap _OptionalBitmap;
			private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition_value;
#endregion

#region Parameters
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength 
			{
				get { return _BitmapLength; }
				internal set { _BitmapLength = value; }
			}
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension 
			{
				get { return _OptionalBitmap; }
				internal set { _OptionalBitmap = value; }
			}
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition 
			{
				get { return _UnknownExtensionAddition_value; }
				internal set { _UnknownExtensionAddition_value = value; }
			}
#endregion

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber ();
				BitmapLength.Decode(frame, cursor, context);
				this.BitmapLength = BitmapLength;

				var BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap ();
				BitmapOfOptionalFlagsExtension.Decode (frame, cursor, context, (int)(BitmapLength.Value+1));
				this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;

				var UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition ();
				UnknownExtensionAddition.Decode (frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = UnknownExtensionAddition;
		}
	}
	}
}
