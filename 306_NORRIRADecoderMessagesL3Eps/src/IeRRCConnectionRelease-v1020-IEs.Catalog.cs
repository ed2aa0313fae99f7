using System;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Diagnostics;



#pragma warning disable 162

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionRelease_v1020_IEs
	{
		// IE
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
	
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			[DebuggerStepThrough]
			get
			{
				return _bitmapOfOptionalFlags;
			}
			[DebuggerStepThrough]
			internal set
			{
				_bitmapOfOptionalFlags = value;
			}
		}
		// OPTIONAL Present ?????????????????????
		private Nullable<ushort> _extendedWaitTime_r10;
	
		public Nullable<ushort> OptionalextendedWaitTime_r10
		{
			[DebuggerStepThrough]
			get
			{
				return _extendedWaitTime_r10;
			}
			[DebuggerStepThrough]
			internal set
			{
				_extendedWaitTime_r10 = value;
			}
		}
		// OPTIONAL Present ?????????????????????
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonCriticalExtension
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		private TagnonCriticalExtension _nonCriticalExtension;
	
		public TagnonCriticalExtension OptionalnonCriticalExtension
		{
			[DebuggerStepThrough]
			get
			{
				return _nonCriticalExtension;
			}
			[DebuggerStepThrough]
			internal set
			{
				_nonCriticalExtension = value;
			}
		}


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
  {


		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags_tmp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags_tmp.Decode( frame, cursor, context, 2 );
		this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_tmp;
		
		if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
			this.OptionalextendedWaitTime_r10 = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) + 1);
		
		if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 )  )
		{
			TagnonCriticalExtension nonCriticalExtension_tmp = new TagnonCriticalExtension();
			nonCriticalExtension_tmp.Decode( frame, cursor, context );
			this.OptionalnonCriticalExtension = nonCriticalExtension_tmp;
		}
	}
	}
}
