namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // The constructors that the shared transformations' (348) EPS SIB generation filter calls and no file held: each
    // makes the message of one block of a decoded system information message, at that message's time, under the
    // identity its class's Message attribute gives.

    public abstract partial class EpsL3ObjectFrame
    {
        /// <summary>
        /// Makes a block frame at the given time and lets the caller put its block in.
        /// </summary>
        internal static T Create<T>(UtcTime utcTime, Action<T> fill) where T : EpsL3ObjectFrame, new()
        {
            var frame = new T();
            frame.UtcTime = utcTime;
            fill(frame);
            return frame;
        }
    }

    public partial class EpsSystemInformationBlock2
    {
        public EpsSystemInformationBlock2(IeSystemInformationBlockType2 sib2, UtcTime utcTime)
            : this((MessageIdentity)14606, EpsL3ObjectFrame.Create<EpsSystemInformationBlock2Frame>(utcTime, frame => frame.Sib2 = sib2))
        {
        }
    }

    public partial class EpsSystemInformationBlock3
    {
        public EpsSystemInformationBlock3(IeSystemInformationBlockType3 sib3, UtcTime utcTime)
            : this((MessageIdentity)14607, EpsL3ObjectFrame.Create<EpsSystemInformationBlock3Frame>(utcTime, frame => frame.Sib3 = sib3))
        {
        }
    }

    public partial class EpsSystemInformationBlock4
    {
        public EpsSystemInformationBlock4(IeSystemInformationBlockType4 sib4, UtcTime utcTime)
            : this((MessageIdentity)14608, EpsL3ObjectFrame.Create<EpsSystemInformationBlock4Frame>(utcTime, frame => frame.Sib4 = sib4))
        {
        }
    }

    public partial class EpsSystemInformationBlock5
    {
        public EpsSystemInformationBlock5(IeSystemInformationBlockType5 sib5, UtcTime utcTime)
            : this((MessageIdentity)14609, EpsL3ObjectFrame.Create<EpsSystemInformationBlock5Frame>(utcTime, frame => frame.Sib5 = sib5))
        {
        }
    }

    public partial class EpsSystemInformationBlock6
    {
        public EpsSystemInformationBlock6(IeSystemInformationBlockType6 sib6, UtcTime utcTime)
            : this((MessageIdentity)14610, EpsL3ObjectFrame.Create<EpsSystemInformationBlock6Frame>(utcTime, frame => frame.Sib6 = sib6))
        {
        }
    }

    public partial class EpsSystemInformationBlock7
    {
        public EpsSystemInformationBlock7(IeSystemInformationBlockType7 sib7, UtcTime utcTime)
            : this((MessageIdentity)14611, EpsL3ObjectFrame.Create<EpsSystemInformationBlock7Frame>(utcTime, frame => frame.Sib7 = sib7))
        {
        }
    }

    public partial class EpsSystemInformationBlock8
    {
        public EpsSystemInformationBlock8(IeSystemInformationBlockType8 sib8, UtcTime utcTime)
            : this((MessageIdentity)14612, EpsL3ObjectFrame.Create<EpsSystemInformationBlock8Frame>(utcTime, frame => frame.Sib8 = sib8))
        {
        }
    }

    public partial class EpsSystemInformationBlock9
    {
        public EpsSystemInformationBlock9(IeSystemInformationBlockType9 sib9, UtcTime utcTime)
            : this((MessageIdentity)14613, EpsL3ObjectFrame.Create<EpsSystemInformationBlock9Frame>(utcTime, frame => frame.Sib9 = sib9))
        {
        }
    }

    public partial class EpsSystemInformationBlock10
    {
        public EpsSystemInformationBlock10(IeSystemInformationBlockType10 sib10, UtcTime utcTime)
            : this(MessageIdentity.LteRrcEpsSystemInformationBlockType10, EpsL3ObjectFrame.Create<EpsSystemInformationBlock10Frame>(utcTime, frame => frame.Sib10 = sib10))
        {
        }
    }

    public partial class EpsSystemInformationBlock11
    {
        public EpsSystemInformationBlock11(IeSystemInformationBlockType11 sib11, UtcTime utcTime)
            : this(MessageIdentity.LteRrcEpsSystemInformationBlockType11, EpsL3ObjectFrame.Create<EpsSystemInformationBlock11Frame>(utcTime, frame => frame.Sib11 = sib11))
        {
        }
    }

    public partial class EpsSystemInformationBlock12
    {
        public EpsSystemInformationBlock12(IeSystemInformationBlockType12_r9 sib12, UtcTime utcTime)
            : this(MessageIdentity.LteRrcEpsSystemInformationBlockType12, EpsL3ObjectFrame.Create<EpsSystemInformationBlock12Frame>(utcTime, frame => frame.Sib12 = sib12))
        {
        }
    }

    public partial class EpsSystemInformationBlock13
    {
        public EpsSystemInformationBlock13(IeSystemInformationBlockType13_r9 sib13, UtcTime utcTime)
            : this(MessageIdentity.LteRrcEpsSystemInformationBlockType13, EpsL3ObjectFrame.Create<EpsSystemInformationBlock13Frame>(utcTime, frame => frame.Sib13 = sib13))
        {
        }
    }

    public partial class EpsSystemInformationBlock14
    {
        public EpsSystemInformationBlock14(IeSystemInformationBlockType14_r11 sib14, UtcTime utcTime)
            : this(MessageIdentity.LteRrcEpsSystemInformationBlockType14, EpsL3ObjectFrame.Create<EpsSystemInformationBlock14Frame>(utcTime, frame => frame.Sib14 = sib14))
        {
        }
    }

    public partial class EpsSystemInformationBlock15
    {
        public EpsSystemInformationBlock15(IeSystemInformationBlockType15_r11 sib15, UtcTime utcTime)
            : this(MessageIdentity.LteRrcEpsSystemInformationBlockType15, EpsL3ObjectFrame.Create<EpsSystemInformationBlock15Frame>(utcTime, frame => frame.Sib15 = sib15))
        {
        }
    }

    public partial class EpsSystemInformationBlock16
    {
        public EpsSystemInformationBlock16(IeSystemInformationBlockType16_r11 sib16, UtcTime utcTime)
            : this((MessageIdentity)14620, EpsL3ObjectFrame.Create<EpsSystemInformationBlock16Frame>(utcTime, frame => frame.Sib16 = sib16))
        {
        }
    }
}
