using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFragmentHeader
    {
        private byte nextHeader;
        private byte hdrExtLen;
        private ushort fragmentOffset;
        private byte res;
        private byte mflag;
        private uint identification;
        private IeSaveBitPosition fragmentStartBitPosition;

        /// <summary>
        ///     Next header
        /// </summary>
        public byte NextHeader
        {
            get
            {
				return nextHeader;

            }
            internal set
            {

				nextHeader = value;
            }
        }

        /// <summary>
        ///     Header Extension length
        /// </summary>
        public byte HdrExtLen
        {
            get
            {

				return hdrExtLen;
            }
            internal set
            {

				hdrExtLen = value;
            }
        }

        /// <summary>
        ///     Fragment Offset
        /// </summary>
        public ushort FragmentOffset
        {
            get
            {

				return fragmentOffset;

            }
            internal set
            {

			    fragmentOffset = value;
            }
        }

        /// <summary>
        ///     Res
        /// </summary>
        public byte Res
        {
            get
            {

				return res;
            }
            internal set
            {

				res = value;
            }
        }

        /// <summary>
        ///     MFlag
        /// </summary>
        public byte Mflag
        {
            get
            {

				return mflag;
            }
            internal set
            {

				mflag = value;

            }
        }

        /// <summary>
        ///     Identification
        /// </summary>
        public uint Identification
        {
            get
            {

				return identification;

            }
            internal set
            {

				identification = value;


            }
        }

        /// <summary>
        ///     Reference to fragment start
        /// </summary>
        public IeSaveBitPosition FragmentStartBitPosition
        {
            get
            {

				return fragmentStartBitPosition;

            }
            internal set
            {

				fragmentStartBitPosition = value;

            }
        }

        /// <summary>
        ///     Decode IE
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Next header
            NextHeader = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Header Extension length
            HdrExtLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Fragment Offset 
            FragmentOffset = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);

            // Res
            Res = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            // MFlag
            Mflag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // Identification
            Identification = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            var val_fragstartrefptr = new IeSaveBitPosition();

            // Reference to fragment start
            val_fragstartrefptr.Decode(frame, cursor, context);

            FragmentStartBitPosition = val_fragstartrefptr;
        }

        public IeFragmentHeader()
        {
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDestinationOptionsHeader
    {
        private byte nextHeader;
        private byte hdrExtLen;
        private IeHexString_8bit options;

        /// <summary>
        ///     Type
        /// </summary>
        public byte NextHeader
        {
            get
            {

				return nextHeader;

            }
            internal set
            {

				nextHeader = value;
            }
        }

        /// <summary>
        ///     Length
        /// </summary>
        public byte HdrExtLen
        {
            get
            {

				return hdrExtLen;

            }
            internal set
            {

				hdrExtLen = value;

            }
        }

        /// <summary>
        ///     ipv6optionsCompleteTlv
        /// </summary>
        public IeHexString_8bit Options
        {
            get
            {

				return options;

            }
            internal set
            {

				options = value;


            }
        }

        /// <summary>
        ///     Decode IE
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Type
            NextHeader = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Length
            HdrExtLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            var val_options = new IeHexString_8bit();

            // ipv6optionsCompleteTlv
            val_options.Decode(frame, cursor, context, (HdrExtLen + 1) * 8 - 2);

            Options = val_options;
        }

        public IeDestinationOptionsHeader()
        {
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRoutingHeader
    {
        private byte nextHeader;
        private byte hdrExtLen;
        private byte routingType;
        private byte segmentsLeft;
        private IeHexString_8bit leftOverData;

        /// <summary>
        ///     Next header
        /// </summary>
        public byte NextHeader
        {
            get
            {

				return nextHeader;

            }
            internal set
            {

				nextHeader = value;

            }
        }

        /// <summary>
        ///     Length
        /// </summary>
        public byte HdrExtLen
        {
            get
            {

				return hdrExtLen;

            }
            internal set
            {

				hdrExtLen = value;

            }
        }

        /// <summary>
        ///     Routing type
        /// </summary>
        public byte RoutingType
        {
            get
            {

				return routingType;

            }
            internal set
            {

				routingType = value;

            }
        }

        /// <summary>
        ///     Segments left
        /// </summary>
        public byte SegmentsLeft
        {
            get
            {

				return segmentsLeft;

            }
            internal set
            {

				segmentsLeft = value;

            }
        }

        /// <summary>
        ///     Left over data
        /// </summary>
        public IeHexString_8bit LeftOverData
        {
            get
            {

				return leftOverData;


            }
            internal set
            {

				leftOverData = value;
            }
        }

        /// <summary>
        ///     Decode IE
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Next header
            NextHeader = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Length
            HdrExtLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Routing type
            RoutingType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Segments left
            SegmentsLeft = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            var val_leftoverdata = new IeHexString_8bit();

            // Left over data
            val_leftoverdata.Decode(frame, cursor, context, (HdrExtLen + 1) * 8 - 4);

            LeftOverData = val_leftoverdata;
        }

        public IeRoutingHeader()
        {
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMClass
    {
        private ReadOnlyCollection<byte> m_address;
        private byte m_class;

        /// <summary>
        ///     Class
        /// </summary>
        public byte Class
        {
            get
            {


				return m_class;

            }
            internal set
            {

				m_class = value;


            }
        }

        /// <summary>
        ///     Address
        /// </summary>
        public ReadOnlyCollection<byte> Address
        {
            get
            {

				if (m_address == null)
				{
					m_address = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_address;

            }
            internal set
            {

				m_address = value;

            }
        }

        /// <summary>
        ///     Decode IE
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Class
            Class = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Address
            var val_address = new List<byte>(50);
            for (var i = 0; ((i) < (50)) && ((cursor.BitsLeft) >= (8)); i++)
            {
                val_address.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            Address = new ReadOnlyCollection<byte>(val_address);
        }

        public IeMClass()
        {
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEncapsulatingSecurityPayloadHeader
    {
        private uint securityParameterIndex;
        private uint securityAssociationSequenceNumber;

        /// <summary>
        ///     Security Parameters Index (SPI)
        /// </summary>
        public uint SecurityParameterIndex
        {
            get
            {


				return securityParameterIndex;

            }
            internal set
            {

				securityParameterIndex = value;

            }
        }

        /// <summary>
        ///     Sequence Number (from SA) (can be 32 bits)
        /// </summary>
        public uint SecurityAssociationSequenceNumber
        {
            get
            {


				return securityAssociationSequenceNumber;
            }
            internal set
            {

				securityAssociationSequenceNumber = value;
            }
        }

        /// <summary>
        ///     Decode IE
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // Security Parameters Index (SPI)
            SecurityParameterIndex = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            // Sequence Number (from SA) (can be 32 bits)
            SecurityAssociationSequenceNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
