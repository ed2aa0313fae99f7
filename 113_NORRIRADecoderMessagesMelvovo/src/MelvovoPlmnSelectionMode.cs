/*
 * Presents a PLMN selection mode frame as a message with a single enum property. The getter casts
 * the held Frame to PlmnSelectionModeFrame on each read. CreateMessage creates that frame type
 * with CreateFrame and passes it through the protected constructor to the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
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
    [MessageAttribute( MessageIdentity.MelvovoPlmnSelectionMode )]
    [DisplayName( "PLMN Selection Mode" )]
    [ParentMessageAttribute( typeof( MelvovoBaseMessage ) )]
    public class MelvovoPlmnSelectionMode : MelvovoBaseMessage
    {
        [DisplayName( "PLMN Selection Mode" )]
        public PlmnSelectMode PlmnSelectMode
        {
            get
            {
                return ( Frame as PlmnSelectionModeFrame ).PlmnSelectMode;
            }
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame frame )
        {
            return new MelvovoPlmnSelectionMode( identity, ObjectFrame.CreateFrame<PlmnSelectionModeFrame>( frame as ObjectFrame ) );
        }

        /// <summary>
        /// A frame that is not an ObjectFrame reaches the base as null. The PlmnSelectMode getter
        /// then fails when it reads the frame.
        /// </summary>
        protected MelvovoPlmnSelectionMode( MessageIdentity identity, Frame frame )
            : base( identity, frame as ObjectFrame )
        {
        }
    }
}
