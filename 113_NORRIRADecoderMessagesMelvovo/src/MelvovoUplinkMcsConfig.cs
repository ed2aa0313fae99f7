/*
 * Presents an uplink MCS configuration frame as a message with one property that returns the
 * frame's UplinkMcsConfigList. The getter casts the held Frame to UplinkMcsConfigFrame on every
 * read. CreateMessage builds that frame type with CreateFrame<UplinkMcsConfigFrame> and passes it
 * through the protected constructor to the base class.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Melvovo
{
    [Serializable]
    [DisplayName( "Uplink MCS Configuration" )]
    [MessageAttribute( MessageIdentity.MelvovoUplinkMcsConfig )]
    [ParentMessageAttribute( typeof( MelvovoBaseMessage ) )]
    public class MelvovoUplinkMcsConfig : MelvovoBaseMessage
    {
        [DisplayName( "Uplink MCS Configuration List" )]
        public ReadOnlyCollection<UplinkMcsConfig> UplinkMcsConfig
        {
            get
            {
                // The property name differs from the frame member it returns. The read-only
                // collection stops callers from changing the list's entries through this
                // reference.
                return ( Frame as UplinkMcsConfigFrame ).UplinkMcsConfigList;
            }
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame frame )
        {
            return new MelvovoUplinkMcsConfig( identity, ObjectFrame.CreateFrame<UplinkMcsConfigFrame>( frame as ObjectFrame ) );
        }

        protected MelvovoUplinkMcsConfig( MessageIdentity identity, Frame frame )
            : base( identity, frame as ObjectFrame )
        {
        }
    }
}
