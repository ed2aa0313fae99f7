/*
 * Presents an enhanced power scan request as a read-only message over an
 * EnhancedPowerScanRequestFrame. CreateMessage narrows the raw Frame with an 'as' cast to
 * ObjectFrame, which gives null for any other frame type, and hands the result to
 * ObjectFrameHelpers.CheckFrame, typed for the request frame, before it constructs the message.
 * Each property casts this.Frame to EnhancedPowerScanRequestFrame on every read and returns the
 * field unchanged, with no scaling or validation, so values appear exactly as the frame holds
 * them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.EnhancedPowerScanRequest)]
    [DisplayName("Enhanced Power Scan Request")]
    [ParentMessage(0, typeof(PctelObjectMessage))]
    public class EnhancedPowerScanRequestMessage : PctelObjectRequestMessage
    {
        /// <summary>
        /// The name is fully qualified because this ChannelOrFrequency comes from the LANSARO items
        /// namespace, which none of the usings above import.
        /// </summary>
        public Equipment.Frames.LANSARO.Items.ChannelOrFrequency ChannelOrFrequency
        {
            get
            {
                return ((EnhancedPowerScanRequestFrame)this.Frame).ChannelOrFrequency;
            }
        }

        /// <summary>
        /// The suppression covers only a naming analysis rule for this property's name and changes
        /// nothing at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1726", Justification = "The property is called EpsFlags in the specification")]
        public ushort EpsFlags
        {
            get
            {
                return ((EnhancedPowerScanRequestFrame)this.Frame).EpsFlags;
            }
        }

        public ushort TimingPeriodMark
        {
            get
            {
                return ((EnhancedPowerScanRequestFrame)this.Frame).TimingPeriodMark;
            }
        }

        public ushort TimingPeriodMarkOffset
        {
            get
            {
                return ((EnhancedPowerScanRequestFrame)this.Frame).TimingPeriodMarkOffset;
            }
        }

        public ushort MeasurementWindow
        {
            get
            {
                return ((EnhancedPowerScanRequestFrame)this.Frame).MeasurementWindow;
            }
        }

        public ushort NumberOfBins
        {
            get
            {
                return ((EnhancedPowerScanRequestFrame)this.Frame).NumberOfBins;
            }
        }

        public ushort ResolutionBW
        {
            get
            {
                return ((EnhancedPowerScanRequestFrame)this.Frame).ResolutionBW;
            }
        }

        public ushort FrequencyStepSize
        {
            get
            {
                return ((EnhancedPowerScanRequestFrame)this.Frame).FrequencyStepSize;
            }
        }

        public byte NumberOfSweeps
        {
            get
            {
                return ((EnhancedPowerScanRequestFrame)this.Frame).NumberOfSweeps;
            }
        }

        /// <summary>
        /// This is a static factory: the instance it returns is built from whatever CheckFrame
        /// returns, so the constructor never receives the raw Frame.
        /// </summary>
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame frame)
        {
            return new EnhancedPowerScanRequestMessage(identity, ObjectFrameHelpers.CheckFrame<EnhancedPowerScanRequestFrame>(frame as ObjectFrame));
        }

        protected EnhancedPowerScanRequestMessage(IdentityRepository.MessageIdentity identity, ObjectFrame frame) 
            : base(identity, frame)
        {
        }
    }
}
