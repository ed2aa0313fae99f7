namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    public partial class IeQualcommPdschDecodingResultVerGteq24 {
        public partial class HarqRecordsElement {
            public partial class StreamRecordsElement {
                [System.SerializableAttribute()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagLt101
                {
                    [System.SerializableAttribute()]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class EnergyMetricsElement
                    {
                        #region Auto-properties

                        /// <summary> 
					/// Represent the energy metric of each code block. The energy metric is the 
					/// sum of the squared LLRs before combining. The code blocks are separated to each code 
					/// word to allow us to get the metric per code block. 
					/// </summary>

                        public uint EnergyMetric
                        {
                            get;
							internal set;
                        }

                        /// <summary> 
					/// 0-7: Normal decoding r1-13 
					/// 255: r3-9; deint-decode bypassed 
					/// </summary>

                        public byte IterationNum
                        {
                            get;
							internal set;
                        }

                        /// <summary> 
					/// Indicates the CRC status of a given code block. 
					/// </summary>

                        public LteTransportBlockCrc CodeBlockCrcPass
                        {
                            get;
							internal set;
                        }

                        /// <summary> 
					/// Indicates whether the decoder finished decoding by getting the ACK 
					/// (satisfy conditions for termination). 
					/// </summary>

                        public LteEarlyTerminationFlag LteEarlyTerminationFlag
                        {
                            get;
							internal set;
                        }

                        /// <summary> 
					/// Indicates whether HARQ Combining is enabled or disabled 
					/// </summary>

                        public EnabledBit HarqCombineEnable
                        {
                            get;
							internal set;
                        }

                        /// <summary> 
					/// This field indicates that the turbo decoder bypassed all iterations. 
					/// </summary>

                        public byte DeintDecodeBypass
                        {
                            get;
							internal set;
                        }
                        #endregion

                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                        {

                            uint _value = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                            System.Byte[] _byteArray08 = new System.Byte[4];
                            _byteArray08[0]= (byte)((_value >> 24) & 0xFF);
                            _byteArray08[1]= (byte)((_value >> 16) & 0xFF);
                            _byteArray08[2]= (byte)((_value >> 8) & 0xFF);
                            _byteArray08[3]= (byte)(_value & 0xFF);
                            Cursor _cursor08 = new ReverseCursor(32, true);

                            EnergyMetric = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 21);

                            IterationNum = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 4);

                            int tempCodeBlockCrcPass = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 1);
                            this.CodeBlockCrcPass = (LteTransportBlockCrc)tempCodeBlockCrcPass;

                            int tempLteEarlyTerminationFlag = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 1);
                            this.LteEarlyTerminationFlag = (LteEarlyTerminationFlag)tempLteEarlyTerminationFlag;

                            int tempHarqCombineEnable = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 1);
                            this.HarqCombineEnable = (EnabledBit)tempHarqCombineEnable;

                            DeintDecodeBypass = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 1);

                            _cursor08.Move(3);

                        }
                    #region constructor(s)

                    public EnergyMetricsElement()
                    {
                    }


                    #endregion
                    }
                #region Auto-properties
                private ReadOnlyCollection<EnergyMetricsElement> m_energyMetrics;
                public ReadOnlyCollection<EnergyMetricsElement> EnergyMetrics
                {
                    get
                    {
                        if( m_energyMetrics == null )
                        {
                            m_energyMetrics = new ReadOnlyCollection<EnergyMetricsElement>(new List<EnergyMetricsElement>());
                        }
                        return m_energyMetrics;
                    }
					internal set
					{
						m_energyMetrics = value;
					}
                }
                #endregion

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    {
						int size = 13;
						List<EnergyMetricsElement> temp = new List<EnergyMetricsElement>(size);
						for (int i = 0; (i < 13); ++i)       
						{
							EnergyMetricsElement tempEnergyMetrics = new EnergyMetricsElement();
							tempEnergyMetrics.Decode(frame, cursor, context);
							temp.Add(tempEnergyMetrics);   
						}
						EnergyMetrics = new ReadOnlyCollection<EnergyMetricsElement>(temp);
                    }
                }
            #region constructor(s)

            public TagLt101()
            {
            }


            #endregion
                }
            }
        }
    }
}
