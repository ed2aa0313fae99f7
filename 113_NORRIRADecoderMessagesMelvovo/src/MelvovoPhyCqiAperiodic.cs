/*
 * Presents an aperiodic CQI report frame as a message whose properties read from the held
 * PhyCqiAperiodicFrame on every access. Most members only get values, but RankIndicator also has
 * an internal setter that writes back into the frame. CreateMessage builds the typed frame with
 * CreateFrame<PhyCqiAperiodicFrame> and hands it through the protected constructor to the base
 * class. Every getter and the setter cast Frame with as, so they work only when the held frame has
 * that type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    [Serializable]
    [MessageAttribute( MessageIdentity.MelvovoPhyCqiAperiodic )]
    [DisplayName( "PHY CQI Aperiodic" )]
    [ParentMessageAttribute( typeof( MelvovoBaseMessage ) )]
    public class MelvovoPhyCqiAperiodic : MelvovoBaseMessage
    {
        public uint Date
        {
            get
            {
                return ( Frame as PhyCqiAperiodicFrame ).Date;
            }
        }

        [DisplayName( "Wide Band CQI" )]
        public uint WideBandCqi
        {
            get
            {
                return ( Frame as PhyCqiAperiodicFrame ).WideBandCqi;
            }
        }

        [DisplayName( "Sub Bands CQI" )]
        public uint SubBandsCqi
        {
            get
            {
                return ( Frame as PhyCqiAperiodicFrame ).SubBandsCqi;
            }
        }

        [DisplayName( "Nb Sub Bands" )]
        public uint NbSubBands
        {
            get
            {
                return ( Frame as PhyCqiAperiodicFrame ).NbSubBands;
            }
        }

        [DisplayName( "Rank Indicator" )]
        public uint RankIndicator
        {
            get
            {
                return ( Frame as PhyCqiAperiodicFrame ).RankIndicator;
            }
            // The value is stored in the frame, not in this object, so later reads of
            // RankIndicator return it. Anything else reading the same frame object also sees the
            // change. Only code in this assembly can call it.
            internal set
            {
                ( Frame as PhyCqiAperiodicFrame ).RankIndicator = value;
            }
        }

        [DisplayName( "Aperiodic Mode" )]
        public CqiAperiodicMode AperiodicMode
        {
            get
            {
                return ( Frame as PhyCqiAperiodicFrame ).AperiodicMode;
            }
        }

        [DisplayName( "Wideband PMI" )]
        public uint? OptionalWidebandPmi
        {
            get
            {
                // The nullable value comes straight from the frame, so null reaches the caller
                // whenever the frame holds no wideband PMI.
                return ( Frame as PhyCqiAperiodicFrame ).OptionalWidebandPmi;
            }
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame frame )
        {
            return new MelvovoPhyCqiAperiodic( identity, ObjectFrame.CreateFrame<PhyCqiAperiodicFrame>( frame as ObjectFrame ) );
        }

        protected MelvovoPhyCqiAperiodic( MessageIdentity identity, Frame frame )
            : base( identity, frame as ObjectFrame )
        {
        }
    }
}
