/*
 * Presents a random-access procedure frame as a message whose properties read straight from that
 * frame. Each getter casts the held Frame to MacRaProcFrame and returns one field, so nothing is
 * cached and every read goes back to the frame. CreateMessage builds the frame object with
 * CreateFrame<MacRaProcFrame> and passes it to the protected constructor, which hands it to the
 * base class. The getters depend on that frame type: with any other frame the as cast yields null
 * and the read throws NullReferenceException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    [Serializable]
    [MessageAttribute( MessageIdentity.MelvovoMacRaProc )]
    [DisplayName( "MAC RA Proc" )]
    [ParentMessageAttribute( typeof( MelvovoBaseMessage ) )]
    public class MelvovoMacRaProc : MelvovoBaseMessage
    {
        public uint Date
        {
            get
            {
                return ( Frame as MacRaProcFrame ).Date;
            }
        }

        [DisplayName( "MAC State Before"  )]
        public int MacStateBef
        {
            get
            {
                return ( Frame as MacRaProcFrame ).MacStateBef;
            }
        }

        [DisplayName( "MAC State After"  )]
        public int MacStateAfter
        {
            get
            {
                return ( Frame as MacRaProcFrame ).MacStateAfter;
            }
        }

        [DisplayName( "RA Type"  )]
        public int RaType
        {
            get
            {
                return ( Frame as MacRaProcFrame ).RaType;
            }
        }

        [DisplayName( "RA Cause Type"  )]
        public int RaCauseType
        {
            get
            {
                return ( Frame as MacRaProcFrame ).RaCauseType;
            }
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame frame )
        {
            return new MelvovoMacRaProc( identity, ObjectFrame.CreateFrame<MacRaProcFrame>( frame as ObjectFrame ) );
        }

        /// <summary>
        /// The as cast passes null to the base when the incoming frame is not an ObjectFrame, so
        /// the type check happens here and not in the getters.
        /// </summary>
        protected MelvovoMacRaProc( MessageIdentity identity, Frame frame )
            : base( identity, frame as ObjectFrame )
        {
        }
    }
}
