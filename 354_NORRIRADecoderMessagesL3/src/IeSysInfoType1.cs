#region [ System Usings ]
using System;
using System.CodeDom.Compiler;
using System.Text;
#endregion

#region [ Framework Usings ]
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
#endregion




namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSysInfoType1
{
	/// <summary>
	/// Gets or sets BitmapOfOptionalFlags
	/// </summary>
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

	public IeNAS_SystemInformationGSM_MAP cn_CommonGSM_MAP_NAS_SysInfo { get; internal set; }

	public IeCN_DomainSysInfoList cn_DomainSysInfoList { get; internal set; }

	public IeUE_ConnTimersAndConstants Optionalue_ConnTimersAndConstants { get; internal set; }

	public IeUE_IdleTimersAndConstants Optionalue_IdleTimersAndConstants { get; internal set; }

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagv3a0NonCriticalExtensions
	{
		/// <summary>
		/// Gets or sets BitmapOfOptionalFlagsv3a0NonCriticalExtensions
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }

		public IeSysInfoType1_v3a0ext_IEs sysInfoType1_v3a0ext { get; internal set; }

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagv860NonCriticalExtentions
		{
			/// <summary>
			/// Gets or sets BitmapOfOptionalFlagsv860NonCriticalExtentions
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtentions { get; internal set; }

			public IeSysInfoType1_v860ext_IEs sysInfoType1_v860ext { get; internal set; }

			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagnonCriticalExtensions
			{

				/// <summary>
				/// Decode
				/// </summary>
				/// <param name="frame">DataFrame</param>
				/// <param name="cursor">DataCursor</param>
				/// <param name="context">DecoderContext</param>
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
				}
			}

			/// <summary>
			///  Gets or sets OptionalnonCriticalExtensions
			/// </summary>
			public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

			/// <summary>
			/// Decode
			/// </summary>
			/// <param name="frame">DataFrame</param>
			/// <param name="cursor">DataCursor</param>
			/// <param name="context">DecoderContext</param>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsv860NonCriticalExtentions;

				tempBitmapOfOptionalFlagsv860NonCriticalExtentions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				tempBitmapOfOptionalFlagsv860NonCriticalExtentions.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlagsv860NonCriticalExtentions = tempBitmapOfOptionalFlagsv860NonCriticalExtentions;

				IeSysInfoType1_v860ext_IEs tempsysInfoType1_v860ext;
				tempsysInfoType1_v860ext = new IeSysInfoType1_v860ext_IEs();
				tempsysInfoType1_v860ext.Decode(frame, cursor, context);
				sysInfoType1_v860ext = tempsysInfoType1_v860ext;

				TagnonCriticalExtensions tempOptionalnonCriticalExtensions;
				if (this.BitmapOfOptionalFlagsv860NonCriticalExtentions.BitFlagIsValidAndEnabled(0))
				{

					tempOptionalnonCriticalExtensions = new TagnonCriticalExtensions();
					tempOptionalnonCriticalExtensions.Decode(frame, cursor, context);
					OptionalnonCriticalExtensions = tempOptionalnonCriticalExtensions;
				}
			}
		}

		/// <summary>
		///  Gets or sets Optionalv860NonCriticalExtentions
		/// </summary>
		public Tagv860NonCriticalExtentions Optionalv860NonCriticalExtentions { get; internal set; }

		/// <summary>
		/// Decode
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">DataCursor</param>
		/// <param name="context">DecoderContext</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsv3a0NonCriticalExtensions;

			tempBitmapOfOptionalFlagsv3a0NonCriticalExtensions = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlagsv3a0NonCriticalExtensions.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlagsv3a0NonCriticalExtensions = tempBitmapOfOptionalFlagsv3a0NonCriticalExtensions;

			IeSysInfoType1_v3a0ext_IEs tempsysInfoType1_v3a0ext;
			tempsysInfoType1_v3a0ext = new IeSysInfoType1_v3a0ext_IEs();
			tempsysInfoType1_v3a0ext.Decode(frame, cursor, context);
			sysInfoType1_v3a0ext = tempsysInfoType1_v3a0ext;

			Tagv860NonCriticalExtentions tempOptionalv860NonCriticalExtentions;
			if (this.BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
			{

				tempOptionalv860NonCriticalExtentions = new Tagv860NonCriticalExtentions();
				tempOptionalv860NonCriticalExtentions.Decode(frame, cursor, context);
				Optionalv860NonCriticalExtentions = tempOptionalv860NonCriticalExtentions;
			}
		}
	}

	/// <summary>
	///  Gets or sets Optionalv3a0NonCriticalExtensions
	/// </summary>
	public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }

	/// <summary>
	/// Decode
	/// </summary>
	/// <param name="frame">DataFrame</param>
	/// <param name="cursor">DataCursor</param>
	/// <param name="context">DecoderContext</param>
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlags;

		tempBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
		this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

		IeNAS_SystemInformationGSM_MAP tempcn_CommonGSM_MAP_NAS_SysInfo;
		tempcn_CommonGSM_MAP_NAS_SysInfo = new IeNAS_SystemInformationGSM_MAP();
		tempcn_CommonGSM_MAP_NAS_SysInfo.Decode(frame, cursor, context);
		cn_CommonGSM_MAP_NAS_SysInfo = tempcn_CommonGSM_MAP_NAS_SysInfo;

		IeCN_DomainSysInfoList tempcn_DomainSysInfoList;
		tempcn_DomainSysInfoList = new IeCN_DomainSysInfoList();
		tempcn_DomainSysInfoList.Decode(frame, cursor, context);
		cn_DomainSysInfoList = tempcn_DomainSysInfoList;

		IeUE_ConnTimersAndConstants tempOptionalue_ConnTimersAndConstants;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{

			tempOptionalue_ConnTimersAndConstants = new IeUE_ConnTimersAndConstants();
			tempOptionalue_ConnTimersAndConstants.Decode(frame, cursor, context);
			Optionalue_ConnTimersAndConstants = tempOptionalue_ConnTimersAndConstants;
		}

		IeUE_IdleTimersAndConstants tempOptionalue_IdleTimersAndConstants;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{

			tempOptionalue_IdleTimersAndConstants = new IeUE_IdleTimersAndConstants();
			tempOptionalue_IdleTimersAndConstants.Decode(frame, cursor, context);
			Optionalue_IdleTimersAndConstants = tempOptionalue_IdleTimersAndConstants;
		}

		Tagv3a0NonCriticalExtensions tempOptionalv3a0NonCriticalExtensions;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
		{

			tempOptionalv3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
			tempOptionalv3a0NonCriticalExtensions.Decode(frame, cursor, context);
			Optionalv3a0NonCriticalExtensions = tempOptionalv3a0NonCriticalExtensions;
		}
	}
}
}
