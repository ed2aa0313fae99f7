/*
 * Declares the HTTP on-device message type, which its attributes register as a child of
 * GenericOnDeviceMessage. IdentifyMessage hands the frame and this class's type to
 * DecodedMessage.InternalCreateMessage, and CreateMessage builds the instance directly. Neither
 * adds fields, so decoding is whatever the base class does.
 */
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;

using NORRIRA.Decoder.Messages.OnDeviceHttp;

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
//////////////////////////////////////////////////////////////
//   Implementing Parent: Root; Message: OnDeviceHttpMessage
//////////////////////////////////////////////////////////////
 
    [MessageAttribute((MessageIdentity)0)]
    [ParentMessage((byte)2, typeof(GenericOnDeviceMessage))]
    [Serializable]
    [MessagePath("Debug;OnDevice;Http")]
    public class OnDeviceHttpMessage : GenericOnDeviceMessage
    {
        protected OnDeviceHttpMessage( MessageIdentity identity, Frame data ) : base(identity, data)
        {
        }
    	[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
	protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{

		// The cursor and context are not read here, so identification depends only on the manager,
		// the frame and the type passed in.
		return DecodedMessage.InternalCreateMessage(manager, data, typeof (OnDeviceHttpMessage));
	}
 
	protected static Message CreateMessage (MessageIdentity identity, Frame frame)
	{
		return new OnDeviceHttpMessage (identity, frame);
	}
    }
 
} /////////////////////////////////////////////// Messages
