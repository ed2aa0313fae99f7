using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeQualcommLteMacLogSubpacket_DorbeTraTb
    {


        #region Properties
        byte numSamples;
        public byte NumSamples
        {
            get
            {
                return numSamples;
            }
            internal set 
            { 
                numSamples = value;
            }
        }
        ReadOnlyCollection<SamplesElement> m_samples;
        public ReadOnlyCollection<SamplesElement> Samples
        {
            get
            {
                if ( m_samples == null )
                    m_samples = new ReadOnlyCollection<SamplesElement>( new List<SamplesElement>() );
                return m_samples;
            }
            internal set { m_samples = value; }
        }
        #endregion
		#region Methods

		public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
            NumSamples = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(	frame.Data,cursor);
            //NumSamples resides within 1 byte boundaries
            //NumSamples resides as the highest part of the 0 byte
            //This element should contain 0 or more occurences of type SamplesElement
            List<SamplesElement> collection;
			if( NumSamples <= 256 )
				collection = new List<SamplesElement>( NumSamples );
			else if( NumSamples > 256 )
				collection = new List<SamplesElement>( 256 );
			else
				collection = new List<SamplesElement>( 256 );

			for( int i = 0; i < 256 && i < NumSamples; ++i )
			{
				SamplesElement entry = new SamplesElement();
				entry.Decode( frame, cursor, context);
				collection.Add(entry);
			}
            Samples = new ReadOnlyCollection<SamplesElement>(collection);
		}
		#endregion
	    #region Constructors

        public IeQualcommLteMacLogSubpacket_DorbeTraTb()
        {
        }
        #endregion

        #region Inner Classes
        
        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class SamplesElement
        {

            #region Properties
            byte harqId;
            public byte HarqId
            {
                get
                {
                    return harqId;
                }
                internal set 
                { 
                    harqId = value;
                }
            }
            LteMacTbRntiType rntiType;
            public LteMacTbRntiType RntiType
            {
                get
                {
                    return rntiType;
                }
                internal set 
                { 
                    rntiType = value;
                }
            }
            byte subframeNumber;
            public byte SubframeNumber
            {
                get
                {
                    return subframeNumber;
                }
                internal set 
                { 
                    subframeNumber = value;
                }
            }
            ushort systemFrameNumber;
            public ushort SystemFrameNumber
            {
                get
                {
                    return systemFrameNumber;
                }
                internal set 
                { 
                    systemFrameNumber = value;
                }
            }
            ushort ulGrant;
            public ushort UlGrant
            {
                get
                {
                    return ulGrant;
                }
                internal set 
                { 
                    ulGrant = value;
                }
            }
            byte numRlcPdus;
            public byte NumRlcPdus
            {
                get
                {
                    return numRlcPdus;
                }
                internal set 
                { 
                    numRlcPdus = value;
                }
            }
            ushort numPaddingBytes;
            public ushort NumPaddingBytes
            {
                get
                {
                    return numPaddingBytes;
                }
                internal set 
                { 
                    numPaddingBytes = value;
                }
            }
            byte brsEvent;
            public byte BrsEvent
            {
                get
                {
                    return brsEvent;
                }
                internal set 
                { 
                    brsEvent = value;
                }
            }
            byte typeOfEvtadorTriggered;
            public byte TypeOfEvtadorTriggered
            {
                get
                {
                    return typeOfEvtadorTriggered;
                }
                internal set 
                { 
                    typeOfEvtadorTriggered = value;
                }
            }
            byte macHdrLenLogged;
            public byte MacHdrLenLogged
            {
                get
                {
                    return macHdrLenLogged;
                }
                internal set 
                { 
                    macHdrLenLogged = value;
                }
            }
            IeMacPduHeaders optionalMacPduHeadersValue;
            public IeMacPduHeaders OptionalMacPduHeaders
            {
                get
                {
                    return optionalMacPduHeadersValue;
                }
                internal set 
                { 
                    optionalMacPduHeadersValue = value;
                }
            }
            #endregion
			#region Methods

			public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
                HarqId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(	frame.Data,cursor);
                //HarqId resides within 1 byte boundaries
                //HarqId resides as the highest part of the 0 byte
				int tempRntiType = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,8);
				this.RntiType = (LteMacTbRntiType)tempRntiType;
                //RntiType resides within 1 byte boundaries
                //RntiType resides as the highest part of the 1 byte
                var tempData =  NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor,0x10);
                byte[] x = new byte[2];                
                Cursor cursor1 = new ReverseCursor(0x10,true);
                x[0] = (byte)((tempData >> 8) & 0xFF);
                x[1] = (byte)((tempData >> 0) & 0xFF);                
                
                SubframeNumber = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(x,cursor1,4);                
				SystemFrameNumber = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(x,cursor1,0xc);
               
				UlGrant = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
                //UlGrant resides within 2 byte boundaries
                //UlGrant resides within the whole of the 4 byte and 5 byte
                NumRlcPdus = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(	frame.Data,cursor);
                //NumRlcPdus resides within 1 byte boundaries
                //NumRlcPdus resides as the highest part of the 6 byte
                NumPaddingBytes = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
                //NumPaddingBytes resides within 2 byte boundaries
                //NumPaddingBytes resides within the whole of the 7 byte and 8 byte
                BrsEvent = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(	frame.Data,cursor);
                //BrsEvent resides within 1 byte boundaries
                //BrsEvent resides as the highest part of the 9 byte
                TypeOfEvtadorTriggered = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(	frame.Data,cursor);
                //TypeOfEvtadorTriggered resides within 1 byte boundaries
                //TypeOfEvtadorTriggered resides as the highest part of the 10 byte
                MacHdrLenLogged = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(	frame.Data,cursor);
                //MacHdrLenLogged resides within 1 byte boundaries
                //MacHdrLenLogged resides as the highest part of the 11 byte
                if(MacHdrLenLogged > 0x20)
                {
                    context.AddRangeFaultWarning("Prohibited value on MacHdrLenLogged",MacHdrLenLogged,"Between 0 and 32",cursor.BitPosition - 8,cursor.BitPosition-1);
                }
                if(MacHdrLenLogged>0)
                {
                    cursor.PushBitLimit(MacHdrLenLogged*8);
                    try
                    {
                        IeMacPduHeaders optionalMacPduHeaders = new IeMacPduHeaders();
                        optionalMacPduHeaders.Decode( frame,cursor,context, RntiType);
                        OptionalMacPduHeaders = optionalMacPduHeaders;
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
			}
			#endregion
		    #region Constructors

            public SamplesElement()
            {
            }
            #endregion
        }
        #endregion

    }
}
