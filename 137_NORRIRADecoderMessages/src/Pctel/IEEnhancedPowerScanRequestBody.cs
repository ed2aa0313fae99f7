using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEnhancedPowerScanRequestBody
    {
        #region Fields


        private IeAsn1DerLength this_IeLength;
        private IeAsn1DerInteger this_OptionalEpsFlags;
        private IeChannelOrFrequencyElement this_OptionalChannelorFrequency;
        private IeAsn1DerInteger this_OptionalTimingPeriodMark;
        private IeAsn1DerInteger this_OptionalTimingPeriodMarkOffset;
        private IeAsn1DerInteger this_OptionalNumberOfBins;
        private IeAsn1DerInteger this_OptionalRbw;
        private IeAsn1DerInteger this_OptionalFrequencyStepSize;
        private IeSweepCount this_OptionalNumberOfSweeps;
        private IeAsn1DerInteger this_OptionalMeasurementWindow;


        #endregion
        #region Properties


        public IeAsn1DerLength IeLength
        {
            get
            {
                return this_IeLength;
            }
            internal set
            {
                this_IeLength = value;
            }
        }

        public IeAsn1DerInteger OptionalEpsFlags
        {
            get
            {
                return this_OptionalEpsFlags;
            }
            internal set
            {
                this_OptionalEpsFlags = value;
            }
        }

        public IeChannelOrFrequencyElement OptionalChannelorFrequency
        {
            get
            {
                return this_OptionalChannelorFrequency;
            }
            internal set
            {
                this_OptionalChannelorFrequency = value;
            }
        }

        public IeAsn1DerInteger OptionalTimingPeriodMark
        {
            get
            {
                return this_OptionalTimingPeriodMark;
            }
            internal set
            {
                this_OptionalTimingPeriodMark = value;
            }
        }

        public IeAsn1DerInteger OptionalTimingPeriodMarkOffset
        {
            get
            {
                return this_OptionalTimingPeriodMarkOffset;
            }
            internal set
            {
                this_OptionalTimingPeriodMarkOffset = value;
            }
        }

        public IeAsn1DerInteger OptionalNumberOfBins
        {
            get
            {
                return this_OptionalNumberOfBins;
            }
            internal set
            {
                this_OptionalNumberOfBins = value;
            }
        }

        public IeAsn1DerInteger OptionalRbw
        {
            get
            {
                return this_OptionalRbw;
            }
            internal set
            {
                this_OptionalRbw = value;
            }
        }

        public IeAsn1DerInteger OptionalFrequencyStepSize
        {
            get
            {
                return this_OptionalFrequencyStepSize;
            }
            internal set
            {
                this_OptionalFrequencyStepSize = value;
            }
        }

        public IeSweepCount OptionalNumberOfSweeps
        {
            get
            {
                return this_OptionalNumberOfSweeps;
            }
            internal set
            {
                this_OptionalNumberOfSweeps = value;
            }
        }

        public IeAsn1DerInteger OptionalMeasurementWindow
        {
            get
            {
                return this_OptionalMeasurementWindow;
            }
            internal set
            {
                this_OptionalMeasurementWindow = value;
            }
        }


        #endregion
        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeLength = new IeAsn1DerLength();
            this.IeLength.Decode(frame, cursor, context);
            cursor.PushBitLimit((int)(this.IeLength.Value * 8));
            
            try
            {
                Boolean stopOptionalsLoop = false;
                while (stopOptionalsLoop == false)
                {
                    if ((this.OptionalEpsFlags == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80)))
                    {
                        IeAsn1DerInteger optionalEpsFlags = new IeAsn1DerInteger();
                        optionalEpsFlags.Decode(frame, cursor, context);
                        this.OptionalEpsFlags = optionalEpsFlags;
                    }
                    else if ((this.OptionalChannelorFrequency == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA1)))
                    {
                        IeChannelOrFrequencyElement optionalChannelorFrequency = new IeChannelOrFrequencyElement();
                        optionalChannelorFrequency.Decode(frame, cursor, context);
                        this.OptionalChannelorFrequency = optionalChannelorFrequency;
                    }
                    else if ((this.OptionalTimingPeriodMark == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x82)))
                    {
                        IeAsn1DerInteger optionalTimingPeriodMark = new IeAsn1DerInteger();
                        optionalTimingPeriodMark.Decode(frame, cursor, context);
                        this.OptionalTimingPeriodMark = optionalTimingPeriodMark;
                    }
                    else if ((this.OptionalTimingPeriodMarkOffset == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x83)))
                    {
                        IeAsn1DerInteger optionalTimingPeriodMarkOffset = new IeAsn1DerInteger();
                        optionalTimingPeriodMarkOffset.Decode(frame, cursor, context);
                        this.OptionalTimingPeriodMarkOffset = optionalTimingPeriodMarkOffset;
                    }
                    else if ((this.OptionalNumberOfBins == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x84)))
                    {
                        IeAsn1DerInteger optionalNumberOfBins = new IeAsn1DerInteger();
                        optionalNumberOfBins.Decode(frame, cursor, context);
                        this.OptionalNumberOfBins = optionalNumberOfBins;
                    }
                    else if ((this.OptionalRbw == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x85)))
                    {
                        IeAsn1DerInteger optionalRbw = new IeAsn1DerInteger();
                        optionalRbw.Decode(frame, cursor, context);
                        this.OptionalRbw = optionalRbw;
                    }
                    else if ((this.OptionalFrequencyStepSize == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x86)))
                    {
                        IeAsn1DerInteger optionalFrequencyStepSize = new IeAsn1DerInteger();
                        optionalFrequencyStepSize.Decode(frame, cursor, context);
                        this.OptionalFrequencyStepSize = optionalFrequencyStepSize;
                    }
                    else if ((this.OptionalNumberOfSweeps == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x87)))
                    {
                        IeSweepCount optionalNumberOfSweeps = new IeSweepCount();
                        optionalNumberOfSweeps.Decode(frame, cursor, context);
                        this.OptionalNumberOfSweeps = optionalNumberOfSweeps;
                    }
                    else if ((this.OptionalMeasurementWindow == null) && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x88)))
                    {
                        IeAsn1DerInteger optionalMeasurementWindow = new IeAsn1DerInteger();
                        optionalMeasurementWindow.Decode(frame, cursor, context);
                        this.OptionalMeasurementWindow = optionalMeasurementWindow;
                    }
                    else
                    {
                        stopOptionalsLoop = true;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }


        #endregion
        #region Constructors

        public IeEnhancedPowerScanRequestBody()
        {
        }


        #endregion
    }
}
