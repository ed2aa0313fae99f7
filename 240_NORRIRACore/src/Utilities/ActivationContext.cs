using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Policy;
using NORRIRA.Core.Properties;
using NORRIRA.Core.Trace;

namespace NORRIRA.Core.Utilities
{
    /// <summary>
    /// Provides access to activation contexts from Fusion. 
    /// </summary>
    public class ActivationContext : IDisposableImpl
    {
        private SafeActivationContextHandle handle;
        private readonly Object syncRoot;

        /// <summary>
        /// Gets an activation context handler of the current activation context. 
        /// </summary>
        public ActivationContextHandler GetActivationHandler(Boolean automatic = true)
        {
            ActivationContextHandler handler;

            lock (syncRoot)
            {
                // Make sure the activation context has been created before getting 
                // an activation context handler that points to the activation context. 
                if (handle == null || handle.IsInvalid)
                    throw new OperationFailedException(Resources.StringAppActivationCtxHandlerNotNull);

                handler = new ActivationContextHandler(handle, automatic);
            }

            return handler;
        }

        /// <summary>
        /// Creates an instance of the ActivationContext, with a structure that contains the 
        /// version, the source and the application directory.
        /// </summary>
        // Written: the constructors of the activation contexts that parts derive (013's PlayerActivationContext), from
        // the manifest embedded in an assembly or from a manifest file; they stood nowhere, the structures they
        // build were here.
        protected ActivationContext(Assembly assembly)
            : this(CreateStruct(assembly))
        {
        }

        protected ActivationContext(String source)
            : this(CreateStruct(source))
        {
        }

        private ActivationContext(ActivationContextStruct ac)
        {
            syncRoot = new Object();

            handle = NativeMethods.CreateActCtx(ref ac);

            Int32 error = Marshal.GetLastWin32Error();

            if (handle.IsInvalid)
            {
                String message;

                message = String.Format(
                    CultureInfo.InvariantCulture,
                    Resources.StringAppActivationCtxCreationFailed,
                    ac.Source, error);

                Tracer.Write(TraceCategory.Core, TraceEventType.Error, "{0}", message);

                throw new OperationFailedException(message);
            }
        }

        /// <see cref="NORRIRA.Core.IDisposableImpl.OnDispose" />
        protected override void OnDispose(Boolean disposing)
        {
            if (disposing == false)
                return;

            lock (syncRoot)
            {
                if (handle != null)
                {
                    handle.Dispose();
                    handle = null;
                }
            }
        }

        private static ActivationContextStruct CreateStruct(Assembly assembly)
        {
            ActivationContextStruct ac;

            String fileName = assembly.Location;
            ac = new ActivationContextStruct();

            ac.Size = Marshal.SizeOf(typeof(ActivationContextStruct));
            ac.Source = fileName;
            ac.ResourceName = 2;
            // The resource name is valid.
            ac.Flags = 0x08;

            return ac;
        }

        private static ActivationContextStruct CreateStruct(String source)
        {
            ActivationContextStruct ac;

            ac = new ActivationContextStruct();

            ac.Size = Marshal.SizeOf(typeof(ActivationContextStruct));
            ac.Source = source;
            ac.Flags = 0;

            return ac;
        }
    }
}
