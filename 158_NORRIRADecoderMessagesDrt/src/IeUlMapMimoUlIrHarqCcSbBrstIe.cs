using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
    // IeUlMapMimoUlIrHarqCcSbBrstIe
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapMimoUlIrHarqCcSbBrstIe
    {
        private ReadOnlyCollection<IeUlMapMimoIrCcLayerData> m_mimoIrCcLayerDataList;

        private byte m_muIndicator = new byte();

        private byte m_dedicatedMimoUlCntrlInd = new byte();

        private byte m_ackDisable = new byte();

        private ushort m_rcid = new ushort();

        private IeUlMapDedicatedMimoUlCntrlIe m_dedicatedMimoUlCntrlIeInfo;

        private byte m_matrixIndicator = new byte();

        private ushort m_duration = new ushort();

        private ushort m_numberOfMimoIrCcLayerData = new ushort();

        /// <summary>
        /// MU-MIMO Indication
        /// uint8 [0..1]
        /// Bit #0: MU-MIMO Indication
        /// 0= This is not a MU-MIMO assignment
        /// 1 = This is a MU-MIMO assignment
        /// Bit#1
        /// 0 = other bits are 0
        /// 1 = other bits may be set according to the MU-MIMO indication
        /// bit.
        /// </summary>
        public byte MuIndicator
        {
            get
            {
                return this.m_muIndicator;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_muIndicator = value;
            }
        }
        /// <summary>
        /// Dedicated MIMO Control Indicator
        /// 0 = Dedicated MIMO control is not present
        /// 1 = Dedicated MIMO control is present
        /// </summary>
        public byte DedicatedMimoUlCntrlInd
        {
            get
            {
                return this.m_dedicatedMimoUlCntrlInd;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_dedicatedMimoUlCntrlInd = value;
            }
        }
        /// <summary>
        /// Ack disable
        /// </summary>
        public byte AckDisable
        {
            get
            {
                return this.m_ackDisable;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_ackDisable = value;
            }
        }
        /// <summary>
        /// RECIPIENT STA CID
        /// The destination device’s CID.
        /// </summary>
        public ushort Rcid
        {
            get
            {
                return this.m_rcid;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_rcid = value;
            }
        }
        /// <summary>
        /// Dedicated MIMO Control IE
        /// </summary>
        public IeUlMapDedicatedMimoUlCntrlIe DedicatedMimoUlCntrlIeInfo
        {
            get
            {
                return this.m_dedicatedMimoUlCntrlIeInfo;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_dedicatedMimoUlCntrlIeInfo = value;
            }
        }
        /// <summary>
        /// Matrix Indicator
        /// 0 = Matrix A indited
        /// 1 = Matrix B indited
        /// </summary>
        public byte MatrixIndicator
        {
            get
            {
                return this.m_matrixIndicator;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_matrixIndicator = value;
            }
        }
        /// <summary>
        /// Duration
        /// Time duration in OFDMA slots which BS is
        /// allocating for data transmission in the DL.
        /// 
        /// </summary>
        public ushort Duration
        {
            get
            {
                return this.m_duration;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_duration = value;
            }
        }
        public ushort numberOfMimoIrCcLayerData
        {
            get
            {
                return this.m_numberOfMimoIrCcLayerData;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_numberOfMimoIrCcLayerData = value;
            }
        }
        public ReadOnlyCollection<IeUlMapMimoIrCcLayerData> MimoIrCcLayerDataList
        {
            get
            {
                // If not already constructed, instantiate an empty one instead
                if (m_mimoIrCcLayerDataList == null)
                {
                    m_mimoIrCcLayerDataList = new ReadOnlyCollection<IeUlMapMimoIrCcLayerData>(new List<IeUlMapMimoIrCcLayerData>());
                }

                return m_mimoIrCcLayerDataList;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                m_mimoIrCcLayerDataList = value;
            }
        }

        /// <summary>
        /// Decode the raw data frame into IeUlMapMimoUlIrHarqCcSbBrstIe
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode MuIndicator

            MuIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);


            // Decode DedicatedMimoUlCntrlInd

            DedicatedMimoUlCntrlInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);


            // Decode AckDisable

            AckDisable = DataBitConverter.ToByteBigEndian(frame.Data, cursor);


            // Decode Rcid

            Rcid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


            // Decode DedicatedMimoUlCntrlInfo

            IeUlMapDedicatedMimoUlCntrlIe DedicatedMimoUlCntrlInfo = new IeUlMapDedicatedMimoUlCntrlIe();
            DedicatedMimoUlCntrlInfo.Decode(frame, cursor, context);
            this.DedicatedMimoUlCntrlIeInfo = DedicatedMimoUlCntrlInfo;

            // Decode MatrixIndicator

            MatrixIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);


            // Decode Duration

            Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


            // Decode numberOfMimoIrCcLayerData

            numberOfMimoIrCcLayerData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


            // Decode List
            List<IeUlMapMimoIrCcLayerData> MimoIrCcLayerDataList = new List<IeUlMapMimoIrCcLayerData>(Math.Min((int)numberOfMimoIrCcLayerData, 65536));
            for (int i = 0; i < 65536 && i < numberOfMimoIrCcLayerData; i++)
            {
                // Decode IeUlMapMimoIrCcLayerData

                IeUlMapMimoIrCcLayerData item = new IeUlMapMimoIrCcLayerData();
                item.Decode(frame, cursor, context);
                MimoIrCcLayerDataList.Add(item);
            }

            this.MimoIrCcLayerDataList = new ReadOnlyCollection<IeUlMapMimoIrCcLayerData>(MimoIrCcLayerDataList);
        }

    }
}
