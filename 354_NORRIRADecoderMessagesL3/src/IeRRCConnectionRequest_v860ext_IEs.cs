using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeRRCConnectionRequest_v860ext_IEs Information Element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionRequest_v860ext_IEs
    {
        /// <summary>
        /// property BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

        /// <summary>
        /// property OptionalsupportOfCommonEDCH
        /// </summary>
        public IeDummyIE OptionalsupportOfCommonEDCH { get; internal set;}

        /// <summary>
        /// property OptionalmultiCellSupport
        /// </summary>
        public IeDummyIE OptionalmultiCellSupport { get; internal set;}

        /// <summary>
        /// property Optionalpre_redirectionInfo
        /// </summary>
        public IePre_RedirectionInfo Optionalpre_redirectionInfo { get; internal set;}

        /// <summary>
        /// property OptionalsupportOfMACiis
        /// </summary>
        public IeDummyIE OptionalsupportOfMACiis { get; internal set;}

        /// <summary>
        /// property OptionalsupportOfSPSOperation
        /// </summary>
        public IeDummyIE OptionalsupportOfSPSOperation { get; internal set;}

        /// <summary>
        /// Decode IeRRCConnectionRequest_v860ext_IEs information element.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE optionalsupportOfCommonEDCH = new IeDummyIE();
                optionalsupportOfCommonEDCH.Decode(frame, cursor, context);
                this.OptionalsupportOfCommonEDCH = optionalsupportOfCommonEDCH;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE optionalmultiCellSupport = new IeDummyIE();
                optionalmultiCellSupport.Decode(frame, cursor, context);
                this.OptionalmultiCellSupport = optionalmultiCellSupport;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IePre_RedirectionInfo optionalpre_redirectionInfo = new IePre_RedirectionInfo();
                optionalpre_redirectionInfo.Decode(frame, cursor, context);
                this.Optionalpre_redirectionInfo = optionalpre_redirectionInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDummyIE optionalsupportOfMACiis = new IeDummyIE();
                optionalsupportOfMACiis.Decode(frame, cursor, context);
                this.OptionalsupportOfMACiis = optionalsupportOfMACiis;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeDummyIE optionalsupportOfSPSOperation = new IeDummyIE();
                optionalsupportOfSPSOperation.Decode(frame, cursor, context);
                this.OptionalsupportOfSPSOperation = optionalsupportOfSPSOperation;
            }
        }
    }
}
