using System.IO.Pipes;

namespace NORRIRA.Mediator.Common.Interprocess.Authentication
{
    /// <summary>
    /// The base of a client at the mediator's authentication pipe; written from its caller
    /// (PipeAuthenticationClient), which connects the pipe it holds. The pipe's name stands nowhere in the tree.
    /// </summary>
    internal abstract class PipeClientBase
    {
        protected PipeStream Pipe { get; set; }
    }
}
