/*
 * Supplies the scan-wide header values that PCTEL response messages share, taken from the
 * CommonProperties of the response frame. The class is abstract and its constructor is protected,
 * so it exists only as part of a concrete response such as the color code, TopN signal or scan
 * status messages, whose frames must be usable as a PctelApiResponseFrame. Each getter casts
 * this.Frame to PctelApiResponseFrame and reads one field of CommonProperties. If the frame is of
 * another type, the cast throws InvalidCastException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.PctelResponse)]
    [ParentMessage(0, typeof(DecodedMessage))]
    public abstract class PctelObjectResponseMessage : PctelObjectMessage
    {
        public int DeviceId
        {
            get
            {
                return ((PctelApiResponseFrame)this.Frame).CommonProperties.DeviceId;
            }
        }

        public int ScanId
        {
            get
            {
                return ((PctelApiResponseFrame)this.Frame).CommonProperties.ScanId;
            }
        }

        public ScanType ScanType
        {
            get
            {
                return ((PctelApiResponseFrame)this.Frame).CommonProperties.ScanType;
            }
        }

        public uint LoopCount
        {
            get
            {
                return ((PctelApiResponseFrame)this.Frame).CommonProperties.LoopCount;
            }
        }

        public uint GpsSeconds
        {
            get
            {
                return ((PctelApiResponseFrame)this.Frame).CommonProperties.GpsSeconds;
            }
        }

        public uint Timestamp
        {
            get
            {
                return ((PctelApiResponseFrame)this.Frame).CommonProperties.Timestamp;
            }
        }

        public uint ExtendedTimestamp
        {
            get
            {
                return ((PctelApiResponseFrame)this.Frame).CommonProperties.ExtendedTimestamp;
            }
        }

        /// <summary>
        /// The raw protocol code is cast to PctelProtocolCodes. C# does not check enum casts, so a
        /// value with no named member still comes through as that plain number.
        /// </summary>
        public PctelProtocolCodes ProtocolCode
        {
            get
            {
                return (PctelProtocolCodes)((PctelApiResponseFrame)this.Frame).CommonProperties.ProtocolCode;
            }
        }

        /// <summary>
        /// The band code gets the same unchecked enum cast as ProtocolCode.
        /// </summary>
        public PctelBandCodes BandCode
        {
            get
            {
                return (PctelBandCodes)((PctelApiResponseFrame)this.Frame).CommonProperties.BandCode;
            }
        }

        protected PctelObjectResponseMessage(IdentityRepository.MessageIdentity identity, ObjectFrame frame) 
            : base(identity, frame)
        {
        }
    }
}
