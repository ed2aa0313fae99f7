using System;
using System.Threading;
using System.Threading.Tasks;

namespace NORRIRA.Core.Synchronization
{
    public abstract partial class Session<TResult>
    {
        /// <summary>
        /// Initializes a session that runs <paramref name="function"/> and is stopped through <paramref name="tokenSource"/>.
        /// </summary>
        protected Session(Func<object, TResult> function, CancellationTokenSource tokenSource, object state = null, TaskCreationOptions creationOptions = TaskCreationOptions.None)
            : base(function, state, tokenSource.Token, creationOptions)
        {
            this.tokenSource = tokenSource;
        }
    }
}
