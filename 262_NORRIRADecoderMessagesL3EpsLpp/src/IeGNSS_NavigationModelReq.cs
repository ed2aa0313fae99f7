namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    #endregion


    /// <summary>
    /// Information Element - GNSS-NavigationModelReq
    /// Version hash - "daqdR5qxf/a5Xj8eUPx74g=="
    /// </summary>    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGNSS_NavigationModelReq
    {
        /// <summary>Field</summary>
        private byte choiceEllipsisField;
        /// <summary>Field</summary>
        private IeGNSS_NavigationModelReq.TagNormalScope optionalNormalScopeField;
        /// <summary>Field</summary>
        private IeGNSS_NavigationModelReq.TagExtendedScope optionalExtendedScopeField;

        /// <summary>Element</summary>
        public byte choiceEllipsis
        {
            get { return this.choiceEllipsisField; }
            internal set { this.choiceEllipsisField = value; }
        }

        /// <summary>Element</summary>
        public IeGNSS_NavigationModelReq.TagNormalScope OptionalNormalScope
        {
            get { return this.optionalNormalScopeField; }
            internal set { this.optionalNormalScopeField = value; }
        }

        /// <summary>Element</summary>
        public IeGNSS_NavigationModelReq.TagExtendedScope OptionalExtendedScope
        {
            get { return this.optionalExtendedScopeField; }
            internal set { this.optionalExtendedScopeField = value; }
        }

        /// <summary>Decodes from frame</summary>
        /// <param name="frame">Source frame containing the encoded packet</param>
        /// <param name="cursor">The current bit offset while decoding the frame</param>
        /// <param name="context">Contextual data used during the decoding</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.choiceEllipsis == 0)
            {
                IeGNSS_NavigationModelReq.TagNormalScope optionalNormalScope = new IeGNSS_NavigationModelReq.TagNormalScope();
                optionalNormalScope.Decode(frame, cursor, context);
                this.OptionalNormalScope = optionalNormalScope;
            }
            else
            {
                IeGNSS_NavigationModelReq.TagExtendedScope optionalExtendedScope = new IeGNSS_NavigationModelReq.TagExtendedScope();
                optionalExtendedScope.Decode(frame, cursor, context);
                this.OptionalExtendedScope = optionalExtendedScope;
            }
        }

        /// <summary>
        /// Initializes a new instance Class IeGNSS_NavigationModelReq.
        /// </summary>
        public IeGNSS_NavigationModelReq()
        {
        }

        /// <summary>
        /// Tag NormalScope - 
        /// Version hash - "En1TlN8o6dgBCuJ0LbJj9g=="
        /// </summary>    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagNormalScope
        {
            /// <summary>Field</summary>
            private byte _choice_2Field;
            /// <summary>Field</summary>
            private IeStoredNavListInfo optionalstoredNavListField;
            /// <summary>Field</summary>
            private IeReqNavListInfo optionalreqNavListField;

            /// <summary>Element</summary>
            public byte _choice_2
            {
                get { return this._choice_2Field; }
                internal set { this._choice_2Field = value; }
            }

            /// <summary>Element</summary>
            public IeStoredNavListInfo OptionalstoredNavList
            {
                get { return this.optionalstoredNavListField; }
                internal set { this.optionalstoredNavListField = value; }
            }

            /// <summary>Element</summary>
            public IeReqNavListInfo OptionalreqNavList
            {
                get { return this.optionalreqNavListField; }
                internal set { this.optionalreqNavListField = value; }
            }

            /// <summary>Decodes from frame</summary>
            /// <param name="frame">Source frame containing the encoded packet</param>
            /// <param name="cursor">The current bit offset while decoding the frame</param>
            /// <param name="context">Contextual data used during the decoding</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_2)
                {
                    case 0:
                        IeStoredNavListInfo optionalstoredNavList = new IeStoredNavListInfo();
                        optionalstoredNavList.Decode(frame, cursor, context);
                        this.OptionalstoredNavList = optionalstoredNavList;
                        break;
                    case 1:
                        IeReqNavListInfo optionalreqNavList = new IeReqNavListInfo();
                        optionalreqNavList.Decode(frame, cursor, context);
                        this.OptionalreqNavList = optionalreqNavList;
                        break;
                }
            }

            /// <summary>
            /// Initializes a new instance Class TagNormalScope.
            /// </summary>
            public TagNormalScope()
            {
            }
        }

        /// <summary>
        /// Tag ExtendedScope - 
        /// Version hash - "l1SQaRK15CP+sFmAswNEyQ=="
        /// </summary>    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagExtendedScope
        {
            /// <summary>Field</summary>
            private byte _choice_3Field;
            /// <summary>Field</summary>
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytesField;

            /// <summary>Element</summary>
            public byte _choice_3
            {
                get
                {
                    return this._choice_3Field;
                }
                internal set
                {
                    this._choice_3Field = value;
                }
            }

            /// <summary>Element</summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
            {
                get { return this.numberOfExtendedBytesField; }
                internal set { this.numberOfExtendedBytesField = value; }
            }

            /// <summary>Decodes from frame</summary>
            /// <param name="frame">Source frame containing the encoded packet</param>
            /// <param name="cursor">The current bit offset while decoding the frame</param>
            /// <param name="context">Contextual data used during the decoding</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
                numberOfExtendedBytes.Decode(frame, cursor, context);
                this.NumberOfExtendedBytes = numberOfExtendedBytes;
                cursor.PushBitLimit(8 * this.NumberOfExtendedBytes.value);
                try
                {
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }

            /// <summary>
            /// Initializes a new instance Class TagExtendedScope.
            /// </summary>
            public TagExtendedScope()
            {
            }
        }
    }
}
