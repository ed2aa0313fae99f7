using System;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// 定数値
    /// </summary>
    [CLSCompliant(false)]
    public sealed class GarterioConstants
    {
        #region DataModeRrcMsgType
        /// <summary>MIBのビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE1 = 0x00000001;
        /// <summary>SIB1のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE2 = 0x00000002;
        /// <summary>SIB2のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE3 = 0x00000004;
        /// <summary>SIB3のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE4 = 0x00000008;
        /// <summary>SIB4のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE5 = 0x00000010;
        /// <summary>SIB5のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE6 = 0x00000020;
        /// <summary>SIB6のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE7 = 0x00000040;
        /// <summary>SIB11のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE11 = 0x00000400;
        /// <summary>SIB12のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE12 = 0x00000800;
        /// <summary>SIB13のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE13 = 0x00001000;
        /// <summary>SIB13v9a0のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE131 = 0x00002000;
        /// <summary>SIB13v1020のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE132 = 0x00004000;
        /// <summary>SIB13v1130のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE133 = 0x00008000;
        /// <summary>SIB13v1140のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE134 = 0x00010000;
        /// <summary>SIB14のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE14 = 0x00020000;
        /// <summary>SIB15のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE15 = 0x00040000;
        /// <summary>SIB15v890のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE151 = 0x00080000;
        /// <summary>SIB15v920のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE152 = 0x00100000;
        /// <summary>SIB15v1020のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE153 = 0x00200000;
        /// <summary>SIB16のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE16 = 0x00400000;
        /// <summary>SIB16v1130のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE17 = 0x00800000;
        /// <summary>SIB16v9a0のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE154 = 0x01000000;
        /// <summary>SIB17のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE18 = 0x02000000;
        /// <summary>SIB16v920のビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE155 = 0x10000000;
        /// <summary>SIB5bisのビットマスク</summary>
        public const UInt32 DATAMODERRCMSGTYPE5BIS = 0x20000000;
        #endregion

        #region DataModeBcchMsgType
        /// <summary>SIB1のビットマスク</summary>
        public const UInt16 DATAMODEBCCHMSGTYPE1 = 1;
        /// <summary>SIB2のビットマスク</summary>
        public const UInt16 DATAMODEBCCHMSGTYPE2 = 2;
        /// <summary>SIB2bisのビットマスク</summary>
        public const UInt16 DATAMODEBCCHMSGTYPE2BIS = 4;
        /// <summary>SIB2terのビットマスク</summary>
        public const UInt16 DATAMODEBCCHMSGTYPE2TER = 8;
        /// <summary>SIB2quaのビットマスク</summary>
        public const UInt16 DATAMODEBCCHMSGTYPE2QUA = 16;
        /// <summary>SIB3のビットマスク</summary>
        public const UInt16 DATAMODEBCCHMSGTYPE3 = 32;

        /// <summary>SIB4のビットマスク</summary>
        public const UInt16 DATAMODEBCCHMSGTYPE4 = 64;

        /// <summary>SIB13のビットマスク</summary>
        public const UInt16 DATAMODEBCCHMSGTYPE13 = 1024;

        /// <summary>SIB9のビットマスク</summary>
        public const UInt16 DATAMODEBCCHMSGTYPE9 = 512;

        #endregion

        #region AlgConstBCCHMsgType
        /// <summary>SIB1のアルゴリズム定数</summary>
        public const UInt16 ALGCONSTBCCHMSGTYPE1 = 25;
        /// <summary>SIB2のアルゴリズム定数</summary>
        public const UInt16 ALGCONSTBCCHMSGTYPE2 = 26;
        /// <summary>SIB2bisのアルゴリズム定数</summary>
        public const UInt16 ALGCONSTBCCHMSGTYPE2BIS = 2;
        /// <summary>SIB2terのアルゴリズム定数</summary>
        public const UInt16 ALGCONSTBCCHMSGTYPE2TER = 3;
        /// <summary>SIB2quaのアルゴリズム定数</summary>
        public const UInt16 ALGCONSTBCCHMSGTYPE2QUA = 7;
        /// <summary>SIB3のアルゴリズム定数</summary>
        public const UInt16 ALGCONSTBCCHMSGTYPE3 = 27;
        /// <summary>SIB4のアルゴリズム定数</summary>
        public const UInt16 ALGCONSTBCCHMSGTYPE4 = 28;
        /// <summary>SIB9のアルゴリズム定数</summary>
        public const UInt16 ALGCONSTBCCHMSGTYPE9 = 4;
        /// <summary>SIB13のアルゴリズム定数</summary>
        public const UInt16 ALGCONSTBCCHMSGTYPE13 = 0;
        #endregion

        #region DataModeBcchDlSchMsgType
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE1 = 1;
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE2 = 2;
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE3 = 4;
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE4 = 8;
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE5 = 16;
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE6 = 32;
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE7 = 64;
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE8 = 128;
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE9 = 256;
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE10 = 512;
        /// <summary>未使用</summary>
        public const UInt16 DATAMODEBCCHDLSCHMSGTYPE11 = 1024;
        /// <summary>未使用</summary>
        public const int BCCHDATALENGTH = 24;

        #endregion

        /// <summary>Eagle製品のアセンブリ名WCDMADLL</summary>
        internal const string EAGLESCANNERDLLNAME = "EagleScanner.dll";
    }
}
