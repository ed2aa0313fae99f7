namespace NORRIRA.Integration.Common.Instrumentation
{
    using System;

    public class PositionInstrumentation
    {
        /// <summary>
        /// Entry point for the position instrumentation.
        /// </summary>
        /// <param name="source">The object that changed the position.</param>
        /// <returns>A token for marking the end of the changed position.</returns>
        public PositionInstrumentationToken Initialize(object source)
        {
            return this.CreateToken(source);
        }

        /// <summary>
        /// Entry point for the position instrumentation.
        /// </summary>
        /// <param name="source">The object that changed the position.</param>
        /// <param name="i">Not used.</param>
        /// <returns>A token for marking the end of the changed position.</returns>
        public PositionInstrumentationToken Initialize(object source, int i)
        {
            PositionInstrumentationToken token = new PositionInstrumentationToken(() => this.PositionUpdated(source));
            return token;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoOptimization | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PositionInstrumentationToken CreateToken(object source)
        {
            PositionInstrumentationToken token = new PositionInstrumentationToken(() => this.PositionUpdated(source));
            return token;
        }

        private void PositionUpdated(object source)
        {
        }

        /// <summary>
        /// Token for marking the end of a position change.
        /// </summary>
        public class PositionInstrumentationToken
        {
            /// <summary>
            /// Called once when the position stops changing.
            /// </summary>
            private readonly Action onComplete;

            /// <summary>
            /// Initializes a new instance of the PositionInstrumentationToken class.
            /// </summary>
            /// <param name="onComplete">Called once when the position stops changing.</param>
            internal PositionInstrumentationToken(Action onComplete)
            {
                this.onComplete = onComplete;
            }

            /// <summary>
            /// Called when the position stops changing.
            /// </summary>
            public void Complete()
            {
                this.onComplete();
            }
        }
    }
}
