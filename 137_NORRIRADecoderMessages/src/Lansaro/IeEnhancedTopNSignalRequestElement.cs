using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Common.LANSARO;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEnhancedTopNSignalRequestElement
    {
        private IeAsn1DerLength m_Length;
        private IeAsn1DerInteger m_OptionalCarrierRssiThreshold;
        private IeAsn1DerInteger m_OptionalNumberOfSignals;
        private IeAsn1DerInteger m_OptionalNumberOfTxAntennaPorts;
        private IeAsn1DerInteger m_OptionalNumberOfRxAntennaPorts;
        private IeAsn1DerInteger m_OptionalCyclicPrefix;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_Length;
            }
            internal set
            {
                m_Length = value;
            }
        }

        public IeAsn1DerInteger OptionalCarrierRssiThreshold
        {
            get
            {
                return m_OptionalCarrierRssiThreshold;
            }
            internal set
            {
                m_OptionalCarrierRssiThreshold = value;
            }
        }

        public IeAsn1DerInteger OptionalNumberOfSignals
        {
            get
            {
                return m_OptionalNumberOfSignals;
            }
            internal set
            {
                m_OptionalNumberOfSignals = value;
            }
        }

        public IeAsn1DerInteger OptionalNumberOfTxAntennaPorts
        {
            get
            {
                return m_OptionalNumberOfTxAntennaPorts;
            }
            internal set
            {
                m_OptionalNumberOfTxAntennaPorts = value;
            }
        }

        public IeAsn1DerInteger OptionalNumberOfRxAntennaPorts
        {
            get
            {
                return m_OptionalNumberOfRxAntennaPorts;
            }
            internal set
            {
                m_OptionalNumberOfRxAntennaPorts = value;
            }
        }

        public IeAsn1DerInteger OptionalCyclicPrefix
        {
            get
            {
                return m_OptionalCyclicPrefix;
            }
            internal set
            {
                m_OptionalCyclicPrefix = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                bool has_next;
                has_next = false;
                while ((has_next == false))
                {
                    if (((OptionalCarrierRssiThreshold == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128) == true)))
                    {
                        IeAsn1DerInteger value;
                        value = new IeAsn1DerInteger();
                        value.Decode(frame, cursor, context);
                        OptionalCarrierRssiThreshold = value;
                        continue;
                    }
                    else if (((OptionalNumberOfSignals == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129) == true)))
                    {
                        IeAsn1DerInteger value;
                        value = new IeAsn1DerInteger();
                        value.Decode(frame, cursor, context);
                        OptionalNumberOfSignals = value;
                        continue;
                    }
                    else if (((OptionalNumberOfTxAntennaPorts == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130) == true)))
                    {
                        IeAsn1DerInteger value;
                        value = new IeAsn1DerInteger();
                        value.Decode(frame, cursor, context);
                        OptionalNumberOfTxAntennaPorts = value;
                        continue;
                    }
                    else if (((OptionalNumberOfRxAntennaPorts == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131) == true)))
                    {
                        IeAsn1DerInteger value;
                        value = new IeAsn1DerInteger();
                        value.Decode(frame, cursor, context);
                        OptionalNumberOfRxAntennaPorts = value;
                        continue;
                    }
                    else if (((OptionalCyclicPrefix == null) 
                                && (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132) == true)))
                    {
                        IeAsn1DerInteger value;
                        value = new IeAsn1DerInteger();
                        value.Decode(frame, cursor, context);
                        OptionalCyclicPrefix = value;
                        continue;
                    }
                    else
                    {
                        has_next = true;
                        continue;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
