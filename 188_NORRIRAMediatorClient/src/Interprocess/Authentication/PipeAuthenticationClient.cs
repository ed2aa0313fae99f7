/*
 * Treats the base pipe as a named-pipe client and connects it in message mode.
 */
using System.IO.Pipes;
using NORRIRA.Mediator.Common.Interprocess.Authentication;

namespace NORRIRA.Mediator.Client.Interprocess.Authentication
{
    using Pipeone = System.IO.Pipes.NamedPipeClientStream;
    internal class PipeAuthenticationClient : PipeClientBase
    {
        internal void Connect()
        {
            // ReadMode can be set only on a connected pipe, so Connect must run first.
            Pipe.Connect();
            Pipe.ReadMode = PipeTransmissionMode.Message;
        }
        protected Pipeone Pipe
        {
            get
            {
                // The as cast yields null when the base pipe is not a NamedPipeClientStream.
                return base.Pipe as System.IO.Pipes.NamedPipeClientStream;
            }
        }
    }
}
