using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeActiveSetUpdate_v4b0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public SSDT_UL? Optionaldummy
		{
			get;
			internal set;
		}

		public IeCellIdentity_PerRL_List Optionalcell_id_PerRL_List
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int enumValueFromValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Optionaldummy = new SSDT_UL?((SSDT_UL)enumValueFromValue);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeCellIdentity_PerRL_List ieCellIdentity_PerRL_List = new IeCellIdentity_PerRL_List();
				ieCellIdentity_PerRL_List.Decode(frame, cursor, context);
				this.Optionalcell_id_PerRL_List = ieCellIdentity_PerRL_List;
			}
		}
	}
}
