using System;
using NORRIRA.Core;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Message MMI_LOCK_SET_REQ.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	[Message((MessageIdentity)41264)]
	[ParentMessage(new byte[]
	{
		32,
		0
	}, typeof(GenericIframe))]
	[DisplayName("MMI_LOCK_SET_REQ")]
	public class MmiLockSetReq : GenericIframe
	{
		private IeGenericMMIUnits mmiUnits;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiLockSetReq));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new MmiLockSetReq(identity, data);
		}

		protected MmiLockSetReq(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeGenericMMIUnits value = new IeGenericMMIUnits();
			value.Decode(frame, cursor, context);
			this.MMIUnits = value;
		}

		public IeGenericMMIUnits MMIUnits
		{
			get
			{
				return this.mmiUnits;
			}
			internal set
			{
				this.mmiUnits = value;
			}
		}
	}
}
