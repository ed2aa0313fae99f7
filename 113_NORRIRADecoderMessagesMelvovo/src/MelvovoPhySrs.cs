/*
 * Wraps a decoded PHY SRS record as a message registered under identity 44808. CreateMessage
 * converts the incoming frame with ObjectFrame.CreateFrame into a PhySrsFrame and gives it to the
 * constructor, which passes it on to the base class. Each property returns one unsigned field from
 * that frame, unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    [Serializable()]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [Message((MessageIdentity)44808)]
    [DisplayName("PHY SRS")]
    public class MelvovoPhySrs : MelvovoBaseMessage
    {
        #region Public properties

        [DisplayName("Date")]
        public uint Date
        {
            // Every getter casts Frame with as; a Frame of any other type gives null and the read
            // throws a NullReferenceException.
            get { return (Frame as PhySrsFrame).Date; }
        }

        /// <summary>
        /// Frame and subframe numbers are exposed as separate fields; nothing here combines them
        /// into one timing value.
        /// </summary>
        [DisplayName("Frame Number")]
        public uint Fr
        {
            get { return (Frame as PhySrsFrame).Fr; }
        }

        [DisplayName("Subframe Number")]
        public uint Sf
        {
            get { return (Frame as PhySrsFrame).Sf; }
        }

        [DisplayName("UE SRS Specific Subframe")]
        public uint UeSpecific
        {
            get { return (Frame as PhySrsFrame).UeSpecific; }
        }

        [DisplayName("SRS Cell Specific Subframe")]
        public uint CellSpecific
        {
            get { return (Frame as PhySrsFrame).CellSpecific; }
        }

        [DisplayName("Delta-N SRS")]
        public uint DeltaNsrs
        {
            get { return (Frame as PhySrsFrame).DeltaNsrs; }
        }

        [DisplayName("Power")]
        public uint Power
        {
            get { return (Frame as PhySrsFrame).Power; }
        }
        #endregion

        #region Construction

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Converting here, before the constructor runs, lets every getter rely on a plain
            // cast.
            return new MelvovoPhySrs(identity, ObjectFrame.CreateFrame<PhySrsFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// A frame that is not an ObjectFrame is passed to the base as null.
        /// </summary>
        protected MelvovoPhySrs(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }

        #endregion
    }
}
