/*
 * Base for one stage of a push pipeline. Transform counts each input and hands it to the current
 * handler: while Active this runs the PreTransform, OnTransform and PostTransform hooks, and
 * otherwise it forwards the object unchanged via Send. Subclasses choose what to pass on by
 * calling Send, which counts the output and invokes ResponseHandler, normally the next stage's
 * Transform as wired by DataReduction.Activate. Argument, null-reference and arithmetic exceptions
 * are traced and the original object is forwarded; any other exception is traced and rethrown.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.DataReduction.Filter
{
    public abstract partial class Filter<T> :
        IDisposableImpl
    {
        private Action<T> messageHandler;
        private bool active;
        /// <summary>
        /// Received and Sent differ whenever a subclass drops or multiplies objects: a filter that
        /// sends nothing for 3 inputs shows Received 3 and Sent 0.
        /// </summary>
        private int receivedCount;
        private int sentCount;
        private Action<T> responseHandler;

        protected override void OnDispose(bool disposing)
        {
        }


        public void Transform(T obj)
        {
            ++Received;

            // Send runs later stages synchronously, so these handlers also catch exceptions raised
            // downstream of this filter.
            try
            {
                messageHandler(obj);
            }
            catch (ArgumentException e)
            {
                Tracer.Write(TraceCategory.DataReduction, TraceEventType.Error, "Argument exception reducing message to IIdentifiable: ", e);
                // The input itself, not a partial result, is forwarded, so the stream continues
                // past the failing stage.
                Send(obj);
            }
            catch (NullReferenceException e)
            {
                Tracer.Write(TraceCategory.DataReduction, TraceEventType.Error, "Null reference exception reducing message to IIdentifiable: ", e);
                Send(obj);
            }
            catch (ArithmeticException e)
            {
                Tracer.Write(TraceCategory.DataReduction, TraceEventType.Error, "Arithmetic excetion reducing message to IIdentifiable: ", e);
                Send(obj);
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.DataReduction, TraceEventType.Error, "Unexpected exception reducing message to IIdentifiable: ", e);
                throw;
            }
        }

        public int Received
        {
            get { return receivedCount; }
            private set { receivedCount = value; }
        }

        public int Sent
        {
            get
            {
                return sentCount;
            }
            private set
            {
                sentCount = value;
            }
        }

        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
                // Switching Active off bypasses the hooks, but each object is still counted and
                // forwarded.
                messageHandler = active ? DoTransform : (Action<T>)Send;
            }
        }

        internal Action<T> ResponseHandler
        {
            get
            {
                return responseHandler;
            }
            set
            {
                responseHandler = value;
            }
        }
        
        protected Filter()
            : this(DefaultHandler)
        {
        }

        protected Filter(Action<T> responseHandler)
        {
            // Active is set first so that messageHandler is never null; the default no-op response
            // handler drops output until Activate assigns a real one.
            Active = true;
            ResponseHandler = responseHandler;
        }

        protected abstract void OnTransform(T obj);

        protected virtual void PreTransform()
        {
        }

        protected virtual void PostTransform()
        {
        }

        protected virtual void Send(T obj)
        {
            ++Sent;
            ResponseHandler(obj);
        }

        private void DoTransform(T obj)
        {
            PreTransform();
            // If OnTransform throws, PostTransform is skipped.
            OnTransform(obj);
            PostTransform();
        }


        private static Action<T> DefaultHandler
        {
            get
            {
                return message =>
                {
                };
            }
        }
        
    }
}
