/*
 * Presents a radio resource control frame as a message with one property that returns the frame's
 * RadioResourceControlInfo object. The getter casts Frame to RadioResourceControlInfoFrame on
 * every read. CreateMessage makes that frame type and passes it through the protected constructor
 * to the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Melvovo
{
    [Serializable]
    [DisplayName( "Radio Resource Control Information" )]
    [MessageAttribute( MessageIdentity.MelvovoRadioResourceControlInfo )]
    [ParentMessageAttribute( typeof( MelvovoBaseMessage ) )]
    public class MelvovoRadioResourceControlInfo : MelvovoBaseMessage
    {
        public RadioResourceControlInfo RadioResourceControlInfo
        {
            get
            {
                // The object is returned as the frame holds it, so changes made through it are
                // changes to the frame's data.
                return ( Frame as RadioResourceControlInfoFrame ).RadioResourceControlInfo;
            }
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame frame )
        {
            return new MelvovoRadioResourceControlInfo( identity, ObjectFrame.CreateFrame<RadioResourceControlInfoFrame>( frame as ObjectFrame ) );
        }

        protected MelvovoRadioResourceControlInfo( MessageIdentity identity, Frame frame )
            : base( identity, frame as ObjectFrame )
        {
        }
    }
}
