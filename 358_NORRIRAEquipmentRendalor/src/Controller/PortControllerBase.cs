/*
 * Collects device bytes in a 1024-byte Data buffer and cuts them into CR LF terminated ASCII
 * lines, or reads them as a binary frame. It turns these into a RendalorResponseBase for the
 * pending request. The constructor starts a Synchronizer thread, a one-shot timer and a CCR
 * dispatcher queue that runs HandleControlTasks, a virtual hook that is empty here, as is
 * DisposePort. m_request, m_response1, m_response2, expectedMessages and m_receivedMessages form
 * shared state. CreateResponseMessage builds a response only when the received count matches the
 * expected count, and then clears the lines and the request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Timers;
using Microsoft.Ccr.Core;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Rendalor.Messages;
using NORRIRA.Equipment.Rendalor.Messages.Enums;

namespace NORRIRA.Equipment.Rendalor.Controller
{
	public class PortControllerBase : IDisposableImpl
    { 
        #region Protected Consts

        protected const int BufferCapacity = 1024;
        
        protected const byte CR = 0x0D; // <CR>
        protected const byte LF = 0x0A; // <LF>

        #endregion
        #region Internal Fields

        /// <summary>
        /// This is the request the pending answer belongs to; both factory calls receive it, and
        /// CreateResponseMessage sets it to null once a response exists.
        /// </summary>
        internal RendalorRequestBase m_request;
		#endregion
		#region Protected Fields
		protected System.Timers.Timer m_timer;
        protected Data m_buffer;
        protected byte[] m_crlf; // CR LF
        protected string m_response1;
        protected string m_response2;
        /// <summary>
        /// This is the number of ASCII lines the current request needs. CreateResponseMessage
        /// raises it to 2 after a lone UndefinedCommand error.
        /// </summary>
        protected int expectedMessages;
        protected int m_receivedMessages;

        //CCR- and .Net- components
        protected Synchronizer m_synchronizer;
        protected DispatcherQueue m_queue;
        protected Port<ControllerTask> m_tasksPort;

        #endregion

        #region Internal Properties

        internal Action<RendalorResponseBase> HandleMessage { get; set; }

        #endregion

        public PortControllerBase()
        {
            m_buffer = new Data(BufferCapacity);
            m_crlf = new byte[2] { CR, LF }; // {<CR>,<LF>}
            m_synchronizer = new Synchronizer("SynchronicationThread");
            m_synchronizer.StartThread = new StartThreadHandler(OnStartThreadEvent);
            m_synchronizer.StopThread = new StopThreadHandler(OnStopThreadEvent);
            m_synchronizer.Start();
            m_timer = new System.Timers.Timer();
            // With AutoReset false, the timer raises Elapsed once per Start, which makes it a
            // one-shot timeout.
            m_timer.AutoReset = false;
            m_timer.Stop();
            m_queue = new DispatcherQueue("ControllerDispatcherQueue");
            m_tasksPort = new Microsoft.Ccr.Core.Port<ControllerTask>();

            // Schedules HandleControlTasks on the dispatcher queue. In this class the iterator
            // ends at once, so no task is handled unless a subclass overrides it.
            Arbiter.Activate(m_queue, 
                new IterativeTask(
                    HandleControlTasks
                ));
        }

        internal RendalorResponseBase CreateBinaryResponseMessage(byte[] buff, int length)
        {
            RendalorResponseBase response = null;
            // A frame shorter than five bytes gives null, because byte 4 is inspected next. For
            // example, length 4 returns null, and length 5 with buff[4] == '?' also returns null.
            if (length < 5)
                return response;
            if (buff[4] != '?') // an error message is an ASCII message
                response = MessageFactory.CreateBinaryResponse(buff, m_request);
            return response;
        }

        internal RendalorResponseBase CreateResponseMessage()
        {
            RendalorResponseBase response = null;
            // Until the counts match, null is returned and the stored lines stay for a later call.
            if (expectedMessages == m_receivedMessages)
            {
                if (!string.IsNullOrEmpty(m_response1))
                {
                    if (!string.IsNullOrEmpty(m_response2)) // we received two messages
                    {
                        response = MessageFactory.CreateResponse(m_response1, m_response2, m_request);
                    }
                    else if (m_response1.StartsWith("ERR:", StringComparison.OrdinalIgnoreCase)) // Error
                    {
                        response = MessageFactory.CreateResponse(m_response1, m_response2, m_request);
                        // A single UndefinedCommand error is held back while at most one line was
                        // expected; once expectedMessages is already 2, the same error is
                        // returned.
                        if (expectedMessages < 2 && response != null && response.ErrorCode == ErrorCode.UndefinedCommand)
                        {
                            response = null;    //set response = null
                            expectedMessages = 2;   //wait for the "correct" response
                        }
                    }
                    else
                        response = MessageFactory.CreateResponse(m_response1, m_request);
                }
            }
            // Only a built response clears the stored lines and the request; a null result leaves
            // everything in place.
            if (response != null)
            {
                m_response1 = string.Empty;
                m_response2 = string.Empty;
                // the request is done, so delete it
                m_request = null;
            }
            return response;
        }

        #region Protected Methods

        protected virtual void DisposePort()
        {
            ;
        }
		/// <summary>
		/// The constructor starts this iterator on m_queue; it yields nothing here.
		/// </summary>
		protected virtual IEnumerator<ITask> HandleControlTasks()
		{
			yield break;
		}

		/// <summary>
		/// These are the start and stop handlers handed to the synchronizer; they do no work in
		/// this class.
		/// </summary>
		protected bool OnStartThreadEvent()
        {
            return true;
        }
        
        protected void OnStopThreadEvent()
        {
            ;
        }


		protected override void OnDispose(bool disposing)
		{
			// Managed members are released only on an explicit dispose that has not already run.
			// The synchronizer is stopped before it is disposed, and DisposePort runs before the
			// timer is torn down.
			if (!Disposed && disposing)
			{
				if (m_synchronizer.IsAlive)
				{
					m_synchronizer.Stop();
					m_synchronizer.Dispose();
					m_synchronizer = null;
				}
				DisposePort();
				if (m_timer != null)
				{
					m_timer.Stop();
					m_timer.Dispose();
					m_timer = null;
				}
			}
		}
		/// <summary>
		/// Removes the first CR LF terminated line from the front of m_buffer and returns it with
		/// the CR LF. For example, "OK\r\nX" gives index 2 and length 4, so it returns "OK\r\n" and
		/// leaves "X". When the index is not positive, nothing is removed and an empty string is
		/// returned.
		/// </summary>
		protected string CreateResponseString()
	    {
		    string body = string.Empty;
		    int start = 0;
		    int length = m_buffer.IndexOf(m_crlf);
		    if (length > 0)
		    {
			    length += 2; // include the crlf characters
			    body = Encoding.ASCII.GetString(m_buffer.GetInternalData(), start, length);
			    m_buffer.TrimLeft(length);
		    }
		    return body;
	    }

		/// <summary>
		/// Looks for a CR directly followed by LF within the first count bytes. i stops at count -
		/// 2, so array[i + 1] stays inside the counted range. A count under 2 returns false without
		/// scanning, and {'A', CR, LF} with count 3 matches at i = 1.
		/// </summary>
		protected static bool ContainsEndOfMessage(byte[] array, int count)
		{
			var found = false;
			if (count >= 2)
			{
				for (var i = 0; i < count - 1; i++)
				{
					if (array[i] != 0x0D) continue;
					if (array[i + 1] != 0x0A) continue;
					found = true;
					break;
				}
			}
			return found;
		}
	    #endregion
    }
}
