/*
 * Exposes a Melvovo tracking-area-ID-list-changed notification as a message whose properties read
 * straight from a TrackingAreaIdListChangedFrame. The static CreateMessage turns an incoming frame
 * into that typed frame and wraps it, so the properties depend on the stored Frame being of that
 * type.
 */
namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Melvovo;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.Equipment.Frames.Melvovo.Notifications;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Placed under MelvovoBaseMessage in the message hierarchy and bound to the
    /// EpsMelvovoTrackingAreaIdListChanged identity.
    /// </summary>
    [Serializable]
    [DisplayName("Tracking Area Id List Changed")]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [Message(MessageIdentity.EpsMelvovoTrackingAreaIdListChanged)]
    public class MelvovoTrackingAreaIdListChanged : MelvovoBaseMessage
    {
        #region Properties
        public EpsTaiList EpsTaiList
        {
            get
            {
                // The "as" cast gives null when Frame is not a TrackingAreaIdListChangedFrame, and
                // reading EpsTaiList from it then throws NullReferenceException rather than
                // returning null.
                return (this.Frame as TrackingAreaIdListChangedFrame).EpsTaiList;
            }
        }

        [DisplayName("TAI List Type")]
        public TaiListType TaiListType
        {
            get
            {
                return (this.Frame as TrackingAreaIdListChangedFrame).TaiListType;
            }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Passes the frame through ObjectFrame.CreateFrame to get the typed frame that the
        /// properties cast to; a frame that is not an ObjectFrame reaches CreateFrame as null.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoTrackingAreaIdListChanged(identity, ObjectFrame.CreateFrame<TrackingAreaIdListChangedFrame>(frame as ObjectFrame));
        }

        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Being protected, instances come from CreateMessage or from subclasses, and the frame is
        /// handed to the base only as an ObjectFrame.
        /// </summary>
        protected MelvovoTrackingAreaIdListChanged(MessageIdentity identity, Frame frame) :
            base(identity, frame as ObjectFrame)
        {
        }

        #endregion
    }
}
