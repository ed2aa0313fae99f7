/*
 * Sends DTMF digits through call control operation 0x16, either as one acknowledged request per
 * digit with pauses between them, or as all digits in one request without waiting.
 */
using System;
using System.Threading;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests;

namespace NORRIRA.Equipment.OnDevice.Additions
{
    [Serializable]
    [CLSCompliant(false)]
    public class DtmfAddition : AdditionBase, IDtmf, IPrioritizedAddition, IAddition
    {
        public bool SendDtmf(string dtmf)
        {
            Trace("Sending DTMF");

            // Each digit goes in its own request and must be acknowledged before the next is sent;
            // the first failure returns false and leaves the later digits unsent.
            for (var index = 0; index < dtmf.Length; index++)
            {
                var digit = dtmf[index];
                var success = SendAndWaitForResult(new SendDtmfDigitsRequest(ContextId, new string(digit, 1)));
                if (!success)
                    return false;

                // Pauses 600 ms between digits and 300 ms after the last one: "12" sends 1, waits
                // 600, sends 2, then waits 300. An empty string sends nothing and returns true.
                Thread.Sleep(index < dtmf.Length - 1 ? 600 : 300);
            }
            return true;
        }

        public void SendDtmfAsync(string dtmf)
        {
            Trace("Sending DTMF asynch.");
            // The whole string goes in a single request, and nothing waits for a result.
            Channel.DataLink.Send(new SendDtmfDigitsRequest(ContextId, dtmf));
        }

        public OnSendDtmfCompletedHandler OnSendDtmfCompleted { get; set; }

        public Name Name
        {
            get { return new Name("DTMF"); }
        }

        public AdditionPriority Priority
        {
            get { return AdditionPriority.MustHaveDesired; }
        }

        // It stood nowhere: the channel adds it when the call control service has the DTMF operation (0x16).
        public DtmfAddition(IOnDeviceChannel channel)
            : base(channel, ServiceId.CallControl, 0x16)
        {
        }

        public static bool AdditionSupported(IOnDeviceChannel channel)
        {
            return OperationSupported(channel, ServiceId.CallControl, 0x16);
        }
    }
}
