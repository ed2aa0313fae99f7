using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[MessageAttribute(MessageIdentity.TvpPMmProtocolSipMessage)]
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("MM Prot SIP Message")]
	[ParentMessageAttribute(593, typeof(TvpMessage))]
	[MessagePathAttribute(@"Debug;Mode Reports;BraneNia;Multimedia")]
	public class TvpPMmProtocolSipMessage : TvpMessage
	{
		public override Boolean Internal
		{
			get { return true; }
		}

		protected static Message IdentifyMessage(HierarchyManager manager,
													 Cursor cursor,
													 Frame data,
													 MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(TvpPMmProtocolSipMessage));
		}

		protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new TvpPMmProtocolSipMessage(identity, data);
		}

		protected TvpPMmProtocolSipMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private ReadOnlyCollection<ContentsElement> m_contents;

		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if (m_contents == null)
				{
					m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				}
				return m_contents;
			}
			internal set { m_contents = value; }
		}

		/// <summary>
/// This method decodes the data of the message.
/// </summary>
/// <param name="frame">The low level frame that is being decoded.</param>
/// <param name="cursor">The current top level cursor in the frame being decoded.</param>
/// <param name="context">The current decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			List<ContentsElement> new_Contents = new List<ContentsElement>(40);
			for (Int32 i = 0; (i < 40 && cursor.BitsLeft > 15); ++i)
			{
				ContentsElement new_sequence_instance_Contents = new ContentsElement();
				new_sequence_instance_Contents.Decode(frame, cursor, context); new_Contents.Add(new_sequence_instance_Contents);
			}
			Contents = new ReadOnlyCollection<ContentsElement>(new_Contents);
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ContentsElement
		{
			private byte byr;

			public byte Iei
			{
				get { return byr; }
				internal set { byr = value; }
			}

			private IeSIPUplinkData bys;

			public IeSIPUplinkData OptionalulData
			{
				get { return bys; }
				internal set { bys = value; }
			}

			private IeSIPDownlinkData byt;

			public IeSIPDownlinkData OptionaldlData
			{
				get { return byt; }
				internal set { byt = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if ((Iei) > 1)
				{
					context.AddRangeFaultWarning("", Iei, "SIP PDU does not belong to the set, valid values are: TVAL_67_UL_Message, TVAL_67_DL_Message", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				switch (Iei)
				{
					case 1:
						{
							IeSIPDownlinkData data = new IeSIPDownlinkData();
							data.Decode(frame, cursor, context);
							OptionaldlData = data;
							break;
						}
					case 0:
						{
							IeSIPUplinkData data = new IeSIPUplinkData();
							data.Decode(frame, cursor, context);
							OptionalulData = data;
							break;
						}
				}
			}
		}
	}
}
