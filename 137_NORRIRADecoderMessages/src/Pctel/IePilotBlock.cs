using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable][GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePilotBlock 
    {
        private IeAsn1DerLength length;
        
        public IeAsn1DerLength IeLength
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }
        
        private IeAsn1DerInteger pilotId;

        /// <summary>Type 0x80</summary>
        public IeAsn1DerInteger OptionalPilotId
        {
            get
            {
                return pilotId;
            }
            internal set
            {
                pilotId = value;
            }
        }

        private IeAsn1DerInteger status;

        /// <summary>Type 0x81</summary>
        public IeAsn1DerInteger OptionalStatus
        {
            get
            {
                return status;
            }
            internal set
            {
                status = value;
            }
        }

        private IeSampledValueX100 ecIo;

        /// <summary>Type 0xa2</summary>
        public IeSampledValueX100 OptionalEcIo
        {
            get
            {
                return ecIo;
            }
            internal set
            {
                ecIo = value;
            }
        }

        private IeSampledValue timeOffset;

        /// <summary>Type 0xa3</summary>
        public IeSampledValue OptionalTimeOffset
        {
            get
            {
                return timeOffset;
            }
            internal set
            {
                timeOffset = value;
            }
        }

        private IeSampledValueX100 aggregateEcIo;

        /// <summary>Type 0xa4</summary>
        public IeSampledValueX100 OptionalAggregateEcIo
        {
            get
            {
                return aggregateEcIo;
            }
            internal set
            {
                aggregateEcIo = value;
            }
        }

        private IeSampledValue delaySpread;

        /// <summary>Type 0xa5</summary>
        public IeSampledValue OptionalDelaySpread
        {
            get
            {
                return delaySpread;
            }
            internal set
            {
                delaySpread = value;
            }
        }

        private IeSampledValueX100 epsIo;

        /// <summary>Type 0xa6</summary>
        public IeSampledValueX100 OptionalEpsIo
        {
            get
            {
                return epsIo;
            }
            internal set
            {
                epsIo = value;
            }
        }

        private IeSampledValueX100 essIo;

        /// <summary>Type 0xa7</summary>
        public IeSampledValueX100 OptionalEssIo
        {
            get
            {
                return essIo;
            }
            internal set
            {
                essIo = value;
            }
        }

        private IeSampledValue rakeFingerCount;

        /// <summary>Type 0xa8</summary>
        public IeSampledValue OptionalRakeFingerCount
        {
            get
            {
                return rakeFingerCount;
            }
            internal set
            {
                rakeFingerCount = value;
            }
        }

        private IeSampledValueX100 sir;

        /// <summary>Type 0xa9</summary>
        public IeSampledValueX100 OptionalSir
        {
            get
            {
                return sir;
            }
            internal set
            {
                sir = value;
            }
        }

        private IeSampledValueX100 ec;

        /// <summary>Type 0xaa</summary>
        public IeSampledValueX100 OptionalEc
        {
            get
            {
                return ec;
            }
            internal set
            {
                ec = value;
            }
        }

        private IeAsn1DerInteger detectionRate;

        /// <summary>Type 0x8b</summary>
        public IeAsn1DerInteger OptionalDetectionRate
        {
            get
            {
                return detectionRate;
            }
            internal set
            {
                detectionRate = value;
            }
        }

        private IeL3Messages l3Messages;

        /// <summary>Type 0xac</summary>
        public IeL3Messages OptionalL3Messages
        {
            get
            {
                return l3Messages;
            }
            internal set
            {
                l3Messages = value;
            }
        }

        private IeAsn1DerInteger pilotAssistInfo;

        /// <summary>Type 0x8d</summary>
        public IeAsn1DerInteger OptionalPilotAssistInfo
        {
            get
            {
                return pilotAssistInfo;
            }
            internal set
            {
                pilotAssistInfo = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {

            IeAsn1DerLength ieLength = new IeAsn1DerLength();

            // Decode IeLength tag/length/value
            ieLength.Decode(frame, cursor, context);
            IeLength = ieLength;

            cursor.PushBitLimit((int)IeLength.Value * 8);

            bool done = false;
            try
            {
                while (!done)
                {
                    if ((OptionalPilotId == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
                    {
                        IeAsn1DerInteger ie = new IeAsn1DerInteger();
                        ie.Decode(frame, cursor, context);
                        OptionalPilotId = ie;
                    }
                    else if ((OptionalStatus == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
                    {
                        IeAsn1DerInteger ie = new IeAsn1DerInteger();
                        ie.Decode(frame, cursor, context);
                        OptionalStatus = ie;
                    }
                    else if ((OptionalEcIo == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa2))
                    {
                        IeSampledValueX100 ie = new IeSampledValueX100();
                        ie.Decode(frame, cursor, context);
                        OptionalEcIo = ie;
                    }
                    else if ((OptionalTimeOffset == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa3))
                    {
                        IeSampledValue ie = new IeSampledValue();
                        ie.Decode(frame, cursor, context);
                        OptionalTimeOffset = ie;
                    }
                    else if ((OptionalAggregateEcIo == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa4))
                    {
                        IeSampledValueX100 ie = new IeSampledValueX100();
                        ie.Decode(frame, cursor, context);
                        OptionalAggregateEcIo = ie;
                    }
                    else if ((OptionalDelaySpread == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa5))
                    {
                        IeSampledValue ie = new IeSampledValue();
                        ie.Decode(frame, cursor, context);
                        OptionalDelaySpread = ie;
                    }
                    else if ((OptionalEpsIo == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa6))
                    {
                        IeSampledValueX100 ie = new IeSampledValueX100();
                        ie.Decode(frame, cursor, context);
                        OptionalEpsIo = ie;
                    }
                    else if ((OptionalEssIo == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa7))
                    {
                        IeSampledValueX100 ie = new IeSampledValueX100();
                        ie.Decode(frame, cursor, context);
                        OptionalEssIo = ie;
                    }
                    else if ((OptionalRakeFingerCount == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa8))
                    {
                        IeSampledValue ie = new IeSampledValue();
                        ie.Decode(frame, cursor, context);
                        OptionalRakeFingerCount = ie;
                    }
                    else if ((OptionalSir == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xa9))
                    {
                        IeSampledValueX100 ie = new IeSampledValueX100();
                        ie.Decode(frame, cursor, context);
                        OptionalSir = ie;
                    }
                    else if ((OptionalEc == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xaa))
                    {
                        IeSampledValueX100 ie = new IeSampledValueX100();
                        ie.Decode(frame, cursor, context);
                        OptionalEc = ie;
                    }
                    else if ((OptionalDetectionRate == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x8b))
                    {
                        IeAsn1DerInteger ie = new IeAsn1DerInteger();
                        ie.Decode(frame, cursor, context);
                        OptionalDetectionRate = ie;
                    }
                    else if ((OptionalL3Messages == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xac))
                    {
                        IeL3Messages ie = new IeL3Messages();
                        ie.Decode(frame, cursor, context);
                        OptionalL3Messages = ie;
                    }
                    else if ((OptionalPilotAssistInfo == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x8d))
                    {
                        IeAsn1DerInteger ie = new IeAsn1DerInteger();
                        ie.Decode(frame, cursor, context);
                        OptionalPilotAssistInfo = ie;
                    }
                    else
                    {
                        done = true;
                    }
                }
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
