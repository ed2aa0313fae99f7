/*
 * Presents a decoded PHY PUSCH power control record as a message type under identity 44807.
 * CreateMessage converts the incoming frame into a PhyPuschPwrCtrlFrame through
 * ObjectFrame.CreateFrame and passes it to the constructor, which forwards it to
 * MelvovoBaseMessage. Every property then reads one field from that frame through an as cast. Fi,
 * PoNomPusch, PoUePusch and TpcIdx are signed, the rest unsigned, so only those four can carry
 * negative values.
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
    [Message((MessageIdentity)44807)]
    [DisplayName("PHY PUSCH Power Control")]
    public class MelvovoPhyPuschPwrCtrl : MelvovoBaseMessage
    {
        #region Public properties

        public uint Date
        {
            // A Frame of any other type makes the as cast return null, and this getter, like every
            // one below, then throws a NullReferenceException.
            get { return (Frame as PhyPuschPwrCtrlFrame).Date; }
        }

        [DisplayName("F(i)")]
        public int Fi
        {
            get { return (Frame as PhyPuschPwrCtrlFrame).Fi; }
        }

        [DisplayName("Delta Tf(i)")]
        public uint DeltaTfi
        {
            get { return (Frame as PhyPuschPwrCtrlFrame).DeltaTfi; }
        }

        [DisplayName("Power Nominal PUSCH (dBm)")]
        public int PoNomPusch
        {
            get { return (Frame as PhyPuschPwrCtrlFrame).PoNomPusch; }
        }

        [DisplayName("Power UE PUSCH (dBm)")]
        public int PoUePusch
        {
            get { return (Frame as PhyPuschPwrCtrlFrame).PoUePusch; }
        }

        [DisplayName("PUSCH (dBm)")]
        public uint Pusch
        {
            get { return (Frame as PhyPuschPwrCtrlFrame).Pusch; }
        }

        [DisplayName("Pl Times Alpha")]
        public uint PlTimesAlpha
        {
            get { return (Frame as PhyPuschPwrCtrlFrame).PlTimesAlpha; }
        }

        /// <summary>
        /// The suppression only affects code analysis of this property's name and has no effect at
        /// run time.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Using same name as Melvovo")]
        [DisplayName("TPC Index")]
        public int TpcIdx
        {
            get { return (Frame as PhyPuschPwrCtrlFrame).TpcIdx; }
        }
        #endregion

        #region Construction

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The typed frame is built here before construction, so the getters can simply cast
            // Frame.
            return new MelvovoPhyPuschPwrCtrl(identity, ObjectFrame.CreateFrame<PhyPuschPwrCtrlFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// No work of its own; a non-ObjectFrame argument reaches the base as null.
        /// </summary>
        protected MelvovoPhyPuschPwrCtrl(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }

        #endregion
    }
}
