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
	[MessageAttribute(MessageIdentity.TvpPMmProtocolSdpInformation)]
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("MM Protocol SDP Information")]
	[ParentMessageAttribute(957, typeof(TvpMessage))]
	[MessagePathAttribute(@"Debug;Mode Reports;BraneNia;Multimedia")]
	public partial class TvpPMmProtocolSdpInformation : TvpMessage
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
			return InternalCreateMessage(manager, data, typeof(TvpPMmProtocolSdpInformation));
		}

		protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new TvpPMmProtocolSdpInformation(identity, data);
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
			private byte byo;

			public byte Iei
			{
				get { return byo; }
				internal set { byo = value; }
			}

			private IeSDPInfo byp;

			public IeSDPInfo OptionalinfoUplink
			{
				get { return byp; }
				internal set { byp = value; }
			}

			private IeSDPInfo byq;

			public IeSDPInfo OptionalinfoDownlink
			{
				get { return byq; }
				internal set { byq = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				switch (Iei)
				{
					case 1:
						{
							IeSDPInfo data = new IeSDPInfo();
							data.Decode(frame, cursor, context);
							OptionalinfoDownlink = data;
							break;
						}
					case 0:
						{
							IeSDPInfo data = new IeSDPInfo();
							data.Decode(frame, cursor, context);
							OptionalinfoUplink = data;
							break;
						}
					default:
						{
							if (Iei > 1)
							{
								context.AddRangeFaultWarning("", Iei, "SDP information does not belong to the set, valid values are: TVAL_96_UL_IPInformation, TVAL_96_DL_IPInformation", cursor.BitPosition - 8, cursor.BitPosition - 1);
							}
							break;
						}
				}
			}
		}
	}
}
