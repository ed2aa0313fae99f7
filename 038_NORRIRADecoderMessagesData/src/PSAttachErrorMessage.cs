/*
 * Presents a PS attach error frame as a "Data Reports" message exposing its ErrorCause. The
 * factory checks the frame as a PSAttachErrorFrame and passes it through the protected constructor
 * to DataObjectMessage.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.PSAttachError)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("PS Attach Error Message")]
    public class PSAttachErrorMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PSAttachErrorMessage(identity, ObjectFrameHelpers.CheckFrame<PSAttachErrorFrame>(frame as ObjectFrame));
        }

        protected PSAttachErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public ErrorCause Error
        {
            get
            {
                // The ErrorCause type here is the same one the disconnect, detach and TCP download
                // error messages use.
                return ((PSAttachErrorFrame)Frame).Error;
            }
        }
    }
}
