namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.CodeDom.Compiler;
	using NORRIRA.IdentityRepository;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[MessageAttribute((MessageIdentity)(65351))]
	[ParentMessageAttribute((MessageIdentityValue)(2952), typeof(HiSiliconCommandRequestMessage))]
	[DisplayName("Lock PLMN Request")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	public class HiSiliconLockPlmnRequest : HiSiliconCommandRequestMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconLockPlmnRequest));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconLockPlmnRequest(identity, data);
		}
		protected HiSiliconLockPlmnRequest(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		private LockType m_lockType;
		public LockType LockType
		{
			get { return m_lockType; }
			internal set { m_lockType = value; }
		}
		private IePlmn m_plmn;
		public IePlmn Plmn
		{
			get { return m_plmn; }
			internal set { m_plmn = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ulong _LockType;
			_LockType = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			this.LockType = (LockType)_LockType;
			IePlmn _tmpPlmn;
			_tmpPlmn = new IePlmn();
			_tmpPlmn.Decode(frame, cursor, context);
			Plmn = _tmpPlmn;
		}
	}
}
