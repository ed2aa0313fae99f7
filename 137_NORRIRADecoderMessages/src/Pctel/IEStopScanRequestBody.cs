using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeStopScanRequestBody
    {
        #region Fields


        private IeAsn1DerLength this_IeLength;
        private IeAsn1DerTag this_IeTag;
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE this_OptionalAll;
        private IeAsn1DerLength this_OptionalIeLength;
        private ReadOnlyCollection<ScanListElement> this_OptionalScanList;


        #endregion
        #region Properties


        public IeAsn1DerLength IeLength
        {
            get
            {
                return this_IeLength;
            }
            internal set
            {
                this_IeLength = value;
            }
        }

        public IeAsn1DerTag IeTag
        {
            get
            {
                return this_IeTag;
            }
            internal set
            {
                this_IeTag = value;
            }
        }

        /// <summary>
        /// A test case may send the message with only the tag value of A0
        /// (i.e., an empty sequence). 
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalAll
        {
            get
            {
                return this_OptionalAll;
            }
            internal set
            {
                this_OptionalAll = value;
            }
        }

        public IeAsn1DerLength OptionalIeLength
        {
            get
            {
                return this_OptionalIeLength;
            }
            internal set
            {
                this_OptionalIeLength = value;
            }
        }

        public ReadOnlyCollection<ScanListElement> OptionalScanList
        {
            get
            {
                return this_OptionalScanList;
            }
            internal set
            {
                this_OptionalScanList = value;
            }
        }


        #endregion
        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeLength = new IeAsn1DerLength();
            this.IeLength.Decode(frame, cursor, context);
            IeAsn1DerTag ieTag = new IeAsn1DerTag();
            ieTag.Decode(frame, cursor, context);
            this.IeTag = ieTag;
            ushort tagNumber = this.IeTag.Value;
            switch (tagNumber)
            {
                case 0:
                    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE optionalAll = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    optionalAll.Decode(frame, cursor, context);
                    this.OptionalAll = optionalAll;
                    return;
                case 16:
                    IeAsn1DerLength optionalIeLength = new IeAsn1DerLength();
                    optionalIeLength.Decode(frame, cursor, context);
                    this.OptionalIeLength = optionalIeLength;
                    cursor.PushBitLimit((int)(this.OptionalIeLength.Value * 8));
                    
                    try
                    {
                        List<ScanListElement> elements = new List<ScanListElement>();
                        while (cursor.BitsLeft > 0)
                        {
                            ScanListElement element = new ScanListElement();
                            element.Decode(frame, cursor, context);
                            elements.Add(element);
                        }
                        this.OptionalScanList = new ReadOnlyCollection<ScanListElement>(elements);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                    return;
                default:
                    return;
            }
        }


        #endregion
        #region Constructors

        public IeStopScanRequestBody()
        {
        }


        #endregion

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ScanListElement
        {
            #region Fields


            private IeAsn1DerTag this_Tag;
            private IeScanListIndex this_Value;


            #endregion
            #region Properties


            public IeAsn1DerTag Tag
            {
                get
                {
                    return this_Tag;
                }
                internal set
                {
                    this_Tag = value;
                }
            }

            public IeScanListIndex Value
            {
                get
                {
                    return this_Value;
                }
                internal set
                {
                    this_Value = value;
                }
            }


            #endregion
            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                this.Tag = tag;
                IeScanListIndex value = new IeScanListIndex();
                value.Decode(frame, cursor, context);
                this.Value = value;
            }


            #endregion
            #region Constructors

            public ScanListElement()
            {
            }


            #endregion
        }
    }
}
