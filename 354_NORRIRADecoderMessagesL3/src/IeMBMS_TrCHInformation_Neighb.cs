using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
namespace NORRIRA.Decoder.Messages.L3
{
	#region MBMS_TrCHInformation_Neighb

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMS_TrCHInformation_Neighb
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeMBMS_CommonTrChIdentity transpCh_Info
		{
			get;
			internal set;
		}

		public byte transpCh_CombiningStatus
		{
			get;
			internal set;
		}

		public IeMBMS_PTM_RBInformation_NList OptionalrbInformation
		{
			get;
			internal set;
		}

		public IeMBMS_MSCH_ConfigurationInfo_r6 Optionalmsch_ConfigurationInfo
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();

			this.BitmapOfOptionalFlags.Decode((DataFrame)frame, (Cursor)cursor, (DecoderContext)context, 2);
			this.transpCh_Info = new IeMBMS_CommonTrChIdentity();
			this.transpCh_Info.Decode(frame, cursor, context);
			this.transpCh_CombiningStatus = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.OptionalrbInformation = new IeMBMS_PTM_RBInformation_NList();
				this.OptionalrbInformation.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				this.Optionalmsch_ConfigurationInfo = new IeMBMS_MSCH_ConfigurationInfo_r6();
				this.Optionalmsch_ConfigurationInfo.Decode(frame, cursor, context);
			}
		}
	}
	#endregion
}
