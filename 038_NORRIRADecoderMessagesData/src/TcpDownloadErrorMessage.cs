/*
 * Presents a TCP download error frame as a "Data Reports" message exposing its ErrorCause.
 * CreateMessage checks the frame as a TcpDownloadErrorFrame before constructing the partial class.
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
    [MessageAttribute(MessageIdentity.TcpDownloadError)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("TCP Download Error Message")]
    public partial class TcpDownloadErrorMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TcpDownloadErrorMessage(identity, ObjectFrameHelpers.CheckFrame<TcpDownloadErrorFrame>(frame as ObjectFrame));
        }

        public ErrorCause Error
        {
            get
            {
                // The hard cast throws InvalidCastException if the stored Frame is not a
                // TcpDownloadErrorFrame.
                return ((TcpDownloadErrorFrame)Frame).Error;
            }
        }
    }
}
