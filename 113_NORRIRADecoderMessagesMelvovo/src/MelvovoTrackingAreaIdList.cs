/*
 * Presents a tracking area identity list frame as a message with two properties: the list type and
 * the list itself. Both getters cast the held Frame to TrackingAreaIdListFrame on each read and
 * return the frame's own values. CreateMessage builds that frame type with
 * CreateFrame<TrackingAreaIdListFrame> and hands it through the protected constructor to the base
 * class, and the getters work only with that frame type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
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
    [MessageAttribute( MessageIdentity.MelvovoTrackingAreaIdList )]
    [DisplayName( "Tracking Area ID List" )]
    [ParentMessageAttribute( typeof( MelvovoBaseMessage ) )]
    public class MelvovoTrackingAreaIdList : MelvovoBaseMessage
    {
        [DisplayName( "Tracking Area List Type" )]
        public TaiListType TrackingAreaListType
        {
            get
            {
                // The list type comes from the frame separately from the list, so nothing here
                // checks that the two agree.
                return ( Frame as TrackingAreaIdListFrame ).TrackingAreaListType;
            }
        }

        public EpsTaiList TrackingAreaList
        {
            get
            {
                // The frame's list object is returned directly, so a null list in the frame
                // reaches the caller as null.
                return ( Frame as TrackingAreaIdListFrame ).TrackingAreaList;
            }
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame frame )
        {
            return new MelvovoTrackingAreaIdList( identity, ObjectFrame.CreateFrame<TrackingAreaIdListFrame>( frame as ObjectFrame ) );
        }

        protected MelvovoTrackingAreaIdList( MessageIdentity identity, Frame frame )
            : base( identity, frame as ObjectFrame )
        {
        }
    }
}
