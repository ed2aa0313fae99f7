using System.CodeDom.Compiler;
using System;
using NORRIRA.Core;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.OnDevice;

#pragma warning disable 1591


namespace NORRIRA.Decoder.Messages.OnDevicePolqa
{
    #region Generated Classes
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IePolqaConfigurationData
    {
        /// <summary>
        /// The actual type of measurements to be performed
        /// </summary>
        public PolqaMeasurementMode MeasurementMode
        {
            get
            {
                return this.m_measurementMode;
            }
            internal set
            {
                this.m_measurementMode = value;
            }
        }

        /// <summary>
        /// The method to be used for calculating POLQA
        /// </summary>
        public PolqaCalculationMode POLQACalculationMode
        {
            get
            {
                return this.m_pOLQACalculationMode;
            }
            internal set
            {
                this.m_pOLQACalculationMode = value;
            }
        }

        /// <summary>
        /// Initial delay before starting recording
        /// </summary>
        public ushort Initialdelay
        {
            get
            {
                return this.m_initialdelay;
            }
            internal set
            {
                this.m_initialdelay = value;
            }
        }

        /// <summary>
        /// The size of the recordings queue
        /// </summary>
        public ushort RecordingsQueue
        {
            get
            {
                return this.m_recordingsQueue;
            }
            internal set
            {
                this.m_recordingsQueue = value;
            }
        }

        /// <summary>
        /// Threshold for the MOS-LQO
        /// </summary>
        public IeMOSLQO moslqo
        {
            get
            {
                return this.m_moslqo;
            }
            internal set
            {
                this.m_moslqo = value;
            }
        }

        /// <summary>
        /// Whether to keep recordings below the specified MOS-LQO
        /// </summary>
        public byte KeepRecordingsBelowMOSLQOThreshold
        {
            get
            {
                return this.m_keepRecordingsBelowMOSLQOThreshold;
            }
            internal set
            {
                this.m_keepRecordingsBelowMOSLQOThreshold = value;
            }
        }

        /// <summary>
        /// Skip the first x reference recordings to avoids parts of the recording that have some weird noise that hurts the results and doesn't add any value.  This should be zero unless a survey requirement is given
        /// </summary>
        public byte NumberOfSpeechReferencesToSkip
        {
            get
            {
                return this.m_numberOfSpeechReferencesToSkip;
            }
            internal set
            {
                this.m_numberOfSpeechReferencesToSkip = value;
            }
        }

        /// <summary>
        /// Number of reference files to include
        /// </summary>
        public byte NumberOfReferenceFiles
        {
            get
            {
                return this.m_numberOfReferenceFiles;
            }
            internal set
            {
                this.m_numberOfReferenceFiles = value;
            }
        }

        /// <summary>
        /// Reference files per recording. Defines reference file to be played and recordings delay and duration
        /// </summary>
        public ReadOnlyCollection<IePolqaConfigurationData.ListOfReferencFilesElement> ListOfReferencFiles
        {
            get
            {
                if(this.m_listOfReferencFiles == null)
                {
                    List<ListOfReferencFilesElement> dummyItems = new List<ListOfReferencFilesElement>();
                    this.m_listOfReferencFiles = new ReadOnlyCollection<ListOfReferencFilesElement>(dummyItems);
                }
                return this.m_listOfReferencFiles;
            }
            internal set
            {
                this.m_listOfReferencFiles = value;
            }
        }

        /// <summary>
        /// Inject files to be played back during recording
        /// </summary>
        public IePolqaConfigurationData.TagInjectFiles OptionalInjectFiles
        {
            get
            {
                return this.m_injectFiles;
            }
            internal set
            {
                this.m_injectFiles = value;
            }
        }
    
        #region Decode Methods

#pragma warning disable 1591 // Disable missing xmldoc warning

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.MeasurementMode = (PolqaMeasurementMode)(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8));
            {
                UInt32 enumBits = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                this.POLQACalculationMode = (PolqaCalculationMode)enumBits;

                this.Initialdelay = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.RecordingsQueue = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            {
                IeMOSLQO subItem = new IeMOSLQO();
                subItem.Decode(frame, cursor, context);

                this.moslqo = subItem;
            }
            this.KeepRecordingsBelowMOSLQOThreshold = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumberOfSpeechReferencesToSkip = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumberOfReferenceFiles = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                int itemLength = (this.NumberOfReferenceFiles > 256) ? 256 : this.NumberOfReferenceFiles;

                List<ListOfReferencFilesElement> subItems = new List<ListOfReferencFilesElement>(itemLength);
                for(int i=0; i<itemLength && i<256; i++)
                {
                    ListOfReferencFilesElement subItem = new ListOfReferencFilesElement();
                    subItem.Decode(frame, cursor, context);

                    subItems.Add(subItem);
                }

                this.ListOfReferencFiles = new ReadOnlyCollection<ListOfReferencFilesElement>(subItems);
            }
            if((int)(this.MeasurementMode) > 3)
            {
                TagInjectFiles subItem = new TagInjectFiles();
                subItem.Decode(frame, cursor, context);

                this.OptionalInjectFiles = subItem;
            }
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

        #endregion

#pragma warning disable 1591 // Disable missing xmldoc warning

        public IePolqaConfigurationData()
        {
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

    
        #region Other Member Variables
        private ReadOnlyCollection<ListOfReferencFilesElement> m_listOfReferencFiles;
        private PolqaMeasurementMode m_measurementMode;
        private PolqaCalculationMode m_pOLQACalculationMode;
        private ushort m_initialdelay;
        private ushort m_recordingsQueue;
        private IeMOSLQO m_moslqo;
        private byte m_keepRecordingsBelowMOSLQOThreshold;
        private byte m_numberOfSpeechReferencesToSkip;
        private byte m_numberOfReferenceFiles;
        private IePolqaConfigurationData.TagInjectFiles m_injectFiles;
        #endregion
    
        #region Sub Classes
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class ListOfReferencFilesElement
        {
            /// <summary>
            /// The Reference File that should be played as a Recording.
            /// </summary>
            public IeReferenceFile file
            {
                get
                {
                    return this.m_file;
                }
                internal set
                {
                    this.m_file = value;
                }
            }

            /// <summary>
            /// Recording Length in ms. That is how many milliseconds should be recorded each time
            /// </summary>
            public ushort RecordingLength
            {
                get
                {
                    return this.m_recordingLength;
                }
                internal set
                {
                    this.m_recordingLength = value;
                }
            }

            /// <summary>
            /// Delay to next recording start
            /// </summary>
            public ushort DelayToNextRecordingStart
            {
                get
                {
                    return this.m_delayToNextRecordingStart;
                }
                internal set
                {
                    this.m_delayToNextRecordingStart = value;
                }
            }
        
            #region Decode Methods

#pragma warning disable 1591 // Disable missing xmldoc warning

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
                    IeReferenceFile subItem = new IeReferenceFile();
                    subItem.Decode(frame, cursor, context);

                    this.file = subItem;
                }
                this.RecordingLength = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.DelayToNextRecordingStart = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

#pragma warning restore 1591 // Restore missing xmldoc warning

            #endregion

#pragma warning disable 1591 // Disable missing xmldoc warning

            public ListOfReferencFilesElement()
            {
            }

#pragma warning restore 1591 // Restore missing xmldoc warning

        
            #region Other Member Variables
            private IeReferenceFile m_file;
            private ushort m_recordingLength;
            private ushort m_delayToNextRecordingStart;
            #endregion
        }
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagInjectFiles
        {
            /// <summary>
            /// Number of playback files included
            /// </summary>
            public byte NumberOfPlaybackFiles
            {
                get
                {
                    return this.m_numberOfPlaybackFiles;
                }
                internal set
                {
                    this.m_numberOfPlaybackFiles = value;
                }
            }

            /// <summary>
            /// Inject file to be played back
            /// </summary>
            public ReadOnlyCollection<IeReferenceFile> ListOfInjectFiles
            {
                get
                {
                    if(this.m_listOfInjectFiles == null)
                    {
                        List<IeReferenceFile> dummyItems = new List<IeReferenceFile>();
                        this.m_listOfInjectFiles = new ReadOnlyCollection<IeReferenceFile>(dummyItems);
                    }
                    return this.m_listOfInjectFiles;
                }
                internal set
                {
                    this.m_listOfInjectFiles = value;
                }
            }
        
            #region Decode Methods

#pragma warning disable 1591 // Disable missing xmldoc warning

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.NumberOfPlaybackFiles = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                {
                    int itemLength = (this.NumberOfPlaybackFiles > 256) ? 256 : this.NumberOfPlaybackFiles;

                    List<IeReferenceFile> subItems = new List<IeReferenceFile>(itemLength);
                    for(int i=0; i<itemLength && i<256; i++)
                    {
                        IeReferenceFile subItem = new IeReferenceFile();
                        subItem.Decode(frame, cursor, context);

                        subItems.Add(subItem);
                    }

                    this.ListOfInjectFiles = new ReadOnlyCollection<IeReferenceFile>(subItems);
                }
            }

#pragma warning restore 1591 // Restore missing xmldoc warning

            #endregion

#pragma warning disable 1591 // Disable missing xmldoc warning

            public TagInjectFiles()
            {
            }

#pragma warning restore 1591 // Restore missing xmldoc warning

        
            #region Other Member Variables
            private ReadOnlyCollection<IeReferenceFile> m_listOfInjectFiles;
            private byte m_numberOfPlaybackFiles;
            #endregion
        }
        #endregion
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeAverageDelay
    {
        /// <summary>
        /// Average measured record delay of the recordings in nanoseconds
        /// </summary>
        public Int32 value
        {
            get
            {
                return this.m_value;
            }
            internal set
            {
                this.m_value = value;
            }
        }
    
        #region Decode Methods

#pragma warning disable 1591 // Disable missing xmldoc warning

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.value = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

        #endregion

#pragma warning disable 1591 // Disable missing xmldoc warning

        public IeAverageDelay()
        {
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

    
        #region Other Member Variables
        private Int32 m_value;
        #endregion
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeAttenuation
    {
        /// <summary>
        /// Average measured attenuation of the recordings in dB
        /// </summary>
        public Int32 value
        {
            get
            {
                return this.m_value;
            }
            internal set
            {
                this.m_value = value;
            }
        }
    
        #region Decode Methods

#pragma warning disable 1591 // Disable missing xmldoc warning

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.value = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

        #endregion

#pragma warning disable 1591 // Disable missing xmldoc warning

        public IeAttenuation()
        {
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

    
        #region Other Member Variables
        private Int32 m_value;
        #endregion
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeUeTimestamp
    {
        /// <summary>
        /// UE system time in ms indicating when the recording was made
        /// </summary>
        public UInt32 UeTimestamp
        {
            get
            {
                return this.m_ueTimestamp;
            }
            internal set
            {
                this.m_ueTimestamp = value;
            }
        }
    
        #region Decode Methods

#pragma warning disable 1591 // Disable missing xmldoc warning

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.UeTimestamp = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

        #endregion

#pragma warning disable 1591 // Disable missing xmldoc warning

        public IeUeTimestamp()
        {
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

    
        #region Other Member Variables
        private UInt32 m_ueTimestamp;
        #endregion
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeActiveSpeechRatio
    {
        public UInt16 value
        {
            get
            {
                return this.m_value;
            }
            internal set
            {
                this.m_value = value;
            }
        }
    
        #region Decode Methods

#pragma warning disable 1591 // Disable missing xmldoc warning

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.value = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

        #endregion

#pragma warning disable 1591 // Disable missing xmldoc warning

        public IeActiveSpeechRatio()
        {
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

    
        #region Other Member Variables
        private UInt16 m_value;
        #endregion
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeMeasuredSNR
    {
        /// <summary>
        /// Measured SNR in dB of the recordings.
        /// </summary>
        public Int32 value
        {
            get
            {
                return this.m_value;
            }
            internal set
            {
                this.m_value = value;
            }
        }
    
        #region Decode Methods

#pragma warning disable 1591 // Disable missing xmldoc warning

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.value = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

        #endregion

#pragma warning disable 1591 // Disable missing xmldoc warning

        public IeMeasuredSNR()
        {
        }

#pragma warning restore 1591 // Restore missing xmldoc warning

    
        #region Other Member Variables
        private Int32 m_value;
        #endregion
    }
    #endregion
    

    /// <summary>
    /// Measured Information from On-Device POLQA Measurement
    /// </summary>
    [SerializableAttribute()]
    [ParentMessage(2, typeof(GenericOnDeviceMessage))]
    [Message((MessageIdentity)0)]
    [MessagePath("Debug;OnDevice;POLQA")]
    public class OnDevicePolqaMessage : GenericOnDeviceMessage
    {
        protected OnDevicePolqaMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
    
        #region Decode Methods
    
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification="Parameter not needed but signature must be this way")]
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaMessage));
        }
    
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new OnDevicePolqaMessage(identity, frame);
        }
        #endregion
    }
}

#pragma warning restore 1591
