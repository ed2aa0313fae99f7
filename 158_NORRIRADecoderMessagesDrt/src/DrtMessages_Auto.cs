using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),
    System.SerializableAttribute()]
    public class IeDataRec
    {

        #region Private variables

        private ReadOnlyCollection<IeFloat32Bits> m_measurements;
        private IeFloat32Bits m_startFrequency;
        private IeFloat32Bits m_stopFrequency;
        private uint m_nrMeasurements;

        #endregion


        #region Public properties

        public IeFloat32Bits StartFrequency
        {
            get { return m_startFrequency; }
            internal set { m_startFrequency = value;
			}
        }

        public IeFloat32Bits StopFrequency
        {
            get { return m_stopFrequency; }
            internal set { m_stopFrequency = value;
			}
        }

        public uint nrMeasurements
        {
            get { return m_nrMeasurements; }
            internal set { 
			m_nrMeasurements = value;
			}
        }

        public ReadOnlyCollection<IeFloat32Bits> Measurements
        {
            get
            {
                if (m_measurements == null)
                    m_measurements = new ReadOnlyCollection<IeFloat32Bits>(new List<IeFloat32Bits>());

                return m_measurements;
            }
            internal set { m_measurements = value;
			}
        }
        #endregion


        #region Decoding and encoding

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeFloat32Bits startFrequency=new IeFloat32Bits();
			startFrequency.Decode(frame,cursor,context);
			StartFrequency = startFrequency;
			IeFloat32Bits stopFrequency=new IeFloat32Bits();
			stopFrequency.Decode(frame,cursor,context);
			StopFrequency = stopFrequency;
			nrMeasurements =DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			List<IeFloat32Bits> measurements = new List<IeFloat32Bits>();
			for(int index=0;index<nrMeasurements;index++)
			{
				IeFloat32Bits measurement=new IeFloat32Bits();
				measurement.Decode(frame,cursor,context);
				measurements.Add(measurement);
			}

			Measurements = new ReadOnlyCollection<IeFloat32Bits>(measurements);
		
        }

		
        #endregion

    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),
    System.SerializableAttribute()]
    public class IeTunerInformation
    {

        #region Private variables

        private ushort m_boardTemperature;
        private IeAsciiString_NullTerminated m_boardSerialNumber;
        private IeAsciiString_NullTerminated m_boardRevision;
        private IeAsciiString_NullTerminated m_tunerType;
        private IeAsciiString_NullTerminated m_tunerVariant;
        private byte m_uses12v;
        private ushort m_clockAB;
        private IeAsciiString_NullTerminated m_calDate;
        private IeAsciiString_NullTerminated m_calSwVersion;

        #endregion


        #region Public properties

        public ushort boardTemperature
        {
            get { return m_boardTemperature; }
            internal set { 
			
			m_boardTemperature = value;
			}
        }

        public IeAsciiString_NullTerminated boardSerialNumber
        {
            get { return m_boardSerialNumber; }
            internal set { m_boardSerialNumber = value;
			}
        }

        public IeAsciiString_NullTerminated boardRevision
        {
            get { return m_boardRevision; }
            internal set { m_boardRevision = value;
			}
        }

        public IeAsciiString_NullTerminated tunerType
        {
            get { return m_tunerType; }
            internal set { 
			
			m_tunerType = value;
			}
        }

        public IeAsciiString_NullTerminated tunerVariant
        {
            get { return m_tunerVariant; }
            internal set { m_tunerVariant = value;
			}
        }

        public byte uses12v
        {
            get { return m_uses12v; }
            internal set { 
			
			m_uses12v = value;
			}
        }

        public ushort clockAB
        {
            get { return m_clockAB; }
            internal set { 
			
			m_clockAB = value;
			}
        }

        public IeAsciiString_NullTerminated calDate
        {
            get { return m_calDate; }
            internal set { m_calDate = value;
			}
        }

        public IeAsciiString_NullTerminated calSwVersion
        {
            get { return m_calSwVersion; }
            internal set { 

			
			m_calSwVersion = value;
			}
        }
        #endregion


        #region Decoding and encoding

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            boardTemperature =DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeAsciiString_NullTerminated serialNumber=new IeAsciiString_NullTerminated();
			serialNumber.Decode(frame,cursor,context);
			boardSerialNumber = serialNumber;
			IeAsciiString_NullTerminated revision=new IeAsciiString_NullTerminated();
			revision.Decode(frame,cursor,context);
			boardRevision = revision;
			IeAsciiString_NullTerminated type=new IeAsciiString_NullTerminated();
			type.Decode(frame,cursor,context);
			tunerType = type;
			IeAsciiString_NullTerminated variant=new IeAsciiString_NullTerminated();
			variant.Decode(frame,cursor,context);
			tunerVariant = variant;
			uses12v =DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			clockAB = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeAsciiString_NullTerminated date=new IeAsciiString_NullTerminated();
			date.Decode(frame,cursor,context);
			calDate = date;
			IeAsciiString_NullTerminated swVersion=new IeAsciiString_NullTerminated();
			swVersion.Decode(frame,cursor,context);
			calSwVersion = swVersion;
		
        }

		
        #endregion

    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),
    System.SerializableAttribute()]
    public class IeResolutionBandwidth
    {

        #region Private variables

        private uint m_resolutionBandwidth;

        #endregion


        #region Public properties

        public uint resolutionBandwidth
        {
            get { return m_resolutionBandwidth; }
            internal set { 
			m_resolutionBandwidth = value;
			}
        }
        #endregion


        #region Decoding and encoding

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			resolutionBandwidth =DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		
        }

		
        #endregion

    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),
    System.SerializableAttribute()]
    public class IeRssiDataRec_v2
    {

        #region Private variables

        private ulong m_timestamp;
        private ushort m_status;
        private IeFloat32Bits m_frequency;
        private int m_FrequencyRssi_x100;

        #endregion


        #region Public properties

        public ulong timestamp
        {
            get { return m_timestamp; }
            internal set { m_timestamp = value;
			}
        }

        public ushort status
        {
            get { return m_status; }
            internal set { 
			
			m_status = value;
			}
        }

        public IeFloat32Bits Frequency
        {
            get { return m_frequency; }
            internal set { m_frequency = value;
			}
        }

        public int FrequencyRssi_x100
        {
            get { return m_FrequencyRssi_x100; }
            internal set { m_FrequencyRssi_x100 = value;
			}
        }
        #endregion


        #region Decoding and encoding

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            timestamp =DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			status =DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeFloat32Bits frequency=new IeFloat32Bits();
			frequency.Decode(frame,cursor,context);
			Frequency = frequency;
			FrequencyRssi_x100 =DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		
        }

		
        #endregion

    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),
    System.SerializableAttribute()]
    public class IeRssiDataRec
    {

        #region Private variables

        private ulong m_timestamp;
        private ushort m_status;
        private ushort m_channelNo;
        private int m_channelRssi_x100;

        #endregion


        #region Public properties

        public ulong timestamp
        {
            get { return m_timestamp; }
            internal set { 
			
			m_timestamp = value;
			}
        }

        public ushort status
        {
            get { return m_status; }
            internal set { m_status = value;
			}
        }

        public ushort channelNo
        {
            get { return m_channelNo; }
            internal set { 
			
			m_channelNo = value;
			}
        }

        public int channelRssi_x100
        {
            get { return m_channelRssi_x100; }
            internal set { 
			
			m_channelRssi_x100 = value;
			}
        }
        #endregion


        #region Decoding and encoding

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            timestamp =DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			status =DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			channelNo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			channelRssi_x100 =DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		
        }

		
        #endregion

    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),
    System.SerializableAttribute()]
    public class IeChannelFrequencyVector
    {

        #region Private variables

        private ReadOnlyCollection<IeChannelFrequencyVector.FrequencyListElement> m_frequencyList;
        private ushort m_nrFreq;

        #endregion


        #region Public properties

        public ushort nrFreq
        {
            get { return m_nrFreq; }
            internal set { m_nrFreq = value;
			}
        }

        public ReadOnlyCollection<IeChannelFrequencyVector.FrequencyListElement> FrequencyList
        {
            get
            {
                if (m_frequencyList == null)
                    m_frequencyList = new ReadOnlyCollection<IeChannelFrequencyVector.FrequencyListElement>(new List<IeChannelFrequencyVector.FrequencyListElement>());

                return m_frequencyList;
            }
            internal set { m_frequencyList = value;
			}
        }
        #endregion


        #region Decoding and encoding

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            nrFreq =DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			int capacity = nrFreq > ushort.MaxValue? ushort.MaxValue: nrFreq;
			List<IeChannelFrequencyVector.FrequencyListElement> frequencyList = new List<IeChannelFrequencyVector.FrequencyListElement>(capacity);
			for(int index=0;index<nrFreq;index++)
			{
				IeChannelFrequencyVector.FrequencyListElement element=new IeChannelFrequencyVector.FrequencyListElement();
				element.Decode(frame,cursor,context);
				frequencyList.Add(element);
			}

			FrequencyList = new ReadOnlyCollection<IeChannelFrequencyVector.FrequencyListElement>(frequencyList);
		
        }

		
        #endregion


        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),
        System.SerializableAttribute()]
        public class FrequencyListElement
        {

            #region Private variables

            private ushort m_Channel;
            private IeFloat32Bits m_Frequency;

            #endregion


            #region Public properties

            public ushort Channel
            {
                get { return m_Channel; }
                internal set { 
				
				m_Channel = value;
				}
            }

            public IeFloat32Bits Frequency
            {
                get { return m_Frequency; }
                internal set { m_Frequency = value;
				}
            }
            #endregion


            #region Decoding and encoding

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Channel =DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				IeFloat32Bits frequency=new IeFloat32Bits();
				frequency.Decode(frame,cursor,context);
				Frequency = frequency;
			
            }

			
            #endregion

        }


    }


}
