using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdschTransmissionModeInformationCa
    {
        #region Fields

        #region TMInfoCaElement TMInfoCa

        private ReadOnlyCollection<TMInfoCaElement> m_tMInfoCa;

        /// <summary>
        /// 
        /// </summary>
        public ReadOnlyCollection<TMInfoCaElement> TMInfoCa
        {
            get
            {
                if (m_tMInfoCa == null)
                    m_tMInfoCa = new ReadOnlyCollection<TMInfoCaElement>(new List<TMInfoCaElement>());
                return m_tMInfoCa;
            }
            internal set { m_tMInfoCa = value; }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// 
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region read TMInfoCa[Tag:590] (Notes: TMInfoCa, codedType: TMInfoCaElement)

            List<TMInfoCaElement> tempList2 = new List<TMInfoCaElement>(2);
            for (int i = 0; i < 2; ++i)
            {
                TMInfoCaElement tMInfoCa = new TMInfoCaElement();
                tMInfoCa.Decode(frame, cursor, context);
                tempList2.Add(tMInfoCa);
            }

            TMInfoCa = new ReadOnlyCollection<TMInfoCaElement>(tempList2);

            #endregion // read TMInfoCa[Tag:590] (Notes: TMInfoCa, codedType: TMInfoCaElement)

        }
        #endregion

        #region TMInfoCaElement

        /// <summary>
        /// 
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TMInfoCaElement
        {
            #region Fields

            #region IsCarrierValid IsCarrierValid[Tag:591]

            private IsCarrierValid m_isCarrierValid;

            /// <summary>
            /// 
            /// </summary>
            public IsCarrierValid IsCarrierValid
            {
                get { return m_isCarrierValid; }
                internal set { m_isCarrierValid = value; }
            }

            #endregion

            #region CarrierIndex CarrierIndex[Tag:592]

            private CarrierIndex m_carrierIndex;

            /// <summary>
            /// 
            /// </summary>
            public CarrierIndex CarrierIndex
            {
                get { return m_carrierIndex; }
                internal set { m_carrierIndex = value; }
            }

            #endregion

            #region System.UInt16 Sfn

            private UInt16 m_sfn;

            /// <summary>
            /// 
            /// </summary>
            public UInt16 Sfn
            {
                get
                {
                    return m_sfn;
                }
                internal set
                {
                    m_sfn = value;
                }
            }
            #endregion

            #region System.UInt16 SubFn

            private UInt16 m_subFn;

            /// <summary>
            /// 
            /// </summary>
            public UInt16 SubFn
            {
                get
                {
                    return m_subFn;
                }
                internal set
                {
                    m_subFn = value;
                }
            }
            #endregion

            #region TransmissionMode TransmissionMode[Tag:594]

            private TransmissionMode m_transmissionMode;

            /// <summary>
            /// 
            /// </summary>
            public TransmissionMode TransmissionMode
            {
                get { return m_transmissionMode; }
                internal set { m_transmissionMode = value; }
            }

            #endregion

            #endregion

            #region Methods

            /// <summary>
            /// 
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region read IsCarrierValid IsCarrierValid[Tag:591] (Notes: )

                Int32 readValue0 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.IsCarrierValid = (IsCarrierValid)readValue0;

                #endregion // read IsCarrierValid IsCarrierValid[Tag:591] (Notes: )

                #region read CarrierIndex CarrierIndex[Tag:592] (Notes: codedType: CarrierIndex)

                Int32 readValue3 = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.CarrierIndex = (CarrierIndex)readValue3;

                #endregion // read CarrierIndex CarrierIndex[Tag:592] (Notes: codedType: CarrierIndex)

                #region read Sfn[Tag:593]

                cursor.Move(16);
                Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                if (Sfn > 1023)
                {
                    context.AddRangeFaultWarning(PointType.ValueOutOfRange, Sfn, 1023, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                #endregion // read Sfn[Tag:593]

                #region read SubFn[Tag:904]

                SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                if (SubFn > 9)
                {
                    context.AddRangeFaultWarning(PointType.ValueOutOfRange, SubFn, 9, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                #endregion // read SubFn[Tag:904]

                #region read TransmissionMode TransmissionMode[Tag:594]

                Int32 readValue8 = (Int32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.TransmissionMode = (TransmissionMode)readValue8;

                cursor.Move(16);

                #endregion // read TransmissionMode TransmissionMode[Tag:594]

            }
            #endregion
        }
        #endregion
    }
}
