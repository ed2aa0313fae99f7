/*
 * Presents a radio bearer parameters frame as a message with one property that returns the frame's
 * list of RLC entity parameters. The getter casts the held Frame to RbParamsFrame on every read.
 * CreateMessage builds that frame type with CreateFrame<RbParamsFrame> and passes it through the
 * protected constructor to the base class.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.IdentityRepository;
 

namespace NORRIRA.Decoder.Messages.Melvovo
{
    [Serializable]
    [DisplayName( "Radio Bearer Parameters" )]
    [MessageAttribute( MessageIdentity.MelvovoRbParams )]
    [ParentMessageAttribute( typeof( MelvovoBaseMessage ) )]
    public class MelvovoRbParams : MelvovoBaseMessage
    {
        [DisplayName( "RLC Radio Bearer Entity Parameters List" )]
        public ReadOnlyCollection<RlcRbEntityParams> RlcRbEntityParamsList
        {
            get
            {
                // The read-only collection stops callers from adding or removing entries through
                // this reference.
                return ( Frame as RbParamsFrame ).RlcRbEntityParamsList;
            }
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame frame )
        {
            return new MelvovoRbParams( identity, ObjectFrame.CreateFrame<RbParamsFrame>( frame as ObjectFrame ) );
        }

        protected MelvovoRbParams( MessageIdentity identity, Frame frame )
            : base( identity, frame as ObjectFrame )
        {
        }
    }
}
