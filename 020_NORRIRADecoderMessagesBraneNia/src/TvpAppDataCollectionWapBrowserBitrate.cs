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

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[ParentMessage(601, typeof(TvpMessage))]
	[Message((MessageIdentity)20817)]
	[DisplayName("APP DC WapBrowser Bitrate")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TvpAppDataCollectionWapBrowserBitrate : TvpMessage
	{
		private IeWapBrowserBitrates m_optionalbitRates;

		private IeForcedError m_optionalforcedError;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpAppDataCollectionWapBrowserBitrate));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpAppDataCollectionWapBrowserBitrate(identity, data);
		}

		protected TvpAppDataCollectionWapBrowserBitrate(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeWapBrowserBitrates OptionalbitRates
		{
			get
			{
				return this.m_optionalbitRates;
			}
			internal set
			{
				this.m_optionalbitRates = value;
			}
		}

		public IeForcedError OptionalforcedError
		{
			get
			{
				return this.m_optionalforcedError;
			}
			internal set
			{
				this.m_optionalforcedError = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool done = false;
			while (!done)
			{
				if (this.OptionalbitRates == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
				{
					IeWapBrowserBitrates ieWapBrowserBitrates = new IeWapBrowserBitrates();
					ieWapBrowserBitrates.Decode(frame, cursor, context);
					this.OptionalbitRates = ieWapBrowserBitrates;
					continue;
				}
				done = true;
			}
			if (cursor.BitsLeft > 7)
			{
				IeForcedError ieForcedError = new IeForcedError();
				ieForcedError.Decode(frame, cursor, context);
				this.OptionalforcedError = ieForcedError;
			}
		}
	}
}
