using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Workflow.ComponentModel.Design;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[ParentMessage(537, typeof(TvpMessage))]
	[Message((MessageIdentity)20776)]
	[DisplayName("MAC TFCI Report")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TvpMacTfciReport : TvpMessage
	{
		private ReadOnlyCollection<byte> m_tFCIArray = null;

		private byte m_ulDl;

		private byte m_ieiLength;

		private byte m_startCFN;

		private byte m_minTTI;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMacTfciReport));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpMacTfciReport(identity, data);
		}

		protected TvpMacTfciReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte UlDl
		{
			get
			{
				return this.m_ulDl;
			}
			internal set
			{
				this.m_ulDl = value;
			}
		}

		public byte IeiLength
		{
			get
			{
				return this.m_ieiLength;
			}
			internal set
			{
				this.m_ieiLength = value;
			}
		}

		public byte StartCFN
		{
			get
			{
				return this.m_startCFN;
			}
			internal set
			{
				this.m_startCFN = value;
			}
		}

		public byte MinTTI
		{
			get
			{
				return this.m_minTTI;
			}
			internal set
			{
				this.m_minTTI = value;
			}
		}

		public ReadOnlyCollection<byte> TFCIArray
		{
			get
			{
				if (this.m_tFCIArray == null)
				{
					this.m_tFCIArray = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m_tFCIArray;
			}
			internal set
			{
				this.m_tFCIArray = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.UlDl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.UlDl > 1)
			{
				context.AddRangeFaultWarning("Element Content of UL/DL is not value as specified-8.3.2.82", this.UlDl, "Frame Offset", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.IeiLength < 3 || this.IeiLength > 50)
			{
				context.AddRangeFaultWarning("Element IeiLength is not value as specified-8.3.2.82", this.IeiLength, "Frame Offset", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.StartCFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.MinTTI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<byte> list = new List<byte>(48);
			for (int i = 0; i < 48 && cursor.BitsLeft > 7; i++)
			{
				list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this.TFCIArray = new ReadOnlyCollection<byte>(list);
		}
	}
}
