namespace NORRIRA.Decoder.Messages.ZalleRa
{
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    partial class IeDlschBlerStatisticInformationCa
    {
        /// <summary>
        /// DL_SCH_BLER_Statistic_Info_1
        /// </summary>
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class DlschBlerStatisticInfo1Element
        {
            private ReadOnlyCollection<uint> m_dlschAccuTotalNum;
            /// <summary>
            /// UINT32 DL_SCH_Accu_total_num[2]
            /// </summary>
            public ReadOnlyCollection<uint> DlschAccuTotalNum
            {
                get
                {
                    if (m_dlschAccuTotalNum == null)
                     m_dlschAccuTotalNum = new ReadOnlyCollection<uint>(new List<uint>());
                    return m_dlschAccuTotalNum;
                }
                internal set
                {
                    m_dlschAccuTotalNum = value;
                }
            }

            private ReadOnlyCollection<uint> m_dlschAccuNackNum;
            /// <summary>
            /// UINT32 DL_SCH_Accu_nack_num[2]
            /// </summary>
            public ReadOnlyCollection<uint> DlschAccuNackNum
            {
                get
                {
                    if (m_dlschAccuNackNum == null)
                     m_dlschAccuNackNum = new ReadOnlyCollection<uint>(new List<uint>());
                    return m_dlschAccuNackNum;
                }
                internal set
                {
                    m_dlschAccuNackNum = value;
                }
            }

            private ReadOnlyCollection<uint> m_dlschAccuAckNum;
            /// <summary>
            /// UINT32 DL_SCH_Accu_ack_num[2]
            /// </summary>
            public ReadOnlyCollection<uint> DlschAccuAckNum
            {
                get
                {
                    if (m_dlschAccuAckNum == null)
                     m_dlschAccuAckNum = new ReadOnlyCollection<uint>(new List<uint>());
                    return m_dlschAccuAckNum;
                }
                internal set
                {
                    m_dlschAccuAckNum = value;
                }
            }

            private ReadOnlyCollection<TransmissionSuccessCountPerCodewordElement> m_transmissionSuccessCountPerCodeword;
            /// <summary>
            /// Statistics on the number of successful transmission times per codeword(CW), CW0:pos_ack_cnt_per_cw[0][x]] CW1:pos_ack_cnt_per_cw[1][x], transmission_succ_cnt[2][5]
            /// </summary>
            public ReadOnlyCollection<TransmissionSuccessCountPerCodewordElement> TransmissionSuccessCountPerCodeword
            {
                get
                {
                    if (m_transmissionSuccessCountPerCodeword == null)
                     m_transmissionSuccessCountPerCodeword = new ReadOnlyCollection<TransmissionSuccessCountPerCodewordElement>(new List<TransmissionSuccessCountPerCodewordElement>());
                    return m_transmissionSuccessCountPerCodeword;
                }
                internal set
                {
                    m_transmissionSuccessCountPerCodeword = value;
                }
            }

            private ReadOnlyCollection<uint> m_reTransFailNum;
            /// <summary>
            /// Retransmission fail count
            /// </summary>
            public ReadOnlyCollection<uint> ReTransFailNum
            {
                get
                {
                    if (m_reTransFailNum == null)
                     m_reTransFailNum = new ReadOnlyCollection<uint>(new List<uint>());
                    return m_reTransFailNum;
                }
                internal set
                {
                    m_reTransFailNum = value;
                }
            }

            private ReadOnlyCollection<uint> m_initTransNackNum;
            /// <summary>
            /// Number of initial NACK transmitted downlink codewords, init_trans_nack_num[2]
            /// </summary>
            public ReadOnlyCollection<uint> InitTransNackNum
            {
                get
                {
                    if (m_initTransNackNum == null)
                     m_initTransNackNum = new ReadOnlyCollection<uint>(new List<uint>());
                    return m_initTransNackNum;
                }
                internal set
                {
                    m_initTransNackNum = value;
                }
            }

            private ReadOnlyCollection<uint> m_initTransTotalNum;
            /// <summary>
            /// Initial transmission total count ,init_trans_total_num[2]
            /// </summary>
            public ReadOnlyCollection<uint> InitTransTotalNum
            {
                get
                {
                    if (m_initTransTotalNum == null)
                     m_initTransTotalNum = new ReadOnlyCollection<uint>(new List<uint>());
                    return m_initTransTotalNum;
                }
                internal set
                {
                    m_initTransTotalNum = value;
                }
            }

            private ReadOnlyCollection<uint> m_reTransNackNum;
            /// <summary>
            /// Retransmission NACK count
            /// </summary>
            public ReadOnlyCollection<uint> ReTransNackNum
            {
                get
                {
                    if (m_reTransNackNum == null)
                     m_reTransNackNum = new ReadOnlyCollection<uint>(new List<uint>());
                    return m_reTransNackNum;
                }
                internal set
                {
                    m_reTransNackNum = value;
                }
            }

            private ReadOnlyCollection<uint> m_reTransTotalNum;
            /// <summary>
            /// Retransmission total count
            /// </summary>
            public ReadOnlyCollection<uint> ReTransTotalNum
            {
                get
                {
                    if (m_reTransTotalNum == null)
                     m_reTransTotalNum = new ReadOnlyCollection<uint>(new List<uint>());
                    return m_reTransTotalNum;
                }
                internal set
                {
                    m_reTransTotalNum = value;
                }
            }

            private ReadOnlyCollection<uint> m_residualNackNum;
            /// <summary>
            /// UINT32 residual_nack_num[2]
            /// </summary>
            public ReadOnlyCollection<uint> ResidualNackNum
            {
                get
                {
                    if (m_residualNackNum == null)
                     m_residualNackNum = new ReadOnlyCollection<uint>(new List<uint>());
                    return m_residualNackNum;
                }
                internal set
                {
                    m_residualNackNum = value;
                }
            }

            private ReadOnlyCollection<uint> m_residualTotalNum;
            /// <summary>
            /// UINT32 residual_total_num[2]
            /// </summary>
            public ReadOnlyCollection<uint> ResidualTotalNum
            {
                get
                {
                    if (m_residualTotalNum == null)
                     m_residualTotalNum = new ReadOnlyCollection<uint>(new List<uint>());
                    return m_residualTotalNum;
                }
                internal set
                {
                    m_residualTotalNum = value;
                }
            }

            private IsCarrierValid m_isCarrierValid;
            /// <summary>
            /// UINT8 IsCarrierValid
            /// </summary>
            public IsCarrierValid IsCarrierValid
            {
                get
                {
                    return m_isCarrierValid;
                }
                internal set
                {
                    m_isCarrierValid = value;
                }
            }

            private byte m_ccIdx;
            /// <summary>
            /// UINT8 CcIdx
            /// </summary>
            public byte CcIdx
            {
                get
                {
                    return m_ccIdx;
                }
                internal set
                {
                    m_ccIdx = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int isCarrierValid = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.IsCarrierValid = (IsCarrierValid)isCarrierValid;
                this.CcIdx = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                cursor.Move(16);


                List<uint> tmp_dlschAccuTotalNum = new List<uint>(2);

                for (int i = 0; i < 2; i++)
                {
                    tmp_dlschAccuTotalNum.Add(
                        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }

                this.DlschAccuTotalNum = new ReadOnlyCollection<uint>(tmp_dlschAccuTotalNum);

                List<uint> tmp_dlschAccuNackNum = new List<uint>(2);

                for (int i = 0; i < 2; i++)
                {
                    tmp_dlschAccuNackNum.Add(
                        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }

                this.DlschAccuNackNum = new ReadOnlyCollection<uint>(tmp_dlschAccuNackNum);

                List<uint> tmp_dlschAccuAckNum = new List<uint>(2);

                for (int i = 0; i < 2; i++)
                {
                    tmp_dlschAccuAckNum.Add(
                        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }

                this.DlschAccuAckNum = new ReadOnlyCollection<uint>(tmp_dlschAccuAckNum);

                List<TransmissionSuccessCountPerCodewordElement> tmp_transmissionSuccessCountPerCodeword = new List<TransmissionSuccessCountPerCodewordElement>(2);

                for (int i = 0; i < 2; i++)
                {
                    TransmissionSuccessCountPerCodewordElement item = new TransmissionSuccessCountPerCodewordElement();
                    item.Decode(frame, cursor, context);
                    tmp_transmissionSuccessCountPerCodeword.Add(item);
                }

                this.TransmissionSuccessCountPerCodeword = new ReadOnlyCollection<TransmissionSuccessCountPerCodewordElement>(tmp_transmissionSuccessCountPerCodeword);

                List<uint> tmp_reTransFailNum = new List<uint>(2);

                for (int i = 0; i < 2; i++)
                {
                    tmp_reTransFailNum.Add(
                        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }

                this.ReTransFailNum = new ReadOnlyCollection<uint>(tmp_reTransFailNum);

                List<uint> tmp_initTransNackNum = new List<uint>(2);

                for (int i = 0; i < 2; i++)
                {
                    tmp_initTransNackNum.Add(
                        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }

                this.InitTransNackNum = new ReadOnlyCollection<uint>(tmp_initTransNackNum);

                List<uint> tmp_initTransTotalNum = new List<uint>(2);

                for (int i = 0; i < 2; i++)
                {
                    tmp_initTransTotalNum.Add(
                        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }

                this.InitTransTotalNum = new ReadOnlyCollection<uint>(tmp_initTransTotalNum);

                List<uint> tmp_reTransNackNum = new List<uint>(2);

                for (int i = 0; i < 2; i++)
                {
                    tmp_reTransNackNum.Add(
                        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }

                this.ReTransNackNum = new ReadOnlyCollection<uint>(tmp_reTransNackNum);

                List<uint> tmp_reTransTotalNum = new List<uint>(2);

                for (int i = 0; i < 2; i++)
                {
                    tmp_reTransTotalNum.Add(
                        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }

                this.ReTransTotalNum = new ReadOnlyCollection<uint>(tmp_reTransTotalNum);

                List<uint> tmp_residualNackNum = new List<uint>(2);

                for (int i = 0; i < 2; i++)
                {
                    tmp_residualNackNum.Add(
                        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }

                this.ResidualNackNum = new ReadOnlyCollection<uint>(tmp_residualNackNum);

                List<uint> tmp_residualTotalNum = new List<uint>(2);

                for (int i = 0; i < 2; i++)
                {
                    tmp_residualTotalNum.Add(
                        DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                }

                this.ResidualTotalNum = new ReadOnlyCollection<uint>(tmp_residualTotalNum);
            }
        }
    }
}
