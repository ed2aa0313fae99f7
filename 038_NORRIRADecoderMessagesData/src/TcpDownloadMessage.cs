/*
 * Presents a TCP download frame as a "Data Reports" message exposing the amount received as a
 * FileSize. CreateMessage checks the frame as a TcpDownloadFrame and passes it through the
 * protected constructor to DataObjectMessage.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.TcpDownload)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("TCP Download Message")]
    public class TcpDownloadMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TcpDownloadMessage(identity, ObjectFrameHelpers.CheckFrame<TcpDownloadFrame>(frame as ObjectFrame));
        }

        protected TcpDownloadMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public FileSize Received
        {
            get
            {
                // The public name Received maps to the frame's Payload field, so the two names
                // refer to the same value.
                return ((TcpDownloadFrame)Frame).Payload;
            }
        }
    }
}
