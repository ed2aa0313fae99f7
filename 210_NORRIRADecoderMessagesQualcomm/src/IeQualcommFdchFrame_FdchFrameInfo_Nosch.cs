#region using directives

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// IeQualcommFdchFrame_FdchFrameInfo_NoSCH
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class IeQualcommFdchFrame_FdchFrameInfo_NoSCH
    {
        #region Members
        private TagFCH _fch;
        private TagDCCH _dcch;
        private ReadOnlyCollection<byte> _sccH_CATEGORIES;
        /// <summary>
        /// OptionalFCH
        /// </summary>
        public TagFCH OptionalFCH
        {
            get { return _fch; }
            internal set { _fch = value; }
        }

        /// <summary>
        /// OptionalDCCH_Tag_Property
        /// </summary>
        public TagDCCH OptionalDCCH
        {
            get { return _dcch; }
            internal set { _dcch = value; }
        }

        /// <summary>
        /// OptionalSCCH_CATEGORIES_Property_ReadOnlyCollection
        /// </summary>
        public ReadOnlyCollection<byte> OptionalSCCH_CATEGORIES
        {
            get { return _sccH_CATEGORIES; }
            internal set { _sccH_CATEGORIES = value; }
        }
        #endregion

        /// <summary>
        /// FCH_CATEGORY
        /// </summary>
        #region Decode
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        
        public class TagFCH
        {
            private byte _fcH_CATEGORY;
            /// <summary>
            /// FCH_CATEGORY
            /// </summary>
            public byte FCH_CATEGORY
            {
                get { return _fcH_CATEGORY; }
                internal set { _fcH_CATEGORY = value; }
            }

            /// <summary>
            /// Decode
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FCH_CATEGORY = frame.Data.ToByteBigEndian(cursor);
            }
        }

    
        /// <summary>
        /// DCCH_CATEGORY
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDCCH
        {
            private byte _dcch_category;
            /// <summary>
            /// DCCH_CATEGORY
            /// </summary>
            public byte DCCH_CATEGORY
            {
                get { return _dcch_category; }
                internal set { _dcch_category = value; }
            }

            /// <summary>
            /// Decode
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.DCCH_CATEGORY = frame.Data.ToByteBigEndian(cursor);
            }
        }

        #endregion

        /// <summary>
        /// Decode
        /// </summary>
        #region Decode
        /// <summary>
        /// Decode
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumScch, byte DCCH, byte FCH)
        {
            if (FCH == 1)
            {
                TagFCH fCH = new TagFCH();
                fCH.Decode(frame, cursor, context);
                this.OptionalFCH = fCH;
            }

            if (DCCH == 1)
            {
                TagDCCH dCCH = new TagDCCH();
                dCCH.Decode(frame, cursor, context);
                this.OptionalDCCH = dCCH;
            }

            if (NumScch > 0)
            {
                List<byte> sccH_CATEGORIES = new List<byte>(NumScch > 8 ? 8 : NumScch);
                for (int i = 0; i < 8; i++)
                {
                    if (i < NumScch)
                        sccH_CATEGORIES.Add(frame.Data.ToByteBigEndian(cursor));
                }
                this.OptionalSCCH_CATEGORIES = sccH_CATEGORIES.AsReadOnly();
            }
        }
        #endregion
    }
}
