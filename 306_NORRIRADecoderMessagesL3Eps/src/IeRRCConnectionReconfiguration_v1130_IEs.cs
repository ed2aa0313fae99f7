using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// This message is used by EMPSL when parsing Radio Resource Control messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeRRCConnectionReconfiguration_v1130_IEs
	{
		/// <summary>
		/// private variables
		/// </summary>
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

		private IeSystemInformationBlockType1Container m_systemInfomationBlockType1Dedicated_r11;

		private IeRRCConnectionReconfiguration_v1130_IEs.TagnonCriticalExtension m_nonCriticalExtension;

		///<summary>Element: BitmapOfOptionalFlags, Optional bitmap to indicate the presence and validity of the optional members
		///</summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return this.m_BitmapOfOptionalFlags;
			}
			internal set
			{
				this.m_BitmapOfOptionalFlags = value;
			}
		}

		///<summary>Element: systemInfomationBlockType1Dedicated-r11
		///</summary>
		public IeSystemInformationBlockType1Container OptionalsystemInfomationBlockType1Dedicated_r11
		{
			get
			{
				return this.m_systemInfomationBlockType1Dedicated_r11;
			}
			internal set
			{
				this.m_systemInfomationBlockType1Dedicated_r11 = value;
			}
		}

		///<summary>Element: nonCriticalExtension
		///</summary>
		public IeRRCConnectionReconfiguration_v1130_IEs.TagnonCriticalExtension OptionalnonCriticalExtension
		{
			get
			{
				return this.m_nonCriticalExtension;
			}
			internal set
			{
				this.m_nonCriticalExtension = value;
			}
		}

		/// <summary>
		/// This method decodes IeRRCConnectionReconfiguration_v1130_IEs instance.
		/// </summary>
		/// <param name="frame">An instance of <see cref="T:NORRIRA.DataModel.DataFrame" />.</param>
		/// <param name="cursor">An instance of <see cref="T:NORRIRA.DataModel.Cursor" />.</param>
		/// <param name="context">An instance of <see cref="T:NORRIRA.Decoder.Framework.DecoderContext" />.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeSystemInformationBlockType1Container ieSystemInformationBlockType1Container = new IeSystemInformationBlockType1Container();
				ieSystemInformationBlockType1Container.Decode(frame, cursor, context);
				this.OptionalsystemInfomationBlockType1Dedicated_r11 = ieSystemInformationBlockType1Container;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeRRCConnectionReconfiguration_v1130_IEs.TagnonCriticalExtension tagnonCriticalExtension = new IeRRCConnectionReconfiguration_v1130_IEs.TagnonCriticalExtension();
				tagnonCriticalExtension.Decode(frame, cursor, context);
				this.OptionalnonCriticalExtension = tagnonCriticalExtension;
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagnonCriticalExtension
		{
			/// <summary>
			/// This method decodes TagnonCriticalExtension instance.
			/// </summary>
			/// <param name="frame">An instance of <see cref="T:NORRIRA.DataModel.DataFrame" />.</param>
			/// <param name="cursor">An instance of <see cref="T:NORRIRA.DataModel.Cursor" />.</param>
			/// <param name="context">An instance of <see cref="T:NORRIRA.Decoder.Framework.DecoderContext" />.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			public TagnonCriticalExtension()
			{
			}
		}
	}
}
