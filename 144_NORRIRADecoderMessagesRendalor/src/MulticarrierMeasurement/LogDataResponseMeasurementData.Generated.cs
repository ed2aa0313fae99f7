namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    #region Namespaces

    using System; // Byte, Int32, Nullable<T>, UInt16, UInt32
    using System.Collections.Generic; // List<T>
    using System.Collections.ObjectModel; // ReadOnlyCollection<T>
    using NORRIRA.Business; // ReceivedSignalStrength
    using NORRIRA.Decoder.Framework; // DecoderContext

    #endregion

    /// <summary>
    /// A data structure corresponding to the MultiCarrier Measurement Data List 2061
    /// </summary>
    /// <remarks>
    /// The description and values are derived from Anrsitsu specifications.
    /// </remarks>
    [Serializable]
    public partial class LogDataResponseMeasurementData
    {
        #region Fields

        ReadOnlyCollection<ReceivedSignalStrength> receivedSignalStrength;
        ReadOnlyCollection<LogDataResponseDataPerChannel> channelData;

        #endregion

        #region Properties

        public Byte DateYear {
            get;
            internal set;
        }

        public Byte DateMonth {
            get;
            internal set;
        }

        public Byte DateDay {
            get;
            internal set;
        }

        public Byte TimeHour {
            get;
            internal set;
        }

        public Byte TimeMinute {
            get;
            internal set;
        }

        public Byte TimeSecond {
            get;
            internal set;
        }

        public UInt16 TimeMillisecond {
            get;
            internal set;
        }

        public Nullable<Int32> Latitude {
            get;
            internal set;
        }

        public Nullable<Int32> Longitude {
            get;
            internal set;
        }

        public UInt16 MeasurementStatus {
            get;
            internal set;
        }

        /// <summary>
        /// 8 RSSIs or NORRIRA.Business.ReceivedSignalStrength.InvalidValue if not available on the path where the signal strength for the receiving power is the highest.
        /// 
        /// Measured value of the whole receiving power as measured at antenna input of the accompanying mobile station (UE).
        /// </summary>
        public ReadOnlyCollection<ReceivedSignalStrength> Rssi {
            get {
                if (this.receivedSignalStrength == null)
                {
                    this.receivedSignalStrength =
                        new ReadOnlyCollection<ReceivedSignalStrength>(
                            new List<ReceivedSignalStrength>());
                }
                return this.receivedSignalStrength;
            }
            internal set
            {
                this.receivedSignalStrength = value;
            }
        }

        /// <summary>
        /// Time at which the measured value occurred.
        /// </summary>
        /// <remarks>
        /// Positioning information is the value that LOG-DATA RESPONSE indicated when receiving the Measurement Pulse.
        /// Spec. 8.5.8.1.
        /// </remarks>
        public UInt32 MeasurementPulse {
            get;
            internal set;
        }

        public Byte NumberOfChannels {
            get;
            internal set;
        }

        public ReadOnlyCollection<LogDataResponseDataPerChannel> ChannelData {
            get {
                if (this.channelData == null)
                {
                    this.channelData =
                        new ReadOnlyCollection<LogDataResponseDataPerChannel>(
                            new List<LogDataResponseDataPerChannel>());
                }
                return this.channelData;
            }
            internal set
            {
                this.channelData = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Set all fields to undefined values (which must be valid, but not make any sense),
        /// such that a new object does not map to any physical entity before
        /// its fields are initialized.
        /// </summary>
        public LogDataResponseMeasurementData()
        {
        }

        #endregion
    }
}
