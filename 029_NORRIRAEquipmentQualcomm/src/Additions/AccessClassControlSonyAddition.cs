/*
 * Reads and writes the device's 16-bit access class over a Qualcomm channel. It sends get and set
 * requests, then completes a shared work item when the matching response arrives or the wait timer
 * fires. When called from another thread, the public members marshal onto the module's thread
 * through BeginDelayedInvoke and EndInvoke before calling the Hw methods. Those methods start the
 * timer, subscribe OnNewMessage for the expected response and send the request. OnNewMessage
 * decodes the answer into accessClass, defaultAccessClass or result, and Done stops the timer,
 * unsubscribes and reports to workItem. A second request started before Done replaces the shared
 * workItem.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System.Timers;
    using Core.Trace;
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;
    using Message;
    using System.Collections.Generic;
    using System;
    using Framework;
    using Domain.Addition;
    using Core.Synchronization;
    using System.Collections.Specialized;
   
    /// <summary>
    /// AccessClassAddition
    /// </summary>
    public class AccessClassControlSonyAddition : QualcommChannelModule, IAccessClassControl
    {
        #region Private Members
        /// <summary>
        /// Timer
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer timer;

        /// <summary>
        /// Timer
        /// </summary>
        [NonSerialized]
        private SynchronizeTimer delayedAccessClassWrite;

        /// <summary>
        /// Reused request builder for the get item; SetGetItem is called on it before each send.
        /// </summary>
        [NonSerialized]
        private readonly NorriraAccessClassControlGet AccessClassItemGet = new NorriraAccessClassControlGet();
        [NonSerialized]
        private readonly NorriraAccessClassControlSet AccessClassItemSet = new NorriraAccessClassControlSet();

        /// <summary>
        /// Sections over the low 16 bits, set up in the static constructor: FirstByte covers bits
        /// 0–7 and SecondByte covers bits 8–15. They split a vector into the two bytes sent by a
        /// set request.
        /// </summary>
        static private readonly BitVector32.Section FirstByte;
        static private readonly BitVector32.Section SecondByte;

        /// <summary>
        /// Last decoded current and default access classes; both keep their earlier values when a
        /// get response is missing, fails to decode or carries a nonzero code.
        /// </summary>
        BitVector32 accessClass;
        BitVector32 defaultAccessClass;

        WorkItem workItem;
        /// <summary>
        /// Outcome of the last set: 0 means the device answered with code 0, and any other value
        /// means a failure or no answer yet.
        /// </summary>
        byte result = 0;
        #endregion

        #region Ctors and Dtor
        /// <summary>
        /// Initializes a new instance of the <see cref="AccessClassControlSonyAddition"/> class.
        /// </summary>
        /// <param name="waitTime"> Wait time</param>
        // The callers leave the wait out; the device is waited for 5 s (a guess).
        public AccessClassControlSonyAddition()
            : this(TimeSpan.FromSeconds(5))
        {
        }

        /// <summary>
        /// The wait timer's expiry completes the pending work item as failed; the 50 ms timer stops
        /// itself when it elapses and sends the get request again.
        /// </summary>
        public AccessClassControlSonyAddition(TimeSpan waitTime)
            : base()
        {
            timer = new SynchronizeTimer(waitTime.TotalMilliseconds);
            timer.Elapsed += (s, e) => { Done(false); };
            delayedAccessClassWrite = new SynchronizeTimer(50);
            delayedAccessClassWrite.Elapsed += (s, e) => { delayedAccessClassWrite.Stop(); SendRequest(AccessClassItemGet.Request); };
        }
        #endregion

        #region Propreties
        /// <summary>
        /// Gets the component's name.
        /// </summary>
        public Name Name
        {
            get { return new Name("Sony Qualcomm Extention AccessClassControl"); }
        }
        #endregion

        #region IACDBFile Members

        public bool AccessClassSupported()
        {
            // Only sends the get request; the vectors are filled later by OnNewMessage, so the
            // true return carries no outcome.
            HwAccessClassSupported();

            return true;
        }

        public bool SetAccessClass(BitVector32 ac)
        {
            // result is read right after the request is sent, so it shows whatever the response
            // handler has stored by then; HwSetAccessClass sets it to 1 first.
            HwSetAccessClass(ac);
            return result == 0;
        }
        #endregion
        #region IAccessClassControl Members

        public BitVector32 DefaultAccessClass
        {
            get
            { 
                // Off the module's thread, the query runs there through the work item and the
                // field is read after EndInvoke returns. On the thread, the request is only sent,
                // so the field holds the value from the previous get response.
                if (InvokeRequired)
                {
                    Func<bool> del = new Func<bool>(AccessClassSupported);

                    BeginDelayedInvoke(out workItem, del);
                    EndInvoke(workItem);

                    return defaultAccessClass;
                }
                 
                AccessClassSupported();
                return defaultAccessClass;
            
            }
        }

        public BitVector32 CurrentAccessClass
        {
            get
            {
                
                // Same path as DefaultAccessClass; a single get response fills both vectors.
                if (InvokeRequired)
                {
                    Func<bool> del = new Func<bool>(AccessClassSupported);

                    BeginDelayedInvoke(out workItem, del);
                    EndInvoke(workItem);

                    return accessClass;
                }
                else
                {
                    AccessClassSupported();
                    return accessClass;
                }
            }
        }

        /// <summary>
        /// Sets the access class
        /// </summary>
        public bool SetAccesClass(BitVector32 accessClass)
        {
            if (InvokeRequired)
            {
                Func<BitVector32, bool> del = new Func<BitVector32, bool>(SetAccessClass);

                BeginDelayedInvoke(out workItem, del, accessClass);
                // The delegate's own bool is taken when SetAccessClass returns, so result is
                // checked again after EndInvoke to count a set response handled in between.
                if ((bool)EndInvoke(workItem) && result == 0)
                {
                    return true;
                }
                return false;
            }
            else
            {
                SetAccessClass(accessClass);
                return result == 0;
            }
        }

        #endregion
        
        #region ChannelModule - methods
        /// <summary>
        /// Onn attach to the synchronizer
        /// </summary>
        protected override void OnAttachSynchronizer()
        {
            AddTimer(timer);
            AddTimer(delayedAccessClassWrite);
            base.OnAttachSynchronizer();
        }

        /// <summary>
        /// Releases all resources used within the QualcommChannel.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Drops any subscription left by an unfinished request, then removes and disposes
                // both timers; nulling them makes a second dispose skip these steps.
                if (EquipmentMonitor != null)
                {
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                }

                if (timer != null)
                {
                    RemoveTimer(timer);
                    timer.Dispose();
                    timer = null;
                }

                if (delayedAccessClassWrite != null)
                {
                    RemoveTimer(delayedAccessClassWrite);
                    delayedAccessClassWrite.Dispose();
                    delayedAccessClassWrite = null;
                }

            }

            base.OnDispose(disposing);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Impelmentation code
        /// </summary>
        private void HwAccessClassSupported()
        {
            timer.Start();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(
                    ChannelCategory.Local,
                    new List<MessageIdentity> 
				{ 
					MessageIdentityOf<QualcommNorriraAccessClassGetResponse>.Value 
				},
                    OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "AccessClassAddition:EquipmentMonitor is NULL");
            }

            AccessClassItemGet.SetGetItem();
            SendRequest(AccessClassItemGet.Request);
        }

        private void HwSetAccessClass(BitVector32 ac)
        {
            // Starts as failure, so a timeout or a response that fails to decode leaves the set
            // reported as failed.
            result = 1;
            timer.Start();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(
                    ChannelCategory.Local,
                    new List<MessageIdentity> 
				{ 
					MessageIdentityOf<QualcommNorriraAccessClassSetResponse>.Value 
				},
                    OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "AccessClassAddition:EquipmentMonitor is NULL");
            }

            byte[] accessClassByte = new byte[2];

            // Example: a vector holding 0x1234 gives 0x34 from FirstByte and 0x12 from SecondByte;
            // bits above 15 are not sent.
            accessClassByte[0] = (byte)ac[FirstByte];
            accessClassByte[1] = (byte)ac[SecondByte];

            // If the set item rejects the two bytes, nothing is sent and the work item completes
            // as failed at once.
            if (AccessClassItemSet.SetAccessClass(accessClassByte[0], accessClassByte[1]))
            {
                SendRequest(AccessClassItemSet.Request);
            }
            else
            {
                Done(false);
            }
        }

        private void OnNewMessage(Message message)
        {
            // Responses that arrive on another thread are queued onto the module's thread and
            // handled there by the object overload.
            if (InvokeRequired)
            {
                FastAsyncInvoke(OnNewMessage, message);
                return;
            }

            OnNewMessage((object)message);
        }

        private void OnNewMessage(object arg)
        {
            Message message = arg as Message;

            // A get response completes the work item as successful even when decoding fails or the
            // code is nonzero; in that case only the stored vectors stay unchanged.
            if (message.IsMessage(MessageIdentityOf<QualcommNorriraAccessClassGetResponse>.Value))
            {
                QualcommNorriraAccessClassGetResponse accessClassGetResponse = message as QualcommNorriraAccessClassGetResponse;
                HandleQualcommNorriraAccessClassGetResponseMsg(accessClassGetResponse);
                Done(true);
            }
            else if (message.IsMessage(MessageIdentityOf<QualcommNorriraAccessClassSetResponse>.Value))
            {
                QualcommNorriraAccessClassSetResponse accessClassSetResponse = message as QualcommNorriraAccessClassSetResponse;
                if (accessClassSetResponse != null)
                {
                    // Reset to error first, so a set response that does not decode counts as a
                    // failure.
                    result = 1; //Error
                    if (accessClassSetResponse.TryDecodeMessage() && accessClassSetResponse.result.code == 0)
                    {
                        result = 0;
                    }
                }

                Done(true);
            }
            else
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "AccessClassAddition:OnNewMessage Unknown message (message = {0})", new object[] { message.Identity.GetType().Name });
            }
        }

        /// <summary>
        /// Administrates a called Done.
        /// </summary>
        private void Done(bool success)
        {
            // Stopping the timer here keeps it from firing after a response and completing the
            // work item again as failed.
            timer.Stop();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            if (workItem != null)
            {
                workItem.Done(success);
            }
        }
        private void HandleQualcommNorriraAccessClassGetResponseMsg(QualcommNorriraAccessClassGetResponse accessClassGetResponse)
        {
            if (accessClassGetResponse != null &&
                accessClassGetResponse.TryDecodeMessage() &&
                accessClassGetResponse.result.code == 0)
            {
                // Four bytes are needed for BitConverter.ToInt32, and bytes 2 and 3 stay zero. On
                // a little-endian machine, 0x12 in Bit15_8 and 0x34 in Bit7_0 give 0x00001234.
                byte[] accessClassByte = new byte[4];
                accessClassByte[1] = accessClassGetResponse.CURRENT.AccessClassBit15_8;
                accessClassByte[0] = accessClassGetResponse.CURRENT.AccessClassBit7_0;

                int accessB = BitConverter.ToInt32(accessClassByte, 0);
                accessClass = new BitVector32(accessB);

                // The same array is reused for the default value; its upper two bytes are still
                // zero.
                accessClassByte[1] = accessClassGetResponse.DEFAULT.AccessClassBit15_8;
                accessClassByte[0] = accessClassGetResponse.DEFAULT.AccessClassBit7_0;

                int defaultAccessB = BitConverter.ToInt32(accessClassByte, 0);
                defaultAccessClass = new BitVector32(defaultAccessB);
            }
        }
        #endregion

		static AccessClassControlSonyAddition()
		{
            // CreateSection(0xFF) takes the lowest eight bits, and passing FirstByte as the
            // previous section places SecondByte directly above it, at bits 8–15.
            FirstByte = BitVector32.CreateSection(0xFF);
            SecondByte = BitVector32.CreateSection(0xFF, FirstByte);
		}
	}
}
