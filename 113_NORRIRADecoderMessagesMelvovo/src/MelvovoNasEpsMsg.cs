/*
 * Presents a NAS message frame as a message, reading every value from the held NasEpsMsgFrame on
 * each access. Most getters return one frame field unchanged, while MessageType turns the numeric
 * MsgType into the NasMsgPduType enum. CreateMessage builds the typed frame with
 * CreateFrame<NasEpsMsgFrame> and passes it through the constructor to the base class. The getters
 * need that frame type, because the as cast gives null for any other frame.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
namespace NORRIRA.Decoder.Messages.Melvovo
{
    [Serializable]
    [MessageAttribute( MessageIdentity.MelvovoNasEpsMsg )]
    [DisplayName( "NAS EPS Message" )]
    [ParentMessageAttribute( typeof( MelvovoBaseMessage ) )]
    public class MelvovoNasEpsMsg : MelvovoBaseMessage
    {
        public uint Date
        {
            get
            {
                return ( Frame as NasEpsMsgFrame ).Date;
            }
        }

        [DisplayName( "Message Type (Num)" )]
        public int MsgType
        {
            get
            {
                return ( Frame as NasEpsMsgFrame ).MsgType;
            }
        }

        [DisplayName( "Message Type (Text)" )]
        public NasMsgPduType MessageType
        {
            get
            {
                // Enum.IsDefined receives the boxed int from MsgType, which matches only when the
                // enum's underlying type is int. Each use of MsgType reads the frame again.
                if( ! Enum.IsDefined( typeof( NasMsgPduType ), MsgType ) )
                {
                    // Codes that the enum does not declare become the enum value 0, whether or not
                    // 0 is a named member. For example, an undeclared MsgType of 999 is returned
                    // as 0 rather than cast to 999.
                    return 0;
                }
                else
                {
                    return (NasMsgPduType) MsgType;
                }
            }
        }

        [DisplayName( "Message Length" )]
        public uint MsgLength
        {
            get
            {
                return ( Frame as NasEpsMsgFrame ).MsgLength;
            }
        }

        [DisplayName( "Direction Type" )]
        public int DirectionType
        {
            get
            {
                return ( Frame as NasEpsMsgFrame ).DirectionType;
            }
        }

        [DisplayName( "Message" )]
        public ReadOnlyCollection<byte> MsgBuffer
        {
            get
            {
                // The frame's byte collection is returned as is. Its read-only wrapper stops
                // callers from changing the buffer through this reference.
                return ( Frame as NasEpsMsgFrame ).MsgBuffer;
            }
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame frame )
        {
            return new MelvovoNasEpsMsg( identity, ObjectFrame.CreateFrame<NasEpsMsgFrame>( frame as ObjectFrame ) );
        }

        protected MelvovoNasEpsMsg( MessageIdentity identity, Frame frame )
            : base( identity, frame as ObjectFrame )
        { }

    }
}
