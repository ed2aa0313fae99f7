using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Cursor = NORRIRA.DataModel.Cursor;
using Enum = System.Enum;
using IdentityRepository = NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.Datang
{
	/// <summary>
	/// Uplink header.
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCchUplinkHeader
	{
		/// <summary>
		/// Radio bearer id.
		/// </summary>
		public byte RadioBearerId
		{
			get { return ve;}
			internal set { ve = value;}
		}
		private byte ve;

		/// <summary>
		/// Discarded request.
		/// </summary>
		public byte DiscardedRequest
		{
			get { return vf;}
			internal set { vf = value;}
		}
		private byte vf;

		/// <summary>
		/// RLC mode.
		/// </summary>
		public byte RlcMode
		{
			get { return vg;}
			internal set { vg = value;}
		}
		private byte vg;

		/// <summary>
		/// <b>Decoded: </b>TD-SCDMA. <b>Transparent: </b>TD-SCDMA. <b>Transparent: </b>TD-SCDMA(A1.3).
		/// Option.
		/// <b>Condition:</b> "RLC_Mode"='b01'.
		/// </summary>
		public TagAM OptionalAM
		{
			get { return vh;}
			internal set { vh = value;}
		}
		private TagAM vh;

		/// <summary>
		/// <b>Decoded: </b>TD-SCDMA. <b>Transparent: </b>TD-SCDMA. <b>Transparent: </b>TD-SCDMA(A1.3).
		/// Option.
		/// <b>Condition:</b> "RLC_Mode"='b10'.
		/// </summary>
		public TagUM OptionalUM
		{
			get { return vi;}
			internal set { vi = value;}
		}
		private TagUM vi;

		/// <summary>
		/// <b>Decoded: </b>TD-SCDMA. <b>Transparent: </b>TD-SCDMA. <b>Transparent: </b>TD-SCDMA(A1.3).
		/// Option.
		/// <b>Condition:</b> "RLC_Mode"='b11'.
		/// </summary>
		public TagTM OptionalTM
		{
			get { return vj;}
			internal set { vj = value;}
		}
		private TagTM vj;

		/// <summary>
		/// Decode the IeCchUplinkHeader
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor (bit position is expected to be
		/// set).</param>
		/// <param name="context">The context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The three header bytes are read in this fixed order, and each read advances the
			// shared cursor. Reordering them would shift every later field, including the optional
			// part chosen below.
			RadioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DiscardedRequest = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RlcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// RLC mode selects at most one optional part: 1 gives AM, 2 gives UM and 3 gives TM.
			// Any other value, such as 0, reads nothing more and leaves all three optional parts
			// null, so readers must null-check them.
			switch (RlcMode)
			{
				case 1:
					// The part is decoded into a local and assigned only after Decode returns. If
					// decoding throws, OptionalAM stays null rather than holding a half-filled
					// part.
					TagAM localOptionalAM = new TagAM();
					localOptionalAM.Decode(frame, cursor, context);
					OptionalAM = localOptionalAM;
					break;

				case 2:
					TagUM localOptionalUM = new TagUM();
					localOptionalUM.Decode(frame, cursor, context);
					OptionalUM = localOptionalUM;
					break;

				case 3:
					TagTM localOptionalTM = new TagTM();
					localOptionalTM.Decode(frame, cursor, context);
					OptionalTM = localOptionalTM;
					break;
			}
		}

		/// <summary>
		/// AM TAG
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagAM
		{
			/// <summary>
			/// Confirm request.
			/// </summary>
			public byte ConfirmRequest
			{
				get { return vk;}
				internal set { vk = value;}
			}
			private byte vk;

			/// <summary>
			/// M UIFlag.
			/// </summary>
			public byte MuiFlag
			{
				get { return vl;}
				internal set { vl = value;}
			}
			private byte vl;

			/// <summary>
			/// MUI.
			/// Option.
			/// <b>Condition:</b> "M-UIFlag"='b1'.
			/// </summary>
			public TagMUI OptionalMUI
			{
				get { return vm;}
				internal set { vm = value;}
			}
			private TagMUI vm;

			/// <summary>
			/// Decode the TagAM
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor (bit position is expected to be
			/// set).</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The AM part holds a confirm request byte and a MUI flag byte, read in that
				// order. The MUI follows them only when the flag allows it.
				ConfirmRequest = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				MuiFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// Only a flag value of exactly 1 reads the MUI. Any other value leaves OptionalMUI
				// null and consumes no further data.
				if (MuiFlag == 1)
				{
					TagMUI localOptionalMUI = new TagMUI();
					localOptionalMUI.Decode(frame, cursor, context);
					OptionalMUI = localOptionalMUI;
				}
			}
			/// <summary>
			/// Creates a new TagAM
			/// </summary>
			public TagAM()
			{
			}

			/// <summary>
			/// MUI TAG
			/// </summary>
			[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagMUI
			{
				/// <summary>
				/// MUI.
				/// </summary>
				public ushort Mui
				{
					get { return vn;}
					internal set { vn = value;}
				}
				private ushort vn;

				/// <summary>
				/// Decode the TagMUI
				/// </summary>
				/// <param name="frame">The frame.</param>
				/// <param name="cursor">The cursor (bit position is expected to be
				/// set).</param>
				/// <param name="context">The context.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// The MUI is held as a ushort, so it ranges from 0 to 65535.
					Mui = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				}
			}
		}

		/// <summary>
		/// UM TAG
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagUM
		{
			/// <summary>
			/// MUI.
			/// </summary>
			public ushort Mui
			{
				get { return vo;}
				internal set { vo = value;}
			}
			private ushort vo;

			/// <summary>
			/// Decode the TagUM
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor (bit position is expected to be
			/// set).</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The UM part carries only a MUI, and it is read unconditionally once RLC mode is
				// 2.
				Mui = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
			/// <summary>
			/// Creates a new TagUM
			/// </summary>
			public TagUM()
			{
			}
		}

		/// <summary>
		/// TM TAG
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTM
		{
			/// <summary>
			/// MUI
			/// </summary>
			public ushort Mui
			{
				get { return vp;}
				internal set { vp = value;}
			}
			private ushort vp;

			/// <summary>
			/// Decode the TagTM
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor (bit position is expected to be
			/// set).</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The TM part also carries only a MUI, and it is read unconditionally once RLC
				// mode is 3.
				Mui = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
			/// <summary>
			/// Creates a new TagTM
			/// </summary>
			public TagTM()
			{
			}
		}

	}
}
#pragma warning restore 1591
