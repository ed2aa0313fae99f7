using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System.ComponentModel;
	[Serializable]
	[ParentMessage(22340865, typeof(HiSiliconCommandResponseMessage))]
	[Message(LteLTieHiMessageIdentities.GuRadioParameterCnf)]
	[DisplayName("Radio Parameter Response")]
	[MessagePath("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconGuRadioParameterCnf : HiSiliconCommandResponseMessage
	{
		private ErrorCode m_errorCode;

		#region " Wrapper functions "

		protected new static Message IdentifyMessage(HierarchyManager manager,
			Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data,
				typeof(HiSiliconGuRadioParameterCnf));
		}

		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuRadioParameterCnf(identity, data);
		}

		#endregion

		#region " Constructors "

		/// <summary>
		/// Constructor based on messageidentity and dataframe
		/// </summary>
		protected HiSiliconGuRadioParameterCnf(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		public ErrorCode ErrorCode{
			get{
				return m_errorCode;
			}
			internal set{
				m_errorCode = value;
			}		
		}
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			long errorCode = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			ErrorCode = (ErrorCode)errorCode;
		}
	}
}
