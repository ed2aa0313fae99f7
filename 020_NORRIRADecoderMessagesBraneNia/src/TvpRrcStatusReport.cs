using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using db = NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)20739)]
	[ParentMessage(404, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
	[DisplayName(@"RRC State Change Report")]
	[Serializable]
	public class TvpRrcStatusReport : NORRIRA.Decoder.Messages.BraneNia.TvpMessage
	{
		protected static  new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRrcStatusReport));
		}
		
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NORRIRA.Decoder.Messages.BraneNia.TvpRrcStatusReport(identity, data);
		}
		
		
		protected TvpRrcStatusReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		 : base(identity, data)
		{
		}
		
		
		private NORRIRA.Decoder.Messages.BraneNia.IeRRCState m_state;
		private NORRIRA.Decoder.Messages.BraneNia.IeRRCSubState m_subState;
		private NORRIRA.Decoder.Messages.BraneNia.IeRRCCapability m_capability;
		private NORRIRA.Decoder.Messages.SharedUtility.IeForcedError m_forcedError;
		
		public IeRRCState Optionalstate
		{
			get
			{
				return m_state;
			}
			internal set
			{
				m_state = value;
			}
		}
		
		public IeRRCSubState OptionalsubState
		{
			get
			{
				return m_subState;
			}
			internal set
			{
				m_subState = value;
			}
		}
		
		public IeRRCCapability OptionalCapability
		{
			get
			{
				return m_capability;
			}
			internal set
			{
				m_capability = value;
			}
		}
		
		public NORRIRA.Decoder.Messages.SharedUtility.IeForcedError OptionalforcedError
		{
			get
			{
				return m_forcedError;
			}
			internal set
			{
				m_forcedError = value;
			}
		}
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool flag = false;
			while (!flag)
			{
				if (Optionalstate == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
				{
					NORRIRA.Decoder.Messages.BraneNia.IeRRCState IeRRCState = new NORRIRA.Decoder.Messages.BraneNia.IeRRCState();
					IeRRCState.Decode(frame, cursor, context);
					Optionalstate = IeRRCState;
					continue;
				}
				if (OptionalsubState == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
				{
					NORRIRA.Decoder.Messages.BraneNia.IeRRCSubState IeRRCSubState = new NORRIRA.Decoder.Messages.BraneNia.IeRRCSubState();
					IeRRCSubState.Decode(frame, cursor, context);
					OptionalsubState = IeRRCSubState;
					continue;
				}
				if (OptionalCapability == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
				{
					NORRIRA.Decoder.Messages.BraneNia.IeRRCCapability IeRRCCapability = new NORRIRA.Decoder.Messages.BraneNia.IeRRCCapability();
					IeRRCCapability.Decode(frame, cursor, context);
					OptionalCapability = IeRRCCapability;
					continue;
				}
				flag = true;
			}
			if (cursor.BitsLeft > 7)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeForcedError IeForcedError = new NORRIRA.Decoder.Messages.SharedUtility.IeForcedError();
				IeForcedError.Decode(frame, cursor, context);
				OptionalforcedError = IeForcedError;
			}
		}
	}
}
