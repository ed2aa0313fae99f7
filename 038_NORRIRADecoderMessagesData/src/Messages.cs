using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
namespace NORRIRA.Decoder.Messages.Data
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	/// <summary>
	/// The NonstandardResponse message provides a way to make use of non-standardized H.245
	/// capabilities between two end-points
	/// </summary>
	/// <description>
	/// <para>
	/// The information contained within a NonstandardResponse is contained within the
	/// NonstandardMessage structure. For more information see the NonstandardMessage structure
	/// </para>
	/// </description>
	[DisplayName("Non Standard Response")]
	[MessageAttribute(MessageIdentity.NonStandardResponseMessage)]
	[Serializable()]
	[ParentMessage(new byte[] {0x01, 0x00}, typeof (global::NORRIRA.Decoder.Messages.Data.H245Message))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NonstandardResponse
		: global::NORRIRA.Decoder.Messages.Data.H245Message
	{
		/// <summary>
		/// Identifies a NonstandardResponse
		/// </summary>
		/// <param name="manager"> </param>
		/// <param name="cursor"> </param>
		/// <param name="data"> </param>
		/// <param name="context"></param>
		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (NonstandardResponse));
		}

		/// <summary>
		/// Creates a new NonstandardResponse message
		/// </summary>
		protected static new global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new NonstandardResponse(identity, data);
		}

		/// <summary>
		/// Represents a NonstandardResponse message
		/// </summary>
		/// <param name="identity"> </param>
		/// <param name="data"></param>
		protected NonstandardResponse(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Decodes NonstandardResponse
		/// </summary>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}

	/// <summary>
	/// The message OpenLogicalChannelReject is sent when 
	/// rejecting an request for opening an H245 logical channel
	/// </summary>
	/// <description>
	/// <para>
	/// Unlike most messages within the H.245 specification an OpenLogicalChannelReject message does not have a 
	/// top level structure
	/// It contains the items of forwardLogicalChannelNumber, cause, modeFollowsPortTypeclog
	/// within it
	/// </para>
	/// <para>
	/// For more information on the items within see the relevant structure information
	/// </para>
	/// </description>
	[DisplayName("Open Logical Channel Reject")]
	[MessageAttribute(MessageIdentity.OpenLogicalChannelRejectMessage)]
	[Serializable()]
	[ParentMessage(new byte[] {0x01, 0x06}, typeof (global::NORRIRA.Decoder.Messages.Data.H245Message))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class OpenLogicalChannelReject
		: global::NORRIRA.Decoder.Messages.Data.H245Message
	{
		/// <summary>
		/// Checks to see if the data frame is of the type OpenLogicalChannelReject
		/// </summary>
		/// <param name="manager"> </param>
		/// <param name="cursor"> </param>
		/// <param name="data"> </param>
		/// <param name="context"></param>
		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (OpenLogicalChannelReject));
		}

		/// <summary>
		/// creates a new OpenLogicalChannelReject message
		/// </summary>
		protected static new global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new OpenLogicalChannelReject(identity, data);
		}

		/// <summary>
		/// Represents a OpenLogicalChannelReject message
		/// </summary>
		/// <param name="identity"> </param>
		/// <param name="data"></param>
		protected OpenLogicalChannelReject(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		#region				Decoding
		/// <summary>
		/// Decodes the data frame
		/// </summary>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
	}

	/// <summary>
	/// Generic indication and controls
	/// </summary>
	[DisplayName("Generic Indication")]
	[MessageAttribute(MessageIdentity.GenericControlResponseMessage)]
	[Serializable()]
	[ParentMessage(new byte[] {0x03, 0x17}, typeof (global::NORRIRA.Decoder.Messages.Data.H245Message))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class GenericIndication
		: global::NORRIRA.Decoder.Messages.Data.H245Message
	{
		/// <summary>
		/// Message is Generic Indication message or not
		/// </summary>
		/// <param name="manager"> </param>
		/// <param name="cursor"> </param>
		/// <param name="data"> </param>
		/// <param name="context "></param>
		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (GenericIndication));
		}

		/// <summary>
		/// Create Generic Indication message
		/// </summary>
		protected static new global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new GenericIndication(identity, data);
		}

		/// <summary>
		/// Generic Indication message
		/// </summary>
		/// <param name="identity"> </param>
		/// <param name="data"></param>
		protected GenericIndication(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// decode Generic Indication message
		/// </summary>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}

	/// <summary>
	/// Acknowledge an increase of the capacity of a particular logical channel
	/// </summary>
	[DisplayName("Logical Channel Rate Acknowledge")]
	[MessageAttribute(MessageIdentity.LogicalChannelRateAcknowledgeMessage)]
	[Serializable()]
	[ParentMessage(new byte[] {0x01, 0x16}, typeof (global::NORRIRA.Decoder.Messages.Data.H245Message))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class LogicalChannelRateAcknowledge
		: global::NORRIRA.Decoder.Messages.Data.H245Message
	{
		/// <summary>
		/// Checks to have a LogicalChannelRateAcknowledge message
		/// </summary>
		/// <param name="manager"> </param>
		/// <param name="cursor"> </param>
		/// <param name="data"> </param>
		/// <param name="context "></param>
		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (LogicalChannelRateAcknowledge));
		}

		/// <summary>
		/// Creates a new LogicalChannelRateAcknowledge message
		/// </summary>
		protected static new global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new LogicalChannelRateAcknowledge(identity, data);
		}

		/// <summary>
		/// Decodes a data frame to a LogicalChannelRateAcknowledge
		/// </summary>
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
