/*
 * Presents a frame holding two PLMN lists as a message, with one getter for each list. Both
 * getters cast the held Frame to PlmnListFrame and return the frame's list object on every access,
 * without copying or caching it. CreateMessage builds that frame type with
 * CreateFrame<PlmnListFrame> and passes it to the protected constructor, which hands it to the
 * base class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    [Serializable]
    [DisplayName( "PLMN List" )]
    [MessageAttribute( MessageIdentity.MelvovoPlmnList )]
    [ParentMessageAttribute( typeof( MelvovoBaseMessage ) )]
    public class MelvovoPlmnList : MelvovoBaseMessage
    {
        [DisplayName( "Equivalent PLMN List" )]
        public EpsPlmnIdList EquivalentPlmnList
        {
            get
            {
                // Whatever the frame holds is returned, so a list the frame leaves null comes back
                // to the caller as null.
                return ( Frame as PlmnListFrame ).EquivalentPlmnList;
            }
        }

        [DisplayName( "Forbidden PLMN List" )]
        public EpsPlmnIdList ForbiddenPlmnList
        {
            get
            {
                return ( Frame as PlmnListFrame ).ForbiddenPlmnList;
            }
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame frame )
        {
            return new MelvovoPlmnList( identity, ObjectFrame.CreateFrame<PlmnListFrame>( frame as ObjectFrame ) );
        }

        protected MelvovoPlmnList( MessageIdentity identity, Frame frame )
            : base( identity, frame as ObjectFrame )
        {
        }
    }
}
