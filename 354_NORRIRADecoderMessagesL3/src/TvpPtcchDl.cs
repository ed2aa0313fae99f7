using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 3GPP TS 44.060: PTCCH DL Message
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessagePath("Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
	[ParentMessage(0, typeof(Layer3Message))]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GsmGprsPtcchDlMessage)]
	[System.ComponentModel.DisplayName("PTCCH DL Message")]
	public class TvpPtcchDl : Layer3Message
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPtcchDl));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpPtcchDl(identity, data);
		}


		protected TvpPtcchDl(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		public byte IEIPtcchReport{ get; internal set; }

		public byte IEPtcchLength{ get; internal set; }

		public ReadOnlyCollection<byte> OptionalTAI_Array{ get; internal set; }

		public TagINVALID OptionalINVALID{ get; internal set; }

		/// <value>Returns <see cref="Layer3Protocol"/> .RlcMac</value>
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.RlcMac;
			}
		}

		/// <summary>
		/// Decodes the current message.
		/// </summary>
		protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.IEIPtcchReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.IEPtcchLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			switch (this.IEIPtcchReport) {
				case (byte)0x01:
					List<byte> taiArray = new List<byte>(16);
					for (int i = 0; i < 16; i++) {
						taiArray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
					this.OptionalTAI_Array = new ReadOnlyCollection<byte>(taiArray);
					break;
				default:
					TagINVALID invalid = new TagINVALID();
					invalid.Decode(frame, cursor, context);
					this.OptionalINVALID = invalid;
					break;
			}
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagINVALID
		{
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			}
		}
	}
}
