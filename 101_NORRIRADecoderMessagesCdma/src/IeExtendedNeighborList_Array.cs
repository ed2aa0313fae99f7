namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;

    ///<summary>
    ///Type: <c>Array</c><para />
    ///Aliases: <c>ExtendedNeighborList_Array</c><para />
    ///Since: <c>v6</c><para />
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeExtendedNeighborList_Array
    {
        private ReadOnlyCollection<ContentsElement> m_contents;
        ///<unit>bit</unit>
        public ReadOnlyCollection<ContentsElement> Contents
        {
            get { if (m_contents == null) { m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>()); } return m_contents; }
            internal set { m_contents = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            int decodedCount = 0;

            List<ContentsElement> contents = new List<ContentsElement>(1024);
            while (decodedCount < 1024)
            {
                if (cursor.BitsLeft < (4 + 11))
                    break;
                int positionBefore = cursor.BitPosition;
                try
                {
                    ContentsElement element = new ContentsElement();
                    element.Decode(frame, cursor, context);
                    contents.Add(element);
                }
                catch (InvalidOperationException)
                {
                    cursor.BitPosition = positionBefore;
                    break;
                }
                decodedCount++;
            }
            this.Contents = new ReadOnlyCollection<ContentsElement>(contents);
        }


        /// <summary>
        /// Internal type definition.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class ContentsElement
        {
            private byte mNGHBR_CONFIG;
            private UInt16 mNGHBR_PN;
            private byte mSEARCH_PRIORITY;
            private byte mFREQ_INCL;
            private TagINCL_NGHBR_DATA optional_field_INCL_NGHBR_DATA;
            ///<unit>bit</unit>
            public byte NGHBR_CONFIG
            {
                get { return mNGHBR_CONFIG; }
                internal set { mNGHBR_CONFIG = value; }
            }
            ///<unit>bit</unit>
            public UInt16 NGHBR_PN
            {
                get { return mNGHBR_PN; }
                internal set { mNGHBR_PN = value; }
            }
            ///<unit>bit</unit>
            public byte SEARCH_PRIORITY
            {
                get { return mSEARCH_PRIORITY; }
                internal set { mSEARCH_PRIORITY = value; }
            }
            ///<unit>bit</unit>
            public byte FREQ_INCL
            {
                get { return mFREQ_INCL; }
                internal set { mFREQ_INCL = value; }
            }
            ///<unit>bit</unit>
            public TagINCL_NGHBR_DATA OptionalINCL_NGHBR_DATA
            {
                get { return optional_field_INCL_NGHBR_DATA; }
                internal set { optional_field_INCL_NGHBR_DATA = value; }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NGHBR_CONFIG = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                NGHBR_PN = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                SEARCH_PRIORITY = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                FREQ_INCL = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if ((System.Int32)FREQ_INCL == 0x01)
                {
                    TagINCL_NGHBR_DATA _optional_field_INCL_NGHBR_DATA = new TagINCL_NGHBR_DATA();
                    _optional_field_INCL_NGHBR_DATA.Decode(frame, cursor, context);
                    OptionalINCL_NGHBR_DATA = _optional_field_INCL_NGHBR_DATA;
                }
            }


            /// <summary>
            /// Ranged Tag
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagINCL_NGHBR_DATA
            {
                private byte mNGHBR_BAND;
                private UInt16 mNGHBR_FREQ;
                ///<unit>bit</unit>
                public byte NGHBR_BAND
                {
                    get { return mNGHBR_BAND; }
                    internal set { mNGHBR_BAND = value; }
                }
                ///<unit>bit</unit>
                public UInt16 NGHBR_FREQ
                {
                    get { return mNGHBR_FREQ; }
                    internal set { mNGHBR_FREQ = value; }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    NGHBR_BAND = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    NGHBR_FREQ = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                }
            }
        }
    }
}
