using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
public class IePagingRecord
{
	public byte _choice_2 { get; internal set; }
	public Tagcn_Identity Optionalcn_Identity { get; internal set; }
	public Tagutran_Identity Optionalutran_Identity { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		//extracting CHOICE element
		_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
		switch (_choice_2)
		{
		default:
			break;
		case 0:
		{
			var t = new Tagcn_Identity ();
			t.Decode( frame, cursor, context );
			Optionalcn_Identity = t;
			break;
		}
		case 1:
		{
			var t = new Tagutran_Identity ();
			t.Decode( frame, cursor, context );
			Optionalutran_Identity = t;
			break;
		}
		}
	}

#region Type
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
	public class Tagcn_Identity
	{
		public PagingCause pagingCause { get; internal set; }
		public CN_DomainIdentity cn_DomainIdentity { get; internal set; }
		public IeCN_PagedUE_Identity cn_pagedUE_Identity { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//extracting enumerated item
			{
				int val = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 );
				pagingCause = (PagingCause) val;
			}
			//extracting enumerated item
			{
				int val = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
				cn_DomainIdentity = (CN_DomainIdentity) val;
			}
			//extracting complex type
			{
				var t = new IeCN_PagedUE_Identity ();
				t.Decode( frame, cursor, context );
				cn_pagedUE_Identity = t;
			}
		}
	}
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
	public class Tagutran_Identity
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsutran_Identity { get; internal set; }
		public IeU_RNTI u_RNTI { get; internal set; }
		public Tagcn_OriginatedPage_connectedMode_UE Optionalcn_OriginatedPage_connectedMode_UE { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Optional Elements
				{
					var t = new IeAsn1OptionalBitmap ();
					t.Decode( frame, cursor, context, 1 );
					BitmapOfOptionalFlagsutran_Identity = t;
				}
			//extracting complex type
			{
				var t = new IeU_RNTI ();
				t.Decode( frame, cursor, context );
				u_RNTI = t;
			}
			//extracting optional element
			if ( BitmapOfOptionalFlagsutran_Identity.BitFlagIsValidAndEnabled( 0 ) )
			{
				var t = new Tagcn_OriginatedPage_connectedMode_UE ();
				t.Decode( frame, cursor, context );
				Optionalcn_OriginatedPage_connectedMode_UE = t;
			}
		}
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
		public class Tagcn_OriginatedPage_connectedMode_UE
		{
			public PagingCause pagingCause { get; internal set; }
			public CN_DomainIdentity cn_DomainIdentity { get; internal set; }
			public PagingRecordTypeID pagingRecordTypeID { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//extracting enumerated item
				{
					int val = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 );
					pagingCause = (PagingCause) val;
				}
				//extracting enumerated item
				{
					int val = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
					cn_DomainIdentity = (CN_DomainIdentity) val;
				}
				//extracting enumerated item
				{
					int val = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
					pagingRecordTypeID = (PagingRecordTypeID) val;
				}
			}
		}
#endregion
	}
}
}
