using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// LTE PDN procedure status log message.
	/// </summary>
	[DisplayName("LTE PDN Procedure Status R3")]
	[Serializable]
	[Message((MessageIdentity)44105)]
    [ParentMessage(46153, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LGLtePdnProcedureStatusR3 : LGLogMessage
	{
		protected LGLtePdnProcedureStatusR3(MessageIdentity identity,  Frame data) 
                                : base(identity, data){	}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, (typeof(LGLtePdnProcedureStatusR3)));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLtePdnProcedureStatusR3(identity, data);
		}

		#region decoded values
		/* structure: epsId */
		uint m_epsId;
		public uint EpsId
		{ 
			get
			{
				return m_epsId;
			}
			internal set
			{
				m_epsId = value;
			}
		}	

		/* structure: result */
		BearerResourceProcedureResult m_result;
		public BearerResourceProcedureResult Result
		{ 
			get
			{
				return m_result;
			}
			internal set
			{
				m_result = value;
			}
		}	

		/* structure: rejectCause */
		BearerResourceProcedureRejectCause m_rejectCause;
		public BearerResourceProcedureRejectCause RejectCause
		{ 
			get
			{
				return m_rejectCause;
			}
			internal set
			{
				m_rejectCause = value;
			}
		}		

		#endregion
		#region body decoding
		/// <summary>
		/// Performs the message body decoding including any optional items.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) 
		{
			// Parent decode
			base.DecodeMessage(frame, cursor, context);

			// Field epsId
			EpsId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// Field result
			long tmp0 = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			Result = ((BearerResourceProcedureResult)tmp0);
			long tmp1 = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			RejectCause = ((BearerResourceProcedureRejectCause)tmp1);
		}
	#endregion

	}
}
