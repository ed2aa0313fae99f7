/*
 * Decodes a length-prefixed RSSI scan data block whose three optional parts, a status integer, a
 * channel and a sampled value, can appear in any order. After reading the length, Decode limits
 * the cursor to the block and repeatedly tests the next 8 bits for the tag of a part still
 * missing, decoding the first that matches.
 */
namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRssiScanDataBlock
    {
        private IeAsn1DerLength m_ieLength;
        /// <summary>
        /// Each optional field stays null if its tag never appeared inside the block.
        /// </summary>
        private IeAsn1DerInteger m_optionalStatus;
        private IeChannel m_optionalChannel;
        private IeSampledValueX100 m_optionalValue;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_ieLength;
            }
            internal set
            {
                m_ieLength = value;
            }
        }

        public IeAsn1DerInteger OptionalStatus
        {
            get
            {
                return m_optionalStatus;
            }
            internal set
            {
                m_optionalStatus = value;
            }
        }

        public IeChannel OptionalChannel
        {
            get
            {
                return m_optionalChannel;
            }
            internal set
            {
                m_optionalChannel = value;
            }
        }

        public IeSampledValueX100 OptionalValue
        {
            get
            {
                return m_optionalValue;
            }
            internal set
            {
                m_optionalValue = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            // Bytes to bits: a length of 10 sets an 80-bit limit for the optional parts.
            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                bool done = false;
                // The loop ends on the first pass where no test matches, for example when the next
                // 8 bits are 128 again after a status was already read, or once all three parts
                // are set.
                while (!done)
                {
                    // Tests run in this fixed order, but since each guards only its own field,
                    // parts may arrive in any order.
                    if (OptionalStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
                    {
                        IeAsn1DerInteger status = new IeAsn1DerInteger();
                        status.Decode(frame, cursor, context);
                        OptionalStatus = status;
                    }
                    else if (OptionalChannel == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161u))
                    {
                        IeChannel channel = new IeChannel();
                        channel.Decode(frame, cursor, context);
                        OptionalChannel = channel;
                    }
                    else if (OptionalValue == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162u))
                    {
                        IeSampledValueX100 sampledValue = new IeSampledValueX100();
                        sampledValue.Decode(frame, cursor, context);
                        OptionalValue = sampledValue;
                    }
                    else
                    {
                        done = true;
                    }
                }
            }
            finally
            {
                // Pops in finally so the outer limit survives a throwing part decode.
                cursor.PopBitLimit();
            }
        }
    }
}
