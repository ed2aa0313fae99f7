namespace NORRIRA.Equipment.PCTEL.Detector
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.DataLinkInterface;
    using Message = NORRIRA.Equipment.PCTEL.Application.Message;

    /// <summary>Where an inquiry's answer is taken from (written: it stood nowhere; the EX detector names it).</summary>
    internal enum DataSource
    {
        /// <summary>The answer the scanner gave before, when there is one; else the scanner.</summary>
        LocalCache,

        /// <summary>The scanner.</summary>
        Device
    }

    /// <summary>Which inquiry is sent (written: it stood nowhere; the EX detector names it).</summary>
    internal enum DataAcquisitionMode
    {
        /// <summary>The inquiry of the scanner's own model.</summary>
        Basic,

        /// <summary>The extended (EX) inquiry.</summary>
        Extended
    }

    // Written: the half of InquiryRequester that stood nowhere, its constructor over a data link and the Send the EX
    // detector inquires with.
    internal partial class InquiryRequester
    {
        private Message cachedInquiry;

        private InquiryRequester(DataLinkLayer dataLinkLayer)
        {
            this.responsePort = new Port<Message>();
            this.dataLinkLayer = dataLinkLayer;
            this.dataLinkLayer.DataReceived += this.OnDataReceived;
            this.dataLinkLayer.SendMessageFailed += this.OnSendMessageFailed;
            if (this.dataLinkLayer.IsOpen || this.dataLinkLayer.Open())
            {
                this.dataLinkLayer.StartRead();
            }
        }

        /// <summary>
        /// Sends an inquiry to the scanner and posts its answer to <paramref name="resultsPort"/> (null when the scanner
        /// gave none in time).
        /// </summary>
        internal ITask Send(DataSource source, DataAcquisitionMode mode, Port<Message> resultsPort)
        {
            return new IterativeTask<DataSource, DataAcquisitionMode, Port<Message>>(source, mode, resultsPort, this.Inquire);
        }

        private IEnumerator<ITask> Inquire(DataSource source, DataAcquisitionMode mode, Port<Message> resultsPort)
        {
            if (source == DataSource.LocalCache && this.cachedInquiry != null)
            {
                resultsPort.Post(this.cachedInquiry);
                yield break;
            }

            Message request;
            if (mode == DataAcquisitionMode.Extended || this.PctelIdentifier == PctelIdentifier.EX)
            {
                request = new Application.EX.Request.InquiryRequest();
            }
            else if (this.PctelIdentifier == PctelIdentifier.Pct)
            {
                request = new Application.Pct.Request.InquiryRequest();
            }
            else
            {
                request = new Application.LX.Request.InquiryRequest();
            }

            var port = new Port<Message>();
            if (this.dataLinkLayer.SendMessage(request.Data.ToArray()))
            {
                port.Post(request);
                yield return new IterativeTask<Port<Message>>(port, this.GetInquiryMessage);
            }

            var answer = (Message)port.Test();
            if (answer != null)
            {
                this.cachedInquiry = answer;
            }

            resultsPort.Post(answer);
        }
    }

    /// <summary>
    /// The waits the inquiry requester makes on its answer port (written: they stood nowhere in the CCR this part is
    /// built on): a receive of the first item that matches, the item left in the port, and a time limit on it.
    /// </summary>
    internal static class PortWaits
    {
        internal static Receiver<T> Receive<T>(this Port<T> port, Predicate<T> predicate)
        {
            return new Receiver<T>(false, port, item => port.Post(item), predicate);
        }

        /// <summary>
        /// The receive, or the time (milliseconds) passing first; either way the waiting task goes on.
        /// </summary>
        internal static ITask Timeout<T>(this Receiver<T> receiver, double milliseconds)
        {
            var timeoutPort = new Port<DateTime>();
            var timer = new System.Threading.Timer(_ => timeoutPort.Post(DateTime.Now), null, TimeSpan.FromMilliseconds(milliseconds), System.Threading.Timeout.InfiniteTimeSpan);
            return Arbiter.Choice(receiver, Arbiter.Receive(false, timeoutPort, time => timer.Dispose()));
        }
    }
}
