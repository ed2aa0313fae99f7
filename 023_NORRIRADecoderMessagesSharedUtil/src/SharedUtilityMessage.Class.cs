namespace NORRIRA.Decoder.Messages.SharedUtility
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// This component reads the asn1PerDynamicBitString. 
    /// The UTRAN does not parse the bitstring but passes it transparently to the MS. The transmission overhead is minimised by all ASN.1 safety 
    /// mechanisms and other extension mechanisms being excluded. The first part of the bitstring, the length part, indicates how long the bitstring 
    /// is and the second part are the bits of the bitstring. 
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1PerDynamicBitString
    {
        private ReadOnlyCollection<Byte> m_bitstring = null;

        private IeAsn1PerSemiConstrainedWholeNumber dt;
        /// <devdoc>
        /// The length in bits left in the bitstring Information Element. 
        /// </devdoc>
        public IeAsn1PerSemiConstrainedWholeNumber length 
        { 
            get
            {
                return dt;
            }
            internal set
            {
            dt = value;
            } 
        }

        /// <devdoc>
        /// The unencoded values (expanded out of the bitstring), one byte per bit.
        /// </devdoc>
        public ReadOnlyCollection<Byte> bitstring 
        { 
            get
            {
                if (null == m_bitstring) { m_bitstring = new ReadOnlyCollection<Byte>(new List<Byte>()); }
                return m_bitstring;
            }
            internal set
            {
            m_bitstring = value;
            } 
        }

        /// <devdoc>
        /// Decodes the component data into this class to make it easier to work with and perform logic on.
        /// </devdoc>
        /// <param name="frame">The data frame that component data belongs in and we are trying to decode.</param>
        /// <param name="cursor">The component number that component data begins in (also counted and labeled as Cn in the raw data frame hex values log file)</param>
        /// <param name="context">The class containing variables used during the decoding sequence that include key information</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Start with the length field
            IeAsn1PerSemiConstrainedWholeNumber tempLength = new IeAsn1PerSemiConstrainedWholeNumber();
            tempLength.Decode(frame, cursor, context);
            length = tempLength;

            // This is based upon the length we just read
            cursor.PushBitLimit((int)length.value);
            try
            {
                // Create a starting block size of 16K bits (which is actually a lot)
                List<Byte> tempBitmap = new List<Byte>(2 << 13);

                // We don't use the length here, we use the MORE BITS IN FRAME! much safer AND verifies length is correct
                // Each bit will be it's own byte in this bitmap...
                for (int i = 0; i < (2 << 13) && cursor.BitsLeft > 0; i++)
                {
                    // Read the bit we are on
                    tempBitmap.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }

                // Convert to a ReadOnlyCollection to trim it down
                bitstring = new ReadOnlyCollection<Byte>(tempBitmap);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            // All done
        }
    }

    /// <summary>
    /// The NAS-Message-Container (nasMessageContainer) as defined in 3GPP TS 24.501.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNASMessageContainer
    {
        private byte du;

        private IeNAS_MessageContent dv;
        /// <devdoc>
        /// Length of NAS Message, the length of the NAS_Message_Content
        /// </devdoc>
        public byte Length 
        { 
            get
            {
                return du;
            }
            internal set
            {
            du = value;
            } 
        }

        /// <devdoc>
        /// NAS_Message_Content, The NAS message as defined in 3GPP TS 24.501.
        /// </devdoc>
        public IeNAS_MessageContent NasMessage 
        { 
            get
            {
                return dv;
            }
            internal set
            {
            dv = value;
            } 
        }

        /// <devdoc>
        /// Decodes the NAS Message Container IE from the supplied data frame.
        /// </devdoc>
        /// <param name="frame">The data frame</param>
        /// <param name="cursor">The data cursor</param>
        /// <param name="context">The decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // This IE contains a length field
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Create the object
            IeNAS_MessageContent tempMessage = new IeNAS_MessageContent();

            // Decode into our NAS_Message_Content structure object
            tempMessage.Decode(frame, cursor, context, Length);

            // Set it on this object!
            NasMessage = tempMessage;
        }
    }

    /// <summary>
    /// The cursor moves forward until it reaches the next octet boundary (unless it is already at a boundary).
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSkipUntilOctetBoundary
    {
        /// <devdoc>
        /// Decodes the component data into this class to make it easier to work with and perform logic on.
        /// </devdoc>
        /// <param name="frame">The data frame that component data belongs in and we are trying to decode.</param>
        /// <param name="cursor">The component number that component data begins in (also counted and labeled as Cn in the raw data frame hex values log file)</param>
        /// <param name="context">The class containing variables used during the decoding sequence that include key information</param>
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Should be static, we can't make it static")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int startBitPosition = cursor.BitPosition;

            if ((startBitPosition % 8) != 0)
            {
                int octetArrayIndex = startBitPosition / 8;
                int bitPositionAlignedAtOctetBoundary = (octetArrayIndex + 1) * 8;
                int numberOfBitsToSkip = bitPositionAlignedAtOctetBoundary - startBitPosition;
                cursor.BitPosition += numberOfBitsToSkip;
            } // if
        } // Decode
    } // IeSkipUntilOctetBoundary

    /// <summary>
    /// This component reads a variable length bit field.
    /// It does not ensure octet alignment.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeVariableBitField
    {
        private uint dw;
        /// <summary>The decoded bit field value.</summary>
        public uint value 
        { 
            get
            {
                return dw;
            }
            internal set
            {
            dw = value;
            } 
        }

        /// <devdoc>
        /// Decodes the component data into this class to make it easier to work with and perform logic on.
        /// </devdoc>
        /// <param name="frame">The data frame that component data belongs in and we are trying to decode.</param>
        /// <param name="cursor">The component number that component data begins in (also counted and labeled as Cn in the raw data frame hex values log file)</param>
        /// <param name="context">The class containing variables used during the decoding sequence that include key information</param>
        /// <param name="numberOfBits">Number of bits.</param>
        [CLSCompliant(false)]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt32 numberOfBits)
        {
            value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)numberOfBits);
        }
    }
    /// <summary>
    /// Used to avoid confusing NORRIRA "copy/paste" and then "cross-reference" decoders
    /// where the release version of the command set does not match the release version
    /// of the 3GPP spec.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCdma2000ParametersContainer
    {
        private IeAsn1PerSemiConstrainedWholeNumber dx;

        private IeCdma2000Parameters dy;
        /// <devdoc>
        /// Length indicator for the following field.
        /// </devdoc>
        public IeAsn1PerSemiConstrainedWholeNumber length 
        { 
            get
            {
                return dx;
            }
            internal set
            {
            dx = value;
            } 
        }

        /// <devdoc>
        /// The nested Information Element.
        /// </devdoc>
        public IeCdma2000Parameters Cdma2000Parameters 
        { 
            get
            {
                return dy;
            }
            internal set
            {
            dy = value;
            } 
        }

        /// <devdoc>
        /// Decodes the component data into this class to make it easier to work with and perform logic on.
        /// </devdoc>
        /// <param name="frame">The data frame that component data belongs in and we are trying to decode.</param>
        /// <param name="cursor">The component number that component data begins in (also counted and labeled as Cn in the raw data frame hex values log file)</param>
        /// <param name="context">The class containing variables used during the decoding sequence that include key information</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Start with the length field
            IeAsn1PerSemiConstrainedWholeNumber tempLength = new IeAsn1PerSemiConstrainedWholeNumber();
            tempLength.Decode(frame, cursor, context);
            length = tempLength;

            // Set the decoder limit based upon the length value we just saw
            cursor.PushBitLimit(length.value * 8);
            try
            {
                // Decode using the decoder methods...
                IeCdma2000Parameters tempCdma2000Parameters = new IeCdma2000Parameters();
                tempCdma2000Parameters.Decode(frame, cursor, context);
                Cdma2000Parameters = tempCdma2000Parameters;
            }
            finally
            {
                // Disable the decoder limit we just set above...
                cursor.PopBitLimit();
            }
            // All done
        }
    }

    /// <devdoc>
    /// The NAS Message IE is defined in TS 25.331 section 10.2.19“NAS message”. It is an identifier that specifies the NAS message
    /// content contained in this IE. Please refer to TS 24.008&lt;sup&gt;32&lt;/sup&gt; for more information. In case of
    /// “RANAP: DOWNLINK DIRECT TRANSFER” message, the NAS message is a RANAP IE sent via “RANAP: Generic NAS
    /// message” IE, which should be decoded by RANAP event.
    /// </devdoc>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNAS_Message
    {
        private ushort dz;

        private IeNAS_MessageContent ea;
        /// <devdoc>
        /// Length indicator of NAS message.
        /// </devdoc>
        public ushort NasMessageSize 
        { 
            get
            {
                return dz;
            }
            internal set
            {
            dz = value;
            } 
        }

        /// <devdoc>
        /// NAS message content (non-access stratum part of RANAP message).
        /// </devdoc>
        public IeNAS_MessageContent NasMessage 
        { 
            get
            {
                return ea;
            }
            internal set
            {
            ea = value;
            } 
        }

        /// <devdoc>
        /// Decodes the NAS Message IE from the supplied data frame.
        /// </devdoc>
        /// <param name="frame">The data frame</param>
        /// <param name="cursor">The data cursor</param>
        /// <param name="context">The decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NasMessageSize = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) + 1);

            IeNAS_MessageContent tempNasMessage = new IeNAS_MessageContent();
            tempNasMessage.Decode(frame, cursor, context, NasMessageSize);

            NasMessage = tempNasMessage;
        }
    }

    /// <summary>
    /// This type is used to decode the option bitmap that precedes some V2Ext structures.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1OptionalBitmap
    {
        private ReadOnlyCollection<Byte> m_bitmap = null;
        /// <summary>The expanded bitmap, each bit has a corresponding entry.</summary>
        public ReadOnlyCollection<Byte> Bitmap 
        {
            get 
            {
                if (null == m_bitmap) { m_bitmap = new ReadOnlyCollection<Byte>(new List<Byte>()); }
                return m_bitmap;
            }
            internal set
            {
            m_bitmap = value;
            } 
        }

        /// <summary>
        /// Decodes an octet-aligned ASN.1 bitmap where each octet represents a single bit of meaning.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, long numberOfBits)
        {
            List<Byte> tempBitmap = new List<Byte>((int)(numberOfBits > Int32.MaxValue ? Int32.MaxValue : numberOfBits));
            for (int i = 0; i < numberOfBits; i++)
            {
                // Next bit
                tempBitmap.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            Bitmap = new ReadOnlyCollection<Byte>(tempBitmap);
        }
        /// <summary>Simple helper method to verify bit flag is valid and enabled (from ASN.1 Bitmaps that are optional i.e. never exhibited anyways).</summary>
        /// <param name="bitIndex">Bit index to check</param>
        /// <returns>True if valid, false if not (index out of bounds, or the supplied bit index isn't set/enabled)</returns>
        public bool BitFlagIsValidAndEnabled(int bitIndex)
        {
            return ((Bitmap.Count > bitIndex) && (Bitmap[bitIndex] != 0));
        }
    }

    /// <devdoc>
    /// DUMMY NEW IE FOR MESSAGES
    /// </devdoc>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeShowIfMessageIsTruncated
    {
        private IeDummyIE eb;
        /// <summary>An optional truncated message.</summary>
        public IeDummyIE OptionalTruncatedMessage 
        { 
            get
            {
                return eb;
            }
            internal set
            {
            eb = value;
            } 
        }

        /// <devdoc>
        /// Decodes the component data into this class to make it easier to work with and perform logic on.
        /// </devdoc>
        /// <param name="frame">The data frame that component data belongs in and we are trying to decode.</param>
        /// <param name="cursor">The component number that component data begins in (also counted and labeled as Cn in the raw data frame hex values log file)</param>
        /// <param name="context">The class containing variables used during the decoding sequence that include key information</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsMessageTruncated, false) == false) { return; }

            IeDummyIE tempOptionalTruncatedMessage = new IeDummyIE();
            tempOptionalTruncatedMessage.Decode(frame, cursor, context);
            OptionalTruncatedMessage = tempOptionalTruncatedMessage;
        }
    }

    /// <summary>
    /// This component represents the possible information that might be 
    /// contained within a network address field.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIpAddress
    {
        private byte ec;

        private IeDummyIE ed;

        private IeIPV4Address ee;

        private IeIPV6Address ef;
        /// <devdoc>
        /// Length.
        /// </devdoc>
        public byte IeiLength 
        { 
            get
            {
                return ec;
            }
            internal set
            {
            ec = value;
            } 
        }

        /// <devdoc>
        /// Empty.
        /// </devdoc>
        public IeDummyIE OptionalnoIpAddress 
        { 
            get
            {
                return ed;
            }
            internal set
            {
            ed = value;
            } 
        }

        /// <devdoc>
        /// 32-bit IPV4 address.
        /// </devdoc>
        public IeIPV4Address Optionalipv4Address 
        { 
            get
            {
                return ee;
            }
            internal set
            {
            ee = value;
            } 
        }

        /// <devdoc>
        /// 128-bit IPV6 address.
        /// </devdoc>
        public IeIPV6Address Optionalipv6Address 
        { 
            get
            {
                return ef;
            }
            internal set
            {
            ef = value;
            } 
        }

        /// <devdoc>
        /// Decodes the component data into this class to make it easier to work with and perform logic on.
        /// </devdoc>
        /// <param name="frame">The data frame that component data belongs in and we are trying to decode.</param>
        /// <param name="cursor">The component number that component data begins in (also counted and labeled as Cn in the raw data frame hex values log file)</param>
        /// <param name="context">The class containing variables used during the decoding sequence that include key information</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if ((IeiLength != 0))
            {
                if ((IeiLength == 4))
                {
                    IeIPV4Address tempOptionalipv4Address = new IeIPV4Address();
                    tempOptionalipv4Address.Decode(frame, cursor, context);
                    Optionalipv4Address = tempOptionalipv4Address;
                    return;
                }
                IeIPV6Address tempOptionalipv6Address = new IeIPV6Address();
                tempOptionalipv6Address.Decode(frame, cursor, context); 
                Optionalipv6Address = tempOptionalipv6Address;
                return;
            }
            IeDummyIE tempOptionalnoIpAddress = new IeDummyIE();
            tempOptionalnoIpAddress.Decode(frame, cursor, context); 
            OptionalnoIpAddress = tempOptionalnoIpAddress;
        }
    }

    /// <summary>Chunk type for use ASCII strings which span more than 1 packet (HTTP headers, HTTP body, etc).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsciiTextBody
    {
        private string eg;
        /// <summary>The decoded text.</summary>
        public String Text 
        { 
            get
            {
                return eg;
            }
            protected set
            {
            eg = value;
            } 
        }

        /// <summary>Decodes the text.</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 numberOfOctets)
        {
            IeAsciiStringBuffer tempBuffer = new IeAsciiStringBuffer();
            tempBuffer.Decode(frame, cursor, context, numberOfOctets);
            Text = tempBuffer.String;
        }
    }
}
