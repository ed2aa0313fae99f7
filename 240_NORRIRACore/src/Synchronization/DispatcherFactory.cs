using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Properties;
using NORRIRA.Core.Trace;

namespace NORRIRA.Core.Synchronization
{
    /// <summary>
    /// Represents a <see cref="Microsoft.Ccr.Core.Dispatcher"/> factory base implementation.
    /// </summary>
    public class DispatcherFactoryBase
    {
        /// <summary>
        /// Gets the <see cref="Microsoft.Ccr.Core.Dispatcher"/> instance provided by this instance of <see cref="DispatcherFactoryBase"/>.
        /// </summary>
        public Dispatcher Dispatcher { get; private set; }

        /// <summary>
        /// Creates a <see cref="Microsoft.Ccr.Core.DispatcherQueue"/> instance.
        /// </summary>
        /// <returns>The dispatcher queue (<see cref="Microsoft.Ccr.Core.DispatcherQueue"/>) created.</returns>
        /// <remarks>
        /// There are two steps performed realizing the intended functionality:
        /// (a) If a <see cref="Microsoft.Ccr.Core.Dispatcher"/> instance is not yet created or has been disposed of earlier, dynamically creates or re-creates a
        ///     <see cref="Microsoft.Ccr.Core.Dispatcher"/> instance underneath. Hence, an initial instance of <see cref="Microsoft.Ccr.Core.Dispatcher"/> is created on demand only.
        /// (b) Creates a new instance of <see cref="Microsoft.Ccr.Core.DispatcherQueue"/> using the underlying <see cref="Microsoft.Ccr.Core.Dispatcher"/> instance provided.
        /// </remarks>
        public Microsoft.Ccr.Core.DispatcherQueue CreateQueue()
        {
            StringBuilder builder = new StringBuilder();

            // Generate a queue name from the executing class name, the executing method name and a new GUID
            String executingClassName, executingMethodName;
            if (GetExecutingMethodName(out executingClassName, out executingMethodName))
            {
                builder.AppendFormat(Properties.Strings.FormatCreateQueueName, executingClassName, executingMethodName);
            }
            builder.Append(Guid.NewGuid().ToString());
            return CreateQueue(builder.ToString());
        }

        /// <summary>
        /// Creates a <see cref="Microsoft.Ccr.Core.DispatcherQueue"/> instance.
        /// </summary>
        /// <param name="name">The associated <see cref="Microsoft.Ccr.Core.DispatcherQueue"/> name.</param>
        /// <returns>The dispatcher queue (<see cref="Microsoft.Ccr.Core.DispatcherQueue"/>) created.</returns>
        /// <remarks>
        /// There are two steps performed realizing the intended functionality:
        /// (a) If a <see cref="Microsoft.Ccr.Core.Dispatcher"/> instance is not yet created or has been disposed of earlier, dynamically creates or re-creates a
        ///     <see cref="Microsoft.Ccr.Core.Dispatcher"/> instance underneath. Hence, an initial instance of <see cref="Microsoft.Ccr.Core.Dispatcher"/> is created on demand only.
        /// (b) Creates a new instance of <see cref="Microsoft.Ccr.Core.DispatcherQueue"/> using the underlying <see cref="Microsoft.Ccr.Core.Dispatcher"/> instance provided.
        /// </remarks>
        public Microsoft.Ccr.Core.DispatcherQueue CreateQueue(String name)
        {
            Boolean lockTaken = false;
            Microsoft.Ccr.Core.DispatcherQueue queue;
            try
            {
                System.Threading.Monitor.Enter(this.syncRoot, ref lockTaken);
                if (this.Dispatcher != null)
                {
                    if (this.Dispatcher.DispatcherQueues.Count == 0)
                    {
                        this.Dispatcher.Dispose();
                        this.Dispatcher = null;
                    }
                }

                if (this.Dispatcher == null)
                {
                    this.Dispatcher = this.CreateDispatcher();
                }
                queue = new Microsoft.Ccr.Core.DispatcherQueue(name, this.Dispatcher);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this.syncRoot);
            }

            // Return the instance crated
            return queue;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DispatcherFactoryBase"/> type.
        /// </summary>
        /// <param name="dispatcherName">The queue dispatcher name.</param>
        protected DispatcherFactoryBase(String dispatcherName)
            : base()
        {
            this.syncRoot = new Object();
            this.DispatcherName = dispatcherName;
        }

        #region Private Methods...

        private String DispatcherName { get; set; }

        private Dispatcher CreateDispatcher()
        {
            Dispatcher dispatcher = new Dispatcher(0, this.DispatcherName);
            dispatcher.Options = DispatcherOptions.UseHighAccuracyTimerLogic;
            return dispatcher;
        }

        private static bool GetExecutingMethodName(out string className, out string methodName)
        {
            bool retVal = false;
            className = string.Empty;
            methodName = string.Empty;

            StackTrace trace = new StackTrace(false);

            for (int index = 0; index < trace.FrameCount; index++)
            {
                StackFrame frame = trace.GetFrame(index);
                MethodBase method = frame.GetMethod();

                if (method.DeclaringType != null)
                {
                    if (method.DeclaringType != typeof(DispatcherFactoryBase))
                    {
                        className = method.DeclaringType.FullName;
                        methodName = method.Name;
                        retVal = true;
                        break;
                    }
                }
            }

            return retVal;
        }

        #endregion

        #region Private Fields...

        private readonly Object syncRoot;

        #endregion
    }

    /// <summary>
    /// Provides default (a singleton) <see cref="DispatcherFactoryBase"/> implementation which is useful for sharing dispatching resources.
    /// </summary>
    public sealed partial class DispatcherFactory : DispatcherFactoryBase
    {
        /// <summary>
        /// Gets the only (default) instance of <see cref="DispatcherFactory"/>.
        /// </summary>
        public static DispatcherFactory Instance
        {
            get { return DispatcherFactory.OneAndOnlyInstance; }
        }

        // Static block
        static DispatcherFactory()
        {
            DispatcherFactory.OneAndOnlyInstance = new DispatcherFactory();
        }

        #region Private Fields...

        private static readonly DispatcherFactory OneAndOnlyInstance;

        #endregion
    }
}
