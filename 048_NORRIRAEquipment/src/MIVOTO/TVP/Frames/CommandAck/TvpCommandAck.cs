/*
 * Reads a command acknowledgement frame, which holds an acknowledgement id byte and a sequence
 * number byte on top of the protocol header. Subclasses add their own fields after these
 * constructors run. It has only constructors that wrap existing bytes, so an acknowledgement is
 * read rather than built.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck
{
    /// <summary> 
    /// Represents the frame structure 'TVP_COMMAND_ACK'.
    /// </summary> 
	[Serializable]
	public class TvpCommandAck : TvpIoProtocol
    {
		private ByteField commandAckId;
		private ByteField seqNo;


        public TvpCommandAck(Core.Data frame) : base(frame)
        {
			// Both constructors create the two fields in the same order: id, then sequence number.
			commandAckId = new ByteField(this);
			seqNo = new ByteField(this);
		}

        public TvpCommandAck(byte[] frame, int size) : base(frame, size)
        {
			commandAckId = new ByteField(this);
			seqNo = new ByteField(this);
		}

        public TvpCommandAckId CommandAckId
        {
            get
            {
                // The raw byte is cast to the enum without a range check, so an undefined id comes
                // back as that number.
                return (TvpCommandAckId)commandAckId.Value;
            }
            private set
            {
                commandAckId.Value = (byte)value;
            }
        }

        public byte SeqNo
        {
            get
            {
                return seqNo.Value;
            }
            set
            {
                seqNo.Value = value;
            }
        }
    }
}
