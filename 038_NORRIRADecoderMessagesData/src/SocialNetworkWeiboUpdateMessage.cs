/*
 * Exposes the progress of a Weibo social network test as a downlink data report under
 * DataObjectMessage. CreateMessage checks the frame as a SocialNetworkWeiboUpdateFrame and wraps
 * it. Every property then casts Frame back to that type and returns one of its values, so the
 * message stores and computes nothing itself. IdentifyMessage returns null, so this type is not
 * matched from raw bytes.
 */
using System;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Data
{
    using System.Diagnostics.CodeAnalysis;    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Equipment.Frames.Data.Enum;

    [Message(MessageIdentity.SocialNetworkWeiboUpdate, Direction = MessageAttributes.Direction.Downlink, GreenLedCode = (byte)114, GreenLedFlicker = (byte)96, RedLedCode = (byte)115, RedLedFlicker = (byte)96, BlueLedCode = (byte)116, BlueLedFlicker = (byte)64), ParentMessage(typeof(DataObjectMessage), Order.Standard), MessagePath("Data Reports", Order.Standard)]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    [DisplayName("Social Network Weibo Update Message")]
    [Serializable]
    public class SocialNetworkWeiboUpdateMessage : DataObjectMessage
    {
        /// <summary>
        /// Each property below repeats the cast, so a frame of any other type throws
        /// InvalidCastException when a property is read.
        /// </summary>
        public bool IsMaster
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).IsMaster;
            }
        }

        /// <summary>
        /// Passed through unchanged; no check against NumOfTries or MasterCurrentCycle is made
        /// here.
        /// </summary>
        public int MaxCycleCount
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).MaxCycleCount;
            }
        }

        /// <summary>
        /// Shares its name with the progress update message's property but is typed
        /// SocialNetworkWeiboState, so the two values are not interchangeable.
        /// </summary>
        public SocialNetworkWeiboState ProgressState
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).ProgressState;
            }
        }

        public SocialNetworkWeiboResult ProgressResult
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).ProgressResult;
            }
        }

        public int NumOfTries
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).NumOfTries;
            }
        }

        /// <summary>
        /// A long, like the progress update message's counter of the same name.
        /// </summary>
        public long TotalBytesReceived
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).TotalBytesReceived;
            }
        }

        public int MasterCurrentCycle
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).MasterCurrentCycle;
            }
        }

        public int MasterPostCount
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).MasterPostCount;
            }
        }

        /// <summary>
        /// The success, failure and timeout counts are read independently; nothing here checks that
        /// they add up to MasterPostCount.
        /// </summary>
        public int MasterSuccessCount
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).MasterSuccessCount;
            }
        }

        public int MasterFailureCount
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).MasterFailureCount;
            }
        }

        public int MasterTimeoutCount
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).MasterTimeoutCount;
            }
        }

        /// <summary>
        /// Returned exactly as the frame holds it; no unit conversion happens here.
        /// </summary>
        public long MasterTotalTime
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).MasterTotalTime;
            }
        }

        public int SlaveTargetCycle
        {
            get
            {
                return ((SocialNetworkWeiboUpdateFrame)Frame).SlaveTargetCycle;
            }
        }
        
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return null;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The checked frame is passed as the constructor's DataObjectFrame and becomes the
            // Frame that all the properties above read.
            return new SocialNetworkWeiboUpdateMessage(identity, ObjectFrameHelpers.CheckFrame<SocialNetworkWeiboUpdateFrame>(frame as ObjectFrame));
        }

        protected SocialNetworkWeiboUpdateMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
