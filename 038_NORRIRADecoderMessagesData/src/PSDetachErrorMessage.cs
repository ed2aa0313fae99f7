/*
 * Presents a PS detach error frame as a "Data Reports" message exposing its ErrorCause. The
 * factory checks the frame as a PSDetachErrorFrame and passes it through the protected constructor
 * to DataObjectMessage.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Data;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.PSDetachError)]
    [ParentMessageAttribute(0,typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("PS Detach Error Message")]
    public class PSDetachErrorMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PSDetachErrorMessage(identity, ObjectFrameHelpers.CheckFrame<PSDetachErrorFrame>(frame as ObjectFrame));
        }

        protected PSDetachErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public ErrorCause Error
        {
            get
            {
                // The cast target must match the type given to CheckFrame in CreateMessage, or
                // this read throws InvalidCastException.
                return ((PSDetachErrorFrame)Frame).Error;
            }
        }
    }
}
