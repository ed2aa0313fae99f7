using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using re = NORRIRA.Decoder.Messages.Qualcomm;
using _cs = NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.Linq;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[DisplayName("RLP TX Frames")]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(26918u))]
	[ParentMessage(4134, typeof(QualcommCdmaLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]public class QualcommRlpTxFrames : QualcommCdmaLogrecordMessage {
		private System.Collections.ObjectModel.ReadOnlyCollection<IeRlpFramesEx> m_rlpFramesArray;

		private byte m_serviceId = (byte)0;

		private byte m_count = (byte)0;

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlpTxFrames));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			
			return new QualcommRlpTxFrames(identity, data);
		}

		protected QualcommRlpTxFrames(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		public byte SERVICE_ID
		{
			get
			{
				return m_serviceId;
			}
			internal set
			{
				m_serviceId = value;
			}
		}

		public byte COUNT
		{
			get
			{
				return m_count;
			}
			internal set
			{
				m_count = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeRlpFramesEx> RlpFramesArray
		{
			get
			{
				if (m_rlpFramesArray == null)
				{
					
					m_rlpFramesArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeRlpFramesEx>(new System.Collections.Generic.List<IeRlpFramesEx>());
				}
				return m_rlpFramesArray;
			}
			internal set
			{
				m_rlpFramesArray = value;
			}
		}

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">The frame to decode from.</param>
		/// <param name="cursor">Cursor to mark frame position and length to decode.</param>
		/// <param name="context">The message decoding context.</param>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
			SERVICE_ID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			COUNT = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			System.Collections.Generic.List<IeRlpFramesEx> tmp = new System.Collections.Generic.List<IeRlpFramesEx>(((COUNT >= 256u) ? 256 : ((int)COUNT)));
			for (int i = 0; i < (int)COUNT; i++)
			{
				IeRlpFramesEx l_RlpFramesEx = new IeRlpFramesEx();
				l_RlpFramesEx.Decode(frame, cursor, context);
				tmp.Add(l_RlpFramesEx);
			}
			RlpFramesArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeRlpFramesEx>((System.Collections.Generic.IList<IeRlpFramesEx>)tmp);
		}
	}
}
