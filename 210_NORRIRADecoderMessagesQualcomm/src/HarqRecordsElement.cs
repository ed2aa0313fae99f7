namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    public partial class IeQualcommPdschDecodingResultVerGteq24 {
        [System.SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class HarqRecordsElement
        {
            #region Auto-properties

            /// <summary> 
		/// Frame-level subframe index at the end of the data portion 
		/// in units of 2^5 PHY subframes 
		/// </summary>

            public ushort SubframeOffset
            {
                get;
				internal set;
            }

            /// <summary> 
		/// Encoded PDSCH Channel ID as received upon the receipt of 
		/// dedicated System Information 
		/// </summary>

            public ushort PdschChannelId
            {
                get;
				internal set;
            }

            /// <summary> 
		/// LTE HARQ ID which uniquely identifies HARQ processes within 
		/// the dataword 
		/// </summary>

            public byte HarqId
            {
                get;
				internal set;
            }

            /// <summary> 
		/// NB. Made an enum to make the result more readable. 
		/// </summary>

            public LtePdschRntiType RntiType
            {
                get;
				internal set;
            }

            public byte SystemInformationMsgNumber
            {
                get;
				internal set;
            }

            /// <summary> 
		/// LTE Legacy 16-bit encoded system information mask. The 
		/// reference table with the actual system information messages 
		/// this field represents this mask can be found in the VHDM code. 
		/// The variable below is called LTE_PDSCH_D_SYS_MASK_VALUE_ID. 
		/// </summary>

            public ushort SystemInformationMask
            {
                get;
				internal set;
            }

            /// <summary> 
		/// Specifes whether HARQ log packets are enabled or disabled for 
		/// this particular HARQ record 
		/// </summary>

            public byte HarqLogStatus
            {
                get;
				internal set;
            }

            /// <summary> 
		/// Specifes whether the HARQ record is for an original codeword 
		/// record or codeword swap record 
		/// </summary>

            public byte CodeWordSwap
            {
                get;
				internal set;
            }

            /// <summary> 
		/// Number of spatial multiplexing streams configured for the PDSCH 
		/// channel. 
		/// </summary>

            public byte NumberOfStreams
            {
                get;
				internal set;
            }

            /// <summary> 
		/// "For NORRIRA Investigation 12.2.9.x release. 
		/// Optional information that provides additional information on 
		/// the demap SIC status for PDSCH stats. 
		/// Available as of 8974 v4.1 FW" 
		/// </summary>

            public TagEq41 OptionalEq41
            {
                get;
				internal set;
            }

            private ReadOnlyCollection<StreamRecordsElement> m_streamRecords;

            public ReadOnlyCollection<StreamRecordsElement> StreamRecords
            {
                get
                {
                    if( m_streamRecords == null )
                    {
                        m_streamRecords = new ReadOnlyCollection<StreamRecordsElement>(new List<StreamRecordsElement>());
                    }
                    return m_streamRecords;
                }
				internal set
				{
					m_streamRecords = value;
				}
            }
            #endregion

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte ver)
            {
                SubframeOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                PdschChannelId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                uint _value = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                System.Byte[] _byteArray08 = new System.Byte[4];
                _byteArray08[0]= (byte)((_value >> 24) & 0xFF);
                _byteArray08[1]= (byte)((_value >> 16) & 0xFF);
                _byteArray08[2]= (byte)((_value >> 8) & 0xFF);
                _byteArray08[3]= (byte)(_value & 0xFF);
                Cursor _cursor08 = new ReverseCursor(32, true);

                HarqId = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 4);

                int tempRntiType = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 4);
                this.RntiType = (LtePdschRntiType)tempRntiType;

                SystemInformationMsgNumber = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 4);

                SystemInformationMask = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 12);

                _cursor08.Move(3);

                HarqLogStatus = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 2);

                CodeWordSwap = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 1);

                NumberOfStreams = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 2);

                if(ver == 41)
                {
                    TagEq41 tempOptionalEq41 = new TagEq41();
                    tempOptionalEq41.Decode(frame, cursor, context);
                    OptionalEq41 = tempOptionalEq41;
                }
                {
                    int size = (NumberOfStreams <= 4) ? NumberOfStreams : 4;
                    List<StreamRecordsElement> temp = new List<StreamRecordsElement>(size);
                    for (int i = 0; (i < 4) && (i < NumberOfStreams); ++i)       
                    {
                        StreamRecordsElement tempStreamRecords = new StreamRecordsElement();
                        tempStreamRecords.Decode(frame, cursor, context, ver);
                        temp.Add(tempStreamRecords);//push record to array   
                    }
                    StreamRecords = new ReadOnlyCollection<StreamRecordsElement>(temp);
                }
            }
        #region constructor(s)

        public HarqRecordsElement()
        {
        }


        #endregion
        }
    }
}
