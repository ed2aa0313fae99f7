/*
 * Decodes a length-prefixed block holding up to two optional parts, a band code and a blind scan
 * channel list, which may arrive in either order. Decode fences the cursor to the block's length
 * and then keeps testing the next 8 bits for the tag of a part not yet seen, reading that part
 * when it matches.
 */
namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlindScanResultBlock
    {
        private IeAsn1DerLength m_ieLength;
        /// <summary>
        /// Null when the block held no matching band entry; the same holds for the channel list
        /// below.
        /// </summary>
        private IeBandCode m_optionalBand;
        private IeBlindScanChannelList m_optionalBlindScanChannelList;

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

        public IeBandCode OptionalBand
        {
            get
            {
                return m_optionalBand;
            }
            internal set
            {
                m_optionalBand = value;
            }
        }

        public IeBlindScanChannelList OptionalBlindScanChannelList
        {
            get
            {
                return m_optionalBlindScanChannelList;
            }
            internal set
            {
                m_optionalBlindScanChannelList = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            // A length of 3 becomes a 24-bit limit here, so the optional parts are only looked for
            // inside this block.
            cursor.PushBitLimit((int)IeLength.Value * 8);
            try
            {
                bool done = false;
                while (!done)
                {
                    // The null check means each part is taken at most once: a second 128, or any
                    // other value, falls through to the else branch and ends the loop.
                    if (OptionalBand == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
                    {
                        IeBandCode band = new IeBandCode();
                        band.Decode(frame, cursor, context);
                        OptionalBand = band;
                    }
                    else if (OptionalBlindScanChannelList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161u))
                    {
                        IeBlindScanChannelList channelList = new IeBlindScanChannelList();
                        channelList.Decode(frame, cursor, context);
                        OptionalBlindScanChannelList = channelList;
                    }
                    else
                    {
                        done = true;
                    }
                }
            }
            finally
            {
                // Restores the caller's limit even if a part's decode throws.
                cursor.PopBitLimit();
            }
        }
    }
}
