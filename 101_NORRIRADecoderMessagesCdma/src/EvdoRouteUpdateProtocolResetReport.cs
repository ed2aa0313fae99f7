using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Reset Report Message 
	/// 
	/// 
	/// </summary>
	/// <remarks>
	/// <para>Source: This message can be sent by either the access network or the access terminal.</para>
	/// <para>Purpose: This is sent when the RouteUpdate protocol has been reset by external means so that the access terminal is aware of the change.</para>
	/// </remarks>
	[ParentMessage(new byte[]{ 0x0e, 0x03}, typeof(EvdoSignalingMessage))]
	[Message((MessageIdentity)MessageIdentity.ResetReportMessageRouteUpdateProtocolRouteUpdate)]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Route Update")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Reset Report Message")]
	public class EvdoRouteUpdateProtocolResetReport : EvdoSignalingMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoRouteUpdateProtocolResetReport));
		}

		/// <summary>
		/// Create this message.
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new EvdoRouteUpdateProtocolResetReport(identity, data);
		}

		/// <summary>
		/// Message Constructor
		/// </summary>
		protected EvdoRouteUpdateProtocolResetReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		/// <summary>
		/// Retrieves the current mesage layer 3 protocol being used.
		/// </summary>
		public override Layer3Protocol Protocol 
		{
			get
			{
				return Layer3Protocol.EvdoRouteUpdate;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
