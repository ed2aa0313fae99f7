/*
 * Represents a message that carries no fields of its own. It is identified by handing its type to
 * the framework, built by a static factory that wraps the protected constructor, and decoded
 * entirely by the parent's DecodeMessage.
 */
using System;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
/// <summary>
/// Message info for message 'OnDeviceAbmStopResponseFailure'.
/// </summary>
[DisplayName("ABM Stop Response Failure")]
[MessageAttribute((MessageIdentity)35077u)]
[ParentMessageAttribute(new byte[]
{
	18,
	3
}, typeof(OnDeviceAbmMessage))]
[MessagePathAttribute("Mode Reports;OnDevice;ABM")]
[Serializable]
[System.CodeDom.Compiler.

GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class OnDeviceAbmStopResponseFailure : OnDeviceAbmMessage
{
	// The cursor and context go unused, so no payload bits are read to pick this message. The
	// choice rests on the concrete type passed to the framework helper, along with the manager and
	// frame.
	protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
	{
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceAbmStopResponseFailure));
		}
	}

	// Static factory that lets code holding only an identity and a frame get an instance, even
	// though the constructor is protected.
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
	{
		return new OnDeviceAbmStopResponseFailure(identity: identity, data: data);
	}

	// Adds no state of its own and passes both arguments straight to the parent constructor.
	protected OnDeviceAbmStopResponseFailure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		: base(identity: identity, data: data)
	{
	}

	/// <summary>
	/// Decode message.
	/// </summary>
	/// <param name="frame">Frame containing the message.</param>
	/// <param name="cursor">Cursor pointing at the message.</param>
	/// <param name="context">Context for decoding.</param>
	protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		{ base.DecodeMessage(frame: frame, cursor: cursor, context: context);
		}
	}
}

}
