namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
	using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCdmaResultsSubpacket
	{
        /// <summary>
        /// Supported Subpacket Major Version.
        /// </summary>
        TagVersionKnown OptionalVersionKnown_;

        /// <summary>
        /// Supported Subpacket Major Version.
        /// </summary>
        public TagVersionKnown OptionalVersionKnown
        {
            get { return this.OptionalVersionKnown_; }
            internal set { this.OptionalVersionKnown_ = value; }
        }
        
        /// <summary>
        /// Unknown Subpacket Major Version.
        /// </summary>
        IeDummyIE OptionalUnknownVersion_;

        /// <summary>
        /// Unknown Subpacket Major Version.
        /// </summary>
        public IeDummyIE OptionalUnknownVersion
        {
            get { return this.OptionalUnknownVersion_; }
            internal set { this.OptionalUnknownVersion_ = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte SubpacketVersion)
        {
            if (SubpacketVersion == 2) 
            {      
                //Tag version 2.    
                TagVersionKnown myIeCdmaResultsSubpacket = new TagVersionKnown();           
                myIeCdmaResultsSubpacket.Decode(frame, cursor, context);
                OptionalVersionKnown = myIeCdmaResultsSubpacket;  

                return;
            }
                       
            //Not Known Tag Version.   
            IeDummyIE myUnknownMajorVersion = new IeDummyIE();
            myUnknownMajorVersion.Decode(frame, cursor, context);
            OptionalUnknownVersion = myUnknownMajorVersion;            
        }
        
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersionKnown
		{
            /// <summary>
            /// PN offsets of the active HRPD pilots.
            /// </summary>
            ReadOnlyCollection<HrpdPilotsElement> m_hrpdPilots;

            /// <summary>
            /// PN offsets of the active HRPD pilots.
            /// </summary>
            public ReadOnlyCollection<HrpdPilotsElement> HrpdPilots
            {
                get 
                {
                    if(m_hrpdPilots == null)
                    {
                        m_hrpdPilots = new ReadOnlyCollection<HrpdPilotsElement>(new List<HrpdPilotsElement>());
                    }

                    return m_hrpdPilots; 
                }

                internal set { m_hrpdPilots = value; }
            }

            /// <summary>
            /// The number of HRPD pilots present.
            /// </summary>
            Byte m_numPilots;
                        
            /// <summary>
            /// The number of HRPD pilots present.
            /// </summary>
            public Byte NumPilots
            {
                get { return this.m_numPilots; }
                internal set { this.m_numPilots = value; }
            }
            
            /// <summary>
            /// The HRPD frequency band class.
            /// </summary>
            Byte mband;
            
            /// <summary>
            /// The HRPD frequency band class.
            /// </summary>
            public Byte Band
            {
                get { return this.mband; }
                internal set {             
                    this.mband = value;     
                }
            }
            
            /// <summary>
            /// The HRPD channel number.
            /// </summary>
            UInt16 mchannel;
            
            /// <summary>
            /// The HRPD channel number.
            /// </summary>
            public UInt16 Channel
            {
                get { return this.mchannel; }
                internal set { this.mchannel = value; }
            }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
                this.NumPilots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.NumPilots > 32)
                {
					context.AddRangeFaultWarning(Strings.SixFaultRange(), this.NumPilots, "integer", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                this.Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.Band > 31) {
				    context.AddRangeFaultWarning(Strings.SixFaultRange(), this.Band, Strings.RFF(), cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                
				this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if(this.Channel > 2047)
                {
					context.AddRangeFaultWarning(Strings.SixFaultRange(), this.Channel, Strings.RFF(), cursor.BitPosition - 16, cursor.BitPosition - 1);
                }   
                
                List<HrpdPilotsElement> hrpdpilots = new List<HrpdPilotsElement>((this.NumPilots <= 32) ? this.NumPilots : 32);                
                for (Int32 i = 0; i < 32 && i < this.NumPilots; i++)
                {                    
                    HrpdPilotsElement pilot = new HrpdPilotsElement();
                    pilot.Decode(frame, cursor, context);
                    hrpdpilots.Add(pilot);
                }

                HrpdPilots = new ReadOnlyCollection<HrpdPilotsElement>(hrpdpilots);
			}
            
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class HrpdPilotsElement
			{
                /// <summary>
                /// PN offset of the pilot.
                /// </summary>
                UInt16 m_pilotId;
                
                /// <summary>
                /// PN offset of the pilot.
                /// </summary>
                public UInt16 PilotId
                {
                    get { return this.m_pilotId; }
                    internal set { this.m_pilotId = value; }
                }
                
                /// <summary>
                /// The Ec/Io value of the pilot in units of 0.5 dB.
                /// </summary>
                Int16 m_ecIoDbHalfUnits;
                
                /// <summary>
                /// The Ec/Io value of the pilot in units of 0.5 dB.
                /// </summary>
                public Int16 EcIoDbHalfUnits
                {
                    get { return this.m_ecIoDbHalfUnits; }
                    internal set { this.m_ecIoDbHalfUnits = value; }
                }
                
                /// <summary>
                /// The Ec/Io value of the pilot.
                /// </summary>
                Int32 ecIoLinear;
                
                /// <summary>
                /// The Ec/Io value of the pilot.
                /// </summary>
                public Int32 EcIoLinear
                {
                    get { return this.ecIoLinear; }
                    internal set { this.ecIoLinear = value; }
                }
                
                /// <summary>
                /// The filtered Ec/Io value of the pilot in units of 0.5 dB.
                /// </summary>
                Int16 filteredEcIoDbHalfUnits;
                
                /// <summary>
                /// The filtered Ec/Io value of the pilot in units of 0.5 dB.
                /// </summary>
                public Int16 FilteredEcIoDbHalfUnits
                {
                    get { return this.filteredEcIoDbHalfUnits; }
                    internal set { this.filteredEcIoDbHalfUnits = value; }
                }
                
                /// <summary>
                /// The filtered Ec/Io value of the pilot.
                /// </summary>
                Int32 m_filteredEcIoLinear;
                
                /// <summary>
                /// The filtered Ec/Io value of the pilot.
                /// </summary>
                public Int32 FilteredEcIoLinear
                {
                    get { return this.m_filteredEcIoLinear; }
                    internal set { this.m_filteredEcIoLinear = value; }
                }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
                    this.PilotId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    if(this.PilotId > 511)
                    {
				        context.AddRangeFaultWarning(Strings.SixFaultRange(), this.PilotId, "hex char", cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }

                    this.EcIoDbHalfUnits = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);                    
                    this.EcIoLinear = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
                    this.FilteredEcIoDbHalfUnits = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                    cursor.Move(16);
                    this.FilteredEcIoLinear = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);                   
				}
			}
		}
    }    
}
