namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	#region GeneratedCodeAttribute
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	#endregion
	[Serializable]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)16135)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(7, typeof(EpsLppMessage))]
	[System.ComponentModel.DisplayName("Error")]
	public class EpsLppError : EpsLppMessage
	{
		private byte _choice_2_value;
		private IeError_r9_IEs _error_r9_value;
		private EpsLppError.TagcriticalExtensionsFuture _criticalExtensionsFuture_value;
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(EpsLppError));
		}
		protected static new Message CreateMessage(
			MessageIdentity identity,
			Frame data)
		{
			return new EpsLppError(identity, data);
		}
		protected EpsLppError(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		public byte _choice_2
		{
			get { return _choice_2_value; }
			internal set { _choice_2_value = value; }
		}
		public IeError_r9_IEs Optionalerror_r9
		{
			get { return _error_r9_value; }
			internal set { _error_r9_value = value; }
		}
		public EpsLppError.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
		{
			get { return _criticalExtensionsFuture_value; }
			internal set { _criticalExtensionsFuture_value = value; }
		}
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2)
			{
				case 0 :
				{
					IeError_r9_IEs _error_r9Temp;
					_error_r9Temp = new IeError_r9_IEs();
					_error_r9Temp.Decode(frame, cursor, context);
					Optionalerror_r9 = _error_r9Temp;
					break;
				}
				case 1 :
				{
					EpsLppError.TagcriticalExtensionsFuture _criticalExtensionsFutureTemp;
					_criticalExtensionsFutureTemp = new EpsLppError.TagcriticalExtensionsFuture();
					_criticalExtensionsFutureTemp.Decode(frame, cursor, context);
					OptionalcriticalExtensionsFuture = _criticalExtensionsFutureTemp;
					break;
				}
				default:
					break;
			}
		}
		#region GeneratedCodeAttribute
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		#endregion
		[Serializable]
		public class TagcriticalExtensionsFuture
		{
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			}
		}
	}
}
