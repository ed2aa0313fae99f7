/*
 * Reports the TCP window scale factor of each session by pairing a SYN with its SYN+ACK. A decoded
 * SYN sent from A to B that carries the window scale option records its window, the factor 2 to
 * the power of the shift count, and the shift count, keyed by session identity and sequence
 * number. A decoded SYN+ACK sent from B to A looks up the key built from its session and its
 * acknowledgement number minus one, publishes the recorded value at the SYN+ACK's time and removes
 * the entry. SYNs without the option and SYN+ACKs with no matching entry publish nothing.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Data.Event
{
	[ComposerDependency(MessageIdentity.Tcp)]
	[ComposerDependency(MessageIdentity.Tcp)]
	[ComposerDependency(MessageIdentity.Tcp)]
	[ComposerDependency(MessageIdentity.Tcp)]
	[ComposerDependency(MessageIdentity.Tcp)]
	[ComposerDependency(MessageIdentity.Tcp)]
	[ComposerDependency(MessageIdentity.Tcp)]
    [ComposerDependency(MessageIdentity.Tcp)]
    [ComposerDependency(MessageIdentity.Tcp)]
    [ComposerProducerIdentity(ProducerIdentity.DataRefinement)]
	public class TcpWindowScaleFactorInformationComposer : NORRIRA.InformationElement.TcpWindowScaleFactorInformationComposer
	{
        /// <summary>
        /// Pending SYN values keyed by session identity and SYN sequence number, waiting for the
        /// matching SYN+ACK.
        /// </summary>
        private readonly IDictionary<Tuple<int,uint>,TcpWindowScaleFactorValue> tcpWindowScaleFactor;

	    // OnActivate
	    protected override IComposerTask OnActivate()
	    {
	        return ComposerTaskBuilder.Receive<TcpMessage>(IsInterestingTcpMessage, OnTcpMessage);
	    }

	    // OnCreateDefault
	    protected override IComposer OnCreateDefault()
	    {
	        return new TcpWindowScaleFactorInformationComposer();
	    }

        // private
        private static bool IsInterestingTcpMessage(IIdentifiable msg)
        {
            // Every alternative tests the same Tcp identity, so any message with that identity is
            // accepted.
            return msg.IsMessage(MessageIdentity.Tcp)
                || msg.IsMessage(MessageIdentity.Tcp)
                || msg.IsMessage(MessageIdentity.Tcp)
                || msg.IsMessage(MessageIdentity.Tcp)
                || msg.IsMessage(MessageIdentity.Tcp)
                || msg.IsMessage(MessageIdentity.Tcp)
                || msg.IsMessage(MessageIdentity.Tcp)
                || msg.IsMessage(MessageIdentity.Tcp)
                || msg.IsMessage(MessageIdentity.Tcp)
                ;
        }
        private void OnTcpMessage(TcpMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // TCP SYN
                if (msg.Direction == MessageDirection.AtoB && ((byte)msg.TcpHeader.ControlBits & (byte)ControlBits.SYN) == (byte)ControlBits.SYN)
                {
                    // SequenceNo = Ack number on next msg = actual seq no + 1
                    Tuple<Int32, UInt32> key = Tuple.Create(msg.SessionIdentity, msg.TcpHeader.SeqNo);

                    // Check optional tcp option exist
                    if (!this.tcpWindowScaleFactor.ContainsKey(key)
                        && msg.TcpHeader.OptionalOptions != null
                        && msg.TcpHeader.OptionalOptions.OptionaltcpOptWsf != null)
                    {
                        // A shift count of 7 gives a factor of 2^7 = 128.
                        byte shiftCount = msg.TcpHeader.OptionalOptions.OptionaltcpOptWsf.ShiftCount;

                        // Only the first SYN for a key is recorded; a repeated SYN with the same
                        // session and sequence number does not overwrite it.
                        this.tcpWindowScaleFactor[key] = new TcpWindowScaleFactorValue(
                            (Int32)msg.TcpHeader.Window,
                            Math.Pow(2, shiftCount),
                            (Int32)shiftCount);
                    }
                }
                // TCP SYN+ACK
                else if (msg.Direction == MessageDirection.BtoA
                    && ((byte)msg.TcpHeader.ControlBits & (byte)ControlBits.SYN) == (byte)ControlBits.SYN
                    && ((byte)msg.TcpHeader.ControlBits & (byte)ControlBits.ACK) == (byte)ControlBits.ACK)
                {
                    // A SYN+ACK acknowledges the SYN's sequence number plus one, so a SYN with
                    // sequence 1000 is matched by acknowledgement 1001.
                    Tuple<Int32, UInt32> key = Tuple.Create(msg.SessionIdentity, msg.TcpHeader.AckNo - 1);

                    if(this.tcpWindowScaleFactor.ContainsKey(key))
                    {
                        Create(msg.UtcTime, this.tcpWindowScaleFactor[key]);

                        // Removing the entry lets each recorded SYN publish at most once, so a
                        // repeated SYN+ACK finds nothing.
                        this.tcpWindowScaleFactor.Remove(key);
                    }
                }
            }
        }
    }
}
