using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable( )]
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    public class IeConfigReportTmUl
    {
        #region IeiLength 8 L
        /// <summary>
        /// See [S3].
        /// <para><b>Min value = 0</b></para>
        /// <para><b>Max value = 255</b></para>
        /// </summary>
        private byte _IeiLength;
        
        public byte IeiLength
        {
            get { return _IeiLength; }
            internal set { _IeiLength = value; }
        }
        #endregion

        #region 
        private TagCONTAINSDATA _OptionalCONTAINSDATA = default(TagCONTAINSDATA);
        
        public TagCONTAINSDATA OptionalCONTAINSDATA
        {
            get { return _OptionalCONTAINSDATA; }
            internal set { _OptionalCONTAINSDATA = value; }
        }
        #endregion


        /// <summary>
        /// Decodes IeConfigReportTmUl
        /// </summary>
        /// <remarks>
        /// <para>Decoding 'IeConfigReportTmUl'/> 
        /// from diagnostics: '<cref>IeiLength</cref>'
        /// </para>
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IeiLength > 0)
            {
                TagCONTAINSDATA OptionalCONTAINSDATAAux = new TagCONTAINSDATA();
                OptionalCONTAINSDATAAux.Decode(frame, cursor, context);
                OptionalCONTAINSDATA = OptionalCONTAINSDATAAux;
            }
        }

        #region -------------------------
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINSDATA
        {
            #region RBId 8 B
            /// <summary>
            /// See [S4].
            /// <para><b>Min value = 0</b></para>
            /// <para><b>Max value = 255</b></para>
            /// </summary>
            private byte _RBId;
            
            public byte RBId
            {
                get { return _RBId; }
                internal set { _RBId = value; }
            }
            #endregion

            #region TimerDiscard 8 B
            /// <summary>
            /// See [S5].
            /// <para><b>Min value = 0</b></para>
            /// <para><b>Max value = 255</b></para>
            /// </summary>
            private byte _TimerDiscard;
            
            public byte TimerDiscard
            {
                get { return _TimerDiscard; }
                internal set { _TimerDiscard = value; }
            }
            #endregion

            #region SegmentationInd 8 B
            /// <summary>
            /// See [S6].
            /// <para><b>Min value = 0</b></para>
            /// <para><b>Max value = 255</b></para>
            /// </summary>
            private byte _SegmentationInd;
            
            public byte SegmentationInd
            {
                get { return _SegmentationInd; }
                internal set { _SegmentationInd = value; }
            }
            #endregion


            /// <summary>
            /// Decodes TagCONTAINSDATA
            /// </summary>
            /// <remarks>
            /// <para>Decoding 'TagCONTAINSDATA'/> 
            /// from diagnostics: '<cref>RBId</cref>'
            /// </para>
            /// </remarks>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RBId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TimerDiscard = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SegmentationInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        #endregion
    }
}
