using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// This message is used by EMPSL when parsing Radio Resource Control messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTMGI_r9
	{
		/// <summary>
		/// private read-only variables
		/// </summary>
		private ReadOnlyCollection<byte> m__OctetStringArray_serviceId_r9;

		/// <summary>
		/// private variables
		/// </summary>
		private byte m_choice_2;

		private byte? m_plmn_Index_r9;

		private IePLMN_Identity m_explicitValue_r9;

		///<summary>Element: _choice_2
		///</summary>
		public byte _choice_2
		{
			get
			{
				return this.m_choice_2;
			}
			internal set
			{
				this.m_choice_2 = value;
			}
		}

		///<summary>Element: plmn_Index_r9
		///</summary>
		public byte? Optionalplmn_Index_r9
		{
			get
			{
				return this.m_plmn_Index_r9;
			}
			internal set
			{
				this.m_plmn_Index_r9 = value;
			}
		}

		///<summary>Element: explicitValue_r9
		///</summary>
		public IePLMN_Identity OptionalexplicitValue_r9
		{
			get
			{
				return this.m_explicitValue_r9;
			}
			internal set
			{
				this.m_explicitValue_r9 = value;
			}
		}

		///<summary>Element: OctetString_serviceId_r9
		///</summary>
		public ReadOnlyCollection<byte> _OctetStringArray_serviceId_r9
		{
			get
			{
				if (this.m__OctetStringArray_serviceId_r9 == null)
				{
					this.m__OctetStringArray_serviceId_r9 = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m__OctetStringArray_serviceId_r9;
			}
			internal set
			{
				this.m__OctetStringArray_serviceId_r9 = value;
			}
		}

		/// <summary>
		/// This method decodes IeTMGI_r9 instance.
		/// </summary>
		/// <param name="frame">An instance of <see cref="T:NORRIRA.DataModel.DataFrame" />.</param>
		/// <param name="cursor">An instance of <see cref="T:NORRIRA.DataModel.Cursor" />.</param>
		/// <param name="context">An instance of <see cref="T:NORRIRA.Decoder.Framework.DecoderContext" />.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_2)
			{
			case 0:
				this.Optionalplmn_Index_r9 = new byte?((byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
				break;
			case 1:
				IePLMN_Identity iePLMN_Identity = new IePLMN_Identity();
				iePLMN_Identity.Decode(frame, cursor, context);
				this.OptionalexplicitValue_r9 = iePLMN_Identity;
				break;
			}
			List<byte> list = new List<byte>(3);
			for (int i = 0; i < 3; i++)
			{
				list.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this._OctetStringArray_serviceId_r9 = new ReadOnlyCollection<byte>(list);
		}

		/// <summary>
		/// The constructor.
		/// </summary>
		public IeTMGI_r9()
		{
		}
	}
}
