using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// <para> Represents IeBOOTPHeader.</para> 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBOOTPHeader
    {
        private IeBOOTPHeader.TagBootpHeader1 m_optionalBootpHeader1;
        private IeConsumeAllRemainingBits m_optionalTruncated0;
        private ReadOnlyCollection<byte> m_optionalServerHostName;
        private IeConsumeAllRemainingBits m_optionalTruncated1;
        private ReadOnlyCollection<byte> m_optionalBootFileName;
        private IeConsumeAllRemainingBits m_optionalTruncated2;
        private System.Nullable<UInt32> m_optionalMagicCookie;
        private IeConsumeAllRemainingBits m_optionalTruncated3;
        private IeBOOTP_Options m_BOOTP_Options;
        private IeShowIfMessageIsTruncated m_ShowIfMessageIsTruncated;

        /// <summary>
        /// <para> Gets OptionalBootpHeader1.
        ///  The readonly part of the BOOT header stucts. </para>
        /// </summary>
        public IeBOOTPHeader.TagBootpHeader1 OptionalBootpHeader1
        {
            get { return m_optionalBootpHeader1; }
            internal set { m_optionalBootpHeader1 = value; }
        }

        /// <summary>
        /// <para> Gets OptionalTruncated0.
        ///  During reassembly, if BOOT payload was truncated, consume the remaining bits in BOOT payload.</para>
        /// </summary>
        public IeConsumeAllRemainingBits OptionalTruncated0
        {
            get { return m_optionalTruncated0; }
            internal set { m_optionalTruncated0 = value; }
        }

        /// <summary>
        /// <para> Gets OptionalServerHostName.
        ///  Optional server host name, nul terminated string.</para>
        /// </summary>
        public ReadOnlyCollection<byte> OptionalServerHostName
        {
            get { return m_optionalServerHostName; }
            internal set { m_optionalServerHostName = value; }
        }

        /// <summary>
        /// <para> Gets OptionalTruncated1.
        ///  During reassembly, if BOOT payload was truncated, consume the remaining bits in BOOT payload.</para>
        /// </summary>
        public IeConsumeAllRemainingBits OptionalTruncated1
        {
            get { return m_optionalTruncated1; }
            internal set { m_optionalTruncated1 = value; }
        }

        /// <summary>
        /// <para> Gets OptionalBootFileName.
        ///  Optional boot file name, null terminated string; "default" if none specified.</para>
        /// </summary>
        public ReadOnlyCollection<byte> OptionalBootFileName
        {
            get { return m_optionalBootFileName; }
            internal set { m_optionalBootFileName = value; }
        }

        /// <summary>
        /// <para> Gets OptionalTruncated2.
        ///  During reassembly, if BOOT payload was truncated, consume the remaining bits in BOOT payload.</para>
        /// </summary>
        public IeConsumeAllRemainingBits OptionalTruncated2
        {
            get { return m_optionalTruncated2; }
            internal set { m_optionalTruncated2 = value; }
        }

        /// <summary>
        /// <para> Gets OptionalMagicCookie.
        ///  Optional magic cookie of DHCP or BOOTP (should follow RFC1542/RFC2131). 
        ///  Indicates start of BOOT options.</para>
        /// </summary>
        public System.Nullable<UInt32> OptionalMagicCookie
        {
            get { return m_optionalMagicCookie; }
            internal set { m_optionalMagicCookie = value; }
        }

        /// <summary>
        /// <para> Gets OptionalTruncated3.
        ///  During reassembly, if BOOT payload was truncated, consume the remaining bits in BOOT payload.</para>
        /// </summary>
        public IeConsumeAllRemainingBits OptionalTruncated3
        {
            get { return m_optionalTruncated3; }
            internal set { m_optionalTruncated3 = value; }
        }

        /// <summary>
        /// <para> Gets BOOTP_Options.
        ///  BOOT options.</para>
        /// </summary>
        public IeBOOTP_Options BOOTP_Options
        {
            get { return m_BOOTP_Options; }
            internal set { m_BOOTP_Options = value; }
        }

        /// <summary>
        /// <para> Gets ShowIfMessageIsTruncated.
        ///  Shows that the message is truncated if BOOT options are incomplete with missing end option.</para>
        /// </summary>
        public IeShowIfMessageIsTruncated ShowIfMessageIsTruncated
        {
            get { return m_ShowIfMessageIsTruncated; }
            internal set { m_ShowIfMessageIsTruncated = value; }
        }

        /// <summary>      
        /// <para> Decodes an octet string into the IeBOOTPHeader.</para>
        /// </summary>
        /// <param name="frame"> <see cref="NORRIRA.DataModel.DataFrame" /> The frame to decode.</param>
        /// <param name="cursor"> <see cref="NORRIRA.DataModel.Cursor" /> The bit position within the frame. Incremented during decoding.</param>
        /// <param name="context">Context for the current layer.</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            #region Decode

            #region OptionalBootpHeader1

            #region decode IeBOOTPHeader.OptionalBootpHeader1.

            if (cursor.BitsLeft > 352)
            {
                OptionalBootpHeader1 = new TagBootpHeader1();
                OptionalBootpHeader1.Decode(frame, cursor, context);
            }

            #endregion

            #endregion
            #region OptionalTruncated0

            #region decode IeBOOTPHeader.OptionalTruncated0.

            else
            {
                IeConsumeAllRemainingBits m_OptionalTruncated0_0 = new IeConsumeAllRemainingBits();
                m_OptionalTruncated0_0.Decode(frame, cursor, context);
                OptionalTruncated0 = m_OptionalTruncated0_0;
            }

            #endregion

            #endregion
            #region OptionalServerHostName

            #region decode IeBOOTPHeader.OptionalServerHostName.

            if (cursor.BitsLeft > 512)
            {
                List<byte> optionalServerHostName_1 = new List<byte>(64);

                for (int j1 = 0; j1 < ((int)(64)); j1++)
                {
                    optionalServerHostName_1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }

                OptionalServerHostName = new ReadOnlyCollection<byte>(optionalServerHostName_1);
            }
            else
            {
                IeConsumeAllRemainingBits m_Truncated_0_0 = new IeConsumeAllRemainingBits();
                m_Truncated_0_0.Decode(frame, cursor, context);
                OptionalTruncated1 = m_Truncated_0_0;
            }

            #endregion

            #endregion
            #region OptionalBootFileName

            #region decode IeBOOTPHeader.OptionalBootFileName.

            if (cursor.BitsLeft > 1024)
            {
                List<byte> optionalBootFileName_3 = new List<byte>(128);

                for (int j3 = 0; j3 < ((int)(128)); j3++)
                {
                    optionalBootFileName_3.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }

                OptionalBootFileName = new ReadOnlyCollection<byte>(optionalBootFileName_3);
            }
            else
            {
                IeConsumeAllRemainingBits m_Truncated_1_0 = new IeConsumeAllRemainingBits();
                m_Truncated_1_0.Decode(frame, cursor, context);
                OptionalTruncated2 = m_Truncated_1_0;
            }

            #endregion

            #endregion
            #region OptionalMagicCookie

            #region decode IeBOOTPHeader.OptionalMagicCookie.

            if (cursor.BitsLeft > 32)
            {
                OptionalMagicCookie = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
            else
            {
                IeConsumeAllRemainingBits m_Truncated_2_0 = new IeConsumeAllRemainingBits();
                m_Truncated_2_0.Decode(frame, cursor, context);
                OptionalTruncated3 = m_Truncated_2_0;
            }

            #endregion

            #endregion
            #region BOOTP_Options

            #region decode IeBOOTPHeader.BOOTP_Options.

            IeBOOTP_Options m_BOOTP_Options_10 = new IeBOOTP_Options();
            m_BOOTP_Options_10.Decode(frame, cursor, context);
            BOOTP_Options = m_BOOTP_Options_10;

            #endregion

            #endregion
            #region ShowIfMessageIsTruncated

            #region decode IeBOOTPHeader.ShowIfMessageIsTruncated.

            IeShowIfMessageIsTruncated m_ShowIfMessageIsTruncated_11 = new IeShowIfMessageIsTruncated();
            m_ShowIfMessageIsTruncated_11.Decode(frame, cursor, context);
            ShowIfMessageIsTruncated = m_ShowIfMessageIsTruncated_11;

            #endregion

            #endregion
            #endregion
        }

        /// <summary>      
        /// <para> Currently unused.</para>
        /// </summary>
        public IeBOOTPHeader()
        {
        }

        /// <summary>
        /// <para> Represents TagBootpHeader1.</para> 
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBootpHeader1
        {
            private byte m_opCode;
            private byte m_hwType;
            private byte m_hwAddrLen;
            private byte m_hopCount;
            private byte m_TransIDB1;
            private byte m_TransIDB2;
            private byte m_TransIDB3;
            private byte m_TransIDB4;
            private ushort m_noOfSec;
            private ushort m_flags;
            private byte m_ClientIPB1;
            private byte m_ClientIPB2;
            private byte m_ClientIPB3;
            private byte m_ClientIPB4;
            private byte m_YourIPB1;
            private byte m_YourIPB2;
            private byte m_YourIPB3;
            private byte m_YourIPB4;
            private byte m_serverIPB1;
            private byte m_serverIPB2;
            private byte m_serverIPB3;
            private byte m_serverIPB4;
            private byte m_GwIPB1;
            private byte m_GwIPB2;
            private byte m_GwIPB3;
            private byte m_GwIPB4;
            private byte m_ClientHwAddrB1;
            private byte m_ClientHwAddrB2;
            private byte m_ClientHwAddrB3;
            private byte m_ClientHwAddrB4;
            private byte m_ClientHwAddrB5;
            private byte m_ClientHwAddrB6;
            private ulong m_clientHwAddr64;
            private ushort m_clientHwAddr16;

            /// <summary>
            /// <para> Gets OpCode.
            ///  BOOT message sent from client to server(1) or server to client(2).</para>
            /// </summary>
            public byte OpCode
            {
                get { return m_opCode; }
                internal set { m_opCode = value; }
            }

            /// <summary>
            /// <para> Gets HwType.
            ///  Protocol type 1 for Ethernet.</para>
            /// </summary>
            public byte HwType
            {
                get { return m_hwType; }
                internal set { m_hwType = value; }
            }

            /// <summary>
            /// <para> Gets HwAddrLen.
            ///  Protocol address length.</para>
            /// </summary>
            public byte HwAddrLen
            {
                get { return m_hwAddrLen; }
                internal set { m_hwAddrLen = value; }
            }

            /// <summary>
            /// <para> Gets HopCount.
            ///  Incremented for each BOOT relay agent on the path to server.</para>
            /// </summary>
            public byte HopCount
            {
                get { return m_hopCount; }
                internal set { m_hopCount = value; }
            }

            /// <summary>
            /// <para> Gets TransIDB1.
            ///  Transaction ID between client and server.</para>
            /// </summary>
            public byte TransIDB1
            {
                get { return m_TransIDB1; }
                internal set { m_TransIDB1 = value; }
            }

            /// <summary>
            /// <para> Gets TransIDB2.
            ///  Transaction ID between client and server.</para>
            /// </summary>
            public byte TransIDB2
            {
                get { return m_TransIDB2; }
                internal set { m_TransIDB2 = value; }
            }

            /// <summary>
            /// <para> Gets TransIDB3.
            ///  Transaction ID between client and server.</para>
            /// </summary>
            public byte TransIDB3
            {
                get { return m_TransIDB3; }
                internal set { m_TransIDB3 = value; }
            }

            /// <summary>
            /// <para> Gets TransIDB4.
            ///  Transaction ID between client and server.</para>
            /// </summary>
            public byte TransIDB4
            {
                get { return m_TransIDB4; }
                internal set { m_TransIDB4 = value; }
            }

            /// <summary>
            /// <para> Gets NoOfSec.
            ///  Number of seconds since client started address acquisition or renewal process.</para>
            /// </summary>
            public ushort NoOfSec
            {
                get { return m_noOfSec; }
                internal set { m_noOfSec = value; }
            }

            /// <summary>
            /// <para> Gets Flags.
            ///  Bootp flags, with possible values in the range 0-2^16-1.</para>
            /// </summary>
            public ushort Flags
            {
                get { return m_flags; }
                internal set { m_flags = value; }
            }

            /// <summary>
            /// <para> Gets ClientIPB1.
            ///  Byte of IP address of BOOT client.</para>
            /// </summary>
            public byte ClientIPB1
            {
                get { return m_ClientIPB1; }
                internal set { m_ClientIPB1 = value; }
            }

            /// <summary>
            /// <para> Gets ClientIPB2.
            ///  Byte of IP address of BOOT client.</para>
            /// </summary>
            public byte ClientIPB2
            {
                get { return m_ClientIPB2; }
                internal set { m_ClientIPB2 = value; }
            }

            /// <summary>
            /// <para> Gets ClientIPB3.
            ///  Byte of IP address of BOOT client.</para>
            /// </summary>
            public byte ClientIPB3
            {
                get { return m_ClientIPB3; }
                internal set { m_ClientIPB3 = value; }
            }

            /// <summary>
            /// <para> Gets ClientIPB4.
            ///  Byte of IP address of BOOT client.</para>
            /// </summary>
            public byte ClientIPB4
            {
                get { return m_ClientIPB4; }
                internal set { m_ClientIPB4 = value; }
            }

            /// <summary>
            /// <para> Gets YourIPB1.
            ///  Byte of IP address that servers assinged to client.</para>
            /// </summary>
            public byte YourIPB1
            {
                get { return m_YourIPB1; }
                internal set { m_YourIPB1 = value; }
            }

            /// <summary>
            /// <para> Gets YourIPB2.
            ///  Byte of IP address that servers assinged to client.</para>
            /// </summary>
            public byte YourIPB2
            {
                get { return m_YourIPB2; }
                internal set { m_YourIPB2 = value; }
            }

            /// <summary>
            /// <para> Gets YourIPB3.
            ///  Byte of IP address that servers assinged to client.</para>
            /// </summary>
            public byte YourIPB3
            {
                get { return m_YourIPB3; }
                internal set { m_YourIPB3 = value; }
            }

            /// <summary>
            /// <para> Gets YourIPB4.
            ///  Byte of IP address that servers assinged to client.</para>
            /// </summary>
            public byte YourIPB4
            {
                get { return m_YourIPB4; }
                internal set { m_YourIPB4 = value; }
            }

            /// <summary>
            /// <para> Gets ServerIPB1.
            ///  Byte of IP address of next BOOT server (or this server if BOOTP server).</para>
            /// </summary>
            public byte ServerIPB1
            {
                get { return m_serverIPB1; }
                internal set { m_serverIPB1 = value; }
            }

            /// <summary>
            /// <para> Gets ServerIPB2.
            ///  Byte of IP address of next BOOT server (or this server if BOOTP server).</para>
            /// </summary>
            public byte ServerIPB2
            {
                get { return m_serverIPB2; }
                internal set { m_serverIPB2 = value; }
            }

            /// <summary>
            /// <para> Gets ServerIPB3.
            ///  Byte of IP address of next BOOT server (or this server if BOOTP server).</para>
            /// </summary>
            public byte ServerIPB3
            {
                get { return m_serverIPB3; }
                internal set { m_serverIPB3 = value; }
            }

            /// <summary>
            /// <para> Gets ServerIPB4.
            ///  Byte of IP address of next BOOT server (or this server if BOOTP server).</para>
            /// </summary>
            public byte ServerIPB4
            {
                get { return m_serverIPB4; }
                internal set { m_serverIPB4 = value; }
            }

            /// <summary>
            /// <para> Gets GwIPB1.
            ///  IP address of BOOT relay agent, optional; provided by the client.</para>
            /// </summary>
            public byte GwIPB1
            {
                get { return m_GwIPB1; }
                internal set { m_GwIPB1 = value; }
            }

            /// <summary>
            /// <para> Gets GwIPB2.
            ///  IP address of BOOT relay agent, optional; provided by the client.</para>
            /// </summary>
            public byte GwIPB2
            {
                get { return m_GwIPB2; }
                internal set { m_GwIPB2 = value; }
            }

            /// <summary>
            /// <para> Gets GwIPB3.
            ///  IP address of BOOT relay agent, optional; provided by the client.</para>
            /// </summary>
            public byte GwIPB3
            {
                get { return m_GwIPB3; }
                internal set { m_GwIPB3 = value; }
            }

            /// <summary>
            /// <para> Gets GwIPB4.
            ///  IP address of BOOT relay agent, optional; provided by the client.</para>
            /// </summary>
            public byte GwIPB4
            {
                get { return m_GwIPB4; }
                internal set { m_GwIPB4 = value; }
            }

            /// <summary>
            /// <para> Gets ClientHwAddrB1.
            ///  Byte of client hardware address.</para>
            /// </summary>
            public byte ClientHwAddrB1
            {
                get { return m_ClientHwAddrB1; }
                internal set { m_ClientHwAddrB1 = value; }
            }

            /// <summary>
            /// <para> Gets ClientHwAddrB2.
            ///  Byte of client hardware address.</para>
            /// </summary>
            public byte ClientHwAddrB2
            {
                get { return m_ClientHwAddrB2; }
                internal set { m_ClientHwAddrB2 = value; }
            }

            /// <summary>
            /// <para> Gets ClientHwAddrB3.
            ///  Byte of client hardware address.</para>
            /// </summary>
            public byte ClientHwAddrB3
            {
                get { return m_ClientHwAddrB3; }
                internal set { m_ClientHwAddrB3 = value; }
            }

            /// <summary>
            /// <para> Gets ClientHwAddrB4.
            ///  Byte of client hardware address.</para>
            /// </summary>
            public byte ClientHwAddrB4
            {
                get { return m_ClientHwAddrB4; }
                internal set { m_ClientHwAddrB4 = value; }
            }

            /// <summary>
            /// <para> Gets ClientHwAddrB5.
            ///  Byte of client hardware address.</para>
            /// </summary>
            public byte ClientHwAddrB5
            {
                get { return m_ClientHwAddrB5; }
                internal set { m_ClientHwAddrB5 = value; }
            }

            /// <summary>
            /// <para> Gets ClientHwAddrB6.
            ///  Byte of client hardware address.</para>
            /// </summary>
            public byte ClientHwAddrB6
            {
                get { return m_ClientHwAddrB6; }
                internal set { m_ClientHwAddrB6 = value; }
            }

            /// <summary>
            /// <para> Gets ClientHwAddr64.
            ///  64-bit value following the client hardware address bytes.</para>
            /// </summary>
            public ulong ClientHwAddr64
            {
                get { return m_clientHwAddr64; }
                internal set { m_clientHwAddr64 = value; }
            }

            /// <summary>
            /// <para> Gets ClientHwAddr16.
            ///  16-bit value ending the client hardware address field.</para>
            /// </summary>
            public ushort ClientHwAddr16
            {
                get { return m_clientHwAddr16; }
                internal set { m_clientHwAddr16 = value; }
            }

            /// <summary>      
            /// <para> Decodes an octet string into the IeBOOTPHeader.TagBootpHeader1.</para>
            /// </summary>
            /// <param name="frame"> <see cref="NORRIRA.DataModel.DataFrame" /> The frame to decode.</param>
            /// <param name="cursor"> <see cref="NORRIRA.DataModel.Cursor" /> The bit position within the frame. Incremented during decoding.</param>
            /// <param name="context">Context for the current layer.</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                #region Decode

                #region OpCode

                #region decode IeBOOTPHeader.TagBootpHeader1.OpCode.

                OpCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region HwType

                #region decode IeBOOTPHeader.TagBootpHeader1.HwType.

                HwType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region HwAddrLen

                #region decode IeBOOTPHeader.TagBootpHeader1.HwAddrLen.

                HwAddrLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region HopCount

                #region decode IeBOOTPHeader.TagBootpHeader1.HopCount.

                HopCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region TransIDB1

                #region decode IeBOOTPHeader.TagBootpHeader1.TransIDB1.

                TransIDB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region TransIDB2

                #region decode IeBOOTPHeader.TagBootpHeader1.TransIDB2.

                TransIDB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region TransIDB3

                #region decode IeBOOTPHeader.TagBootpHeader1.TransIDB3.

                TransIDB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region TransIDB4

                #region decode IeBOOTPHeader.TagBootpHeader1.TransIDB4.

                TransIDB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region NoOfSec

                #region decode IeBOOTPHeader.TagBootpHeader1.NoOfSec.

                NoOfSec = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region Flags

                #region decode IeBOOTPHeader.TagBootpHeader1.Flags.

                Flags = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientIPB1

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientIPB1.

                ClientIPB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientIPB2

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientIPB2.

                ClientIPB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientIPB3

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientIPB3.

                ClientIPB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientIPB4

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientIPB4.

                ClientIPB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region YourIPB1

                #region decode IeBOOTPHeader.TagBootpHeader1.YourIPB1.

                YourIPB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region YourIPB2

                #region decode IeBOOTPHeader.TagBootpHeader1.YourIPB2.

                YourIPB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region YourIPB3

                #region decode IeBOOTPHeader.TagBootpHeader1.YourIPB3.

                YourIPB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region YourIPB4

                #region decode IeBOOTPHeader.TagBootpHeader1.YourIPB4.

                YourIPB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ServerIPB1

                #region decode IeBOOTPHeader.TagBootpHeader1.ServerIPB1.

                ServerIPB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ServerIPB2

                #region decode IeBOOTPHeader.TagBootpHeader1.ServerIPB2.

                ServerIPB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ServerIPB3

                #region decode IeBOOTPHeader.TagBootpHeader1.ServerIPB3.

                ServerIPB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ServerIPB4

                #region decode IeBOOTPHeader.TagBootpHeader1.ServerIPB4.

                ServerIPB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region GwIPB1

                #region decode IeBOOTPHeader.TagBootpHeader1.GwIPB1.

                GwIPB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region GwIPB2

                #region decode IeBOOTPHeader.TagBootpHeader1.GwIPB2.

                GwIPB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region GwIPB3

                #region decode IeBOOTPHeader.TagBootpHeader1.GwIPB3.

                GwIPB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region GwIPB4

                #region decode IeBOOTPHeader.TagBootpHeader1.GwIPB4.

                GwIPB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientHwAddrB1

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientHwAddrB1.

                ClientHwAddrB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientHwAddrB2

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientHwAddrB2.

                ClientHwAddrB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientHwAddrB3

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientHwAddrB3.

                ClientHwAddrB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientHwAddrB4

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientHwAddrB4.

                ClientHwAddrB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientHwAddrB5

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientHwAddrB5.

                ClientHwAddrB5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientHwAddrB6

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientHwAddrB6.

                ClientHwAddrB6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientHwAddr64

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientHwAddr64.

                ClientHwAddr64 = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #region ClientHwAddr16

                #region decode IeBOOTPHeader.TagBootpHeader1.ClientHwAddr16.

                ClientHwAddr16 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

                #endregion

                #endregion
                #endregion
            }
        }

    }
}
