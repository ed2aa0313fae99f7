namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Collections.ObjectModel;
    using System.Text;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Lte;
    // The frame's bandwidth, not NORRIRA.Business's enum of that name.
    using LteBandwidth = NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.LteBandwidth;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    /// <summary>
    /// The LTE Start Signal Scan message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RohdeSchwarzStartSignalScan)]
    [DisplayName("Start Signal Scan message")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzStartSignalScan : RohdeSchwarzObjectMessage
    {
        #region Constructors and Destructor

        /// <summary>
        /// Instances come from CreateMessage, which hands over a StartSignalScanFrame. Every getter
        /// below casts to that type.
        /// </summary>
        protected RohdeSchwarzStartSignalScan(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the scan id.
        /// </summary>
        public Int32 ScanId
        {
            get
            {
                // Getters read straight from the frame on each call and keep no copy in the
                // message, so the values stay in step with the frame.
                return ((StartSignalScanFrame)this.Frame).ScanId;
            }
        }

        /// <summary>
        /// Gets the cyclic prefix mode.
        /// </summary>
        public CyclicPrefixMode CyclicPrefixMode
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).CyclicPrefixMode;
            }
        }

        /// <summary>
        /// Gets the number of frame configurations.
        /// </summary>
        public FrameConfigurations FrameConfigurations
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).FrameConfigurations;
            }
        }

        /// <summary>
        /// Gets the duplex mode.
        /// </summary>
        public DuplexMode FrameStructure
        {
            // The public name is FrameStructure but the type is DuplexMode. It mirrors the frame's
            // FrameStructure member as it stands.
            get
            {
                return ((StartSignalScanFrame)this.Frame).FrameStructure;
            }
        }

        /// <summary>
        /// Gets the meas rate.
        /// </summary>
        public Single MeasurementRate
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).MeasurementRate;
            }
        }

        /// <summary>
        /// Gets a flag indicating if the reference signal is scanned.
        /// </summary>
        public Boolean ScanReferenceSignal
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).ScanReferenceSignal;
            }
        }

        /// <summary>
        /// Gets the narrow band cinr modes, which is optional. Rohde &amp; Schwarz' software version 
        /// is responsible for setting it.
        /// </summary>
        public NarrowbandRsCinrModes? NarrowbandRsCinrModesOptional
        {
            get
            {
                // This is nullable, so callers must test HasValue before reading the mode.
                return ((StartSignalScanFrame)this.Frame).NarrowbandRsCinrModesOptional;
            }
        }

        /// <summary>
        /// Gets the narrow band cinr filter mode, which is optional. Rohde &amp; Schwarz' software version 
        /// is responsible for setting it.
        /// </summary>
        public NarrowbandRsCinrFilterMode? NarrowbandRsCinrFilterModeOptional
        {
            get
            {
                // This is nullable like the CINR modes above, so test HasValue before use.
                return ((StartSignalScanFrame)this.Frame).NarrowbandRsCinrFilterModeOptional;
            }
        }

        public SyncRatioType SyncRatioType
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).SyncRatioType;
            }
        }

        /// <summary>
        /// Gets the lower ratio limit. 0 - denotes invalid value (equals to Empty flag). 
        /// </summary>
        public Single LowerRatioLimit
        {
            get
            {
                // Because 0 stands for Empty, a real limit of exactly 0 cannot be told apart from
                // an empty one. The same holds for UpperRatioLimit.
                return ((StartSignalScanFrame)this.Frame).LowerRatioLimit;
            }
        }


        /// <summary>
        /// Gets the upper ratio limit. 0 - denotes invalid value (equals to Empty flag). 
        /// </summary>
        public Single UpperRatioLimit
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).UpperRatioLimit;
            }
        }

        /// <summary>
        /// Contains 0dB or Empty flag in case FixRatio is off.
        /// </summary>
        public Collection<Single> FixedRatioCollection
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).FixedRatioCollection;
            }
        }

        /// <summary>
        /// Gets the collection of channels.
        /// </summary>
        public Collection<Int32> Channels
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).Channels;
            }
        }

        /// <summary>
        /// Gets the collection of bands.
        /// </summary>
        public Collection<String> Bands
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).Bands;
            }
        }

        /// <summary>
        /// Gets the bandwidth.
        /// </summary>
        public LteBandwidth Bandwidth
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).Bandwidth;
            }
        }

        /// <summary>
        /// Gets the mimo.
        /// </summary>
        public MimoMode Mimo
        {
            get
            {
                return ((StartSignalScanFrame)this.Frame).Mimo;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The type argument here and the cast in every getter must name the same frame type.
        /// Changing one alone turns each property read into an InvalidCastException.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new RohdeSchwarzStartSignalScan(identity, ObjectFrameHelpers.CheckFrame<StartSignalScanFrame>(frame as ObjectFrame));
        }

        #endregion
    }
}
