namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_UTC_Model
    {
        
        /// <summary>
        /// ChoiceEllipsis field of GNSS-UTC-Model type.
        /// </summary>
        private byte choiceEllipsisValue;
        
        /// <summary>
        /// OptionalNormalScope field of GNSS-UTC-Model type.
        /// </summary>
        private TagNormalScope optionalNormalScope;
        
        /// <summary>
        /// OptionalExtendedScope field of GNSS-UTC-Model type.
        /// </summary>
        private TagExtendedScope optionalExtendedScope;
        
        /// <summary>
        /// Gets or sets the value of ChoiceEllipsis field.
        /// </summary>
        public byte choiceEllipsis
        {
            get
            {
                return this.choiceEllipsisValue;
            }
            internal set
            {
                this.choiceEllipsisValue = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalNormalScope field.
        /// </summary>
        public TagNormalScope OptionalNormalScope
        {
            get
            {
                return this.optionalNormalScope;
            }
            internal set
            {
                this.optionalNormalScope = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalExtendedScope field.
        /// </summary>
        public TagExtendedScope OptionalExtendedScope
        {
            get
            {
                return this.optionalExtendedScope;
            }
            internal set
            {
                this.optionalExtendedScope = value;
            }
        }
        
        /// <summary>
        /// Method to decode a GNSS-UTC-Model sequence.
        /// </summary>
        /// <param name="frame">
        /// Frame that contains the coded GNSS-UTC-Model.
        /// </param>
        /// <param name="cursor">
        /// Cursor at which to start decoding.
        /// </param>
        /// <param name="context">
        /// Context specific to the procedure calling this decoder.
        /// </param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.choiceEllipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((this.choiceEllipsis == 0))
            {
                TagNormalScope optionalNormalScope = new TagNormalScope();
                optionalNormalScope.Decode(frame, cursor, context);
                this.OptionalNormalScope = optionalNormalScope;
            }
            else
            {
                TagExtendedScope optionalExtendedScope = new TagExtendedScope();
                optionalExtendedScope.Decode(frame, cursor, context);
                this.OptionalExtendedScope = optionalExtendedScope;
            }
        }
        
        /// <summary>
        /// Encapsulates choice tag. Has value as defined in binary.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNormalScope
        {
            
            /// <summary>
            /// choice_2 field of Tag-NormalScope type.
            /// </summary>
            private byte choice2;
            
            /// <summary>
            /// OptionalutcModel1 field of Tag-NormalScope type. Present in binary if _choice_2 is equal to 0.
            /// </summary>
            private IeUTC_ModelSet1 optionalutcModel1;
            
            /// <summary>
            /// OptionalutcModel2 field of Tag-NormalScope type. Present in binary if _choice_2 is equal to 1.
            /// </summary>
            private IeUTC_ModelSet2 optionalutcModel2;
            
            /// <summary>
            /// OptionalutcModel3 field of Tag-NormalScope type. Present in binary if _choice_2 is equal to 2.
            /// </summary>
            private IeUTC_ModelSet3 optionalutcModel3;
            
            /// <summary>
            /// OptionalutcModel4 field of Tag-NormalScope type. Present in binary if _choice_2 is equal to 3.
            /// </summary>
            private IeUTC_ModelSet4 optionalutcModel4;
            
            /// <summary>
            /// Gets or sets the value of _choice_2 field.
            /// </summary>
            public byte _choice_2
            {
                get
                {
                    return this.choice2;
                }
                internal set
                {
                    this.choice2 = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of OptionalutcModel1 field.
            /// </summary>
            public IeUTC_ModelSet1 OptionalutcModel1
            {
                get
                {
                    return this.optionalutcModel1;
                }
                internal set
                {
                    this.optionalutcModel1 = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of OptionalutcModel2 field.
            /// </summary>
            public IeUTC_ModelSet2 OptionalutcModel2
            {
                get
                {
                    return this.optionalutcModel2;
                }
                internal set
                {
                    this.optionalutcModel2 = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of OptionalutcModel3 field.
            /// </summary>
            public IeUTC_ModelSet3 OptionalutcModel3
            {
                get
                {
                    return this.optionalutcModel3;
                }
                internal set
                {
                    this.optionalutcModel3 = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of OptionalutcModel4 field.
            /// </summary>
            public IeUTC_ModelSet4 OptionalutcModel4
            {
                get
                {
                    return this.optionalutcModel4;
                }
                internal set
                {
                    this.optionalutcModel4 = value;
                }
            }
            
            /// <summary>
            /// Method to decode a Tag-NormalScope sequence.
            /// </summary>
            /// <param name="frame">
            /// Frame that contains the coded Tag-NormalScope.
            /// </param>
            /// <param name="cursor">
            /// Cursor at which to start decoding.
            /// </param>
            /// <param name="context">
            /// Context specific to the procedure calling this decoder.
            /// </param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                switch (this._choice_2)
                {
                    case 0:
                        IeUTC_ModelSet1 optionalutcModel1 = new IeUTC_ModelSet1();
                        optionalutcModel1.Decode(frame, cursor, context);
                        this.OptionalutcModel1 = optionalutcModel1;
                        break;
                    case 1:
                        IeUTC_ModelSet2 optionalutcModel2 = new IeUTC_ModelSet2();
                        optionalutcModel2.Decode(frame, cursor, context);
                        this.OptionalutcModel2 = optionalutcModel2;
                        break;
                    case 2:
                        IeUTC_ModelSet3 optionalutcModel3 = new IeUTC_ModelSet3();
                        optionalutcModel3.Decode(frame, cursor, context);
                        this.OptionalutcModel3 = optionalutcModel3;
                        break;
                    case 3:
                        IeUTC_ModelSet4 optionalutcModel4 = new IeUTC_ModelSet4();
                        optionalutcModel4.Decode(frame, cursor, context);
                        this.OptionalutcModel4 = optionalutcModel4;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Encapsulates choice tag. Has value as defined in binary.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtendedScope
        {
            
            /// <summary>
            /// choice_3 field of Tag-ExtendedScope type.
            /// </summary>
            private byte choice3;
            
            /// <summary>
            /// NumberOfExtendedBytes field of Tag-ExtendedScope type.
            /// </summary>
            private IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytes;
            
            /// <summary>
            /// Gets or sets the value of _choice_3 field.
            /// </summary>
            public byte _choice_3
            {
                get
                {
                    return this.choice3;
                }
                internal set
                {
                    this.choice3 = value;
                }
            }
            
            /// <summary>
            /// Gets or sets the value of NumberOfExtendedBytes field.
            /// </summary>
            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
            {
                get
                {
                    return this.numberOfExtendedBytes;
                }
                internal set
                {
                    this.numberOfExtendedBytes = value;
                }
            }
            
            /// <summary>
            /// Method to decode a Tag-ExtendedScope sequence.
            /// </summary>
            /// <param name="frame">
            /// Frame that contains the coded Tag-ExtendedScope.
            /// </param>
            /// <param name="cursor">
            /// Cursor at which to start decoding.
            /// </param>
            /// <param name="context">
            /// Context specific to the procedure calling this decoder.
            /// </param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this._choice_3 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
                numberOfExtendedBytes.Decode(frame, cursor, context);
                this.NumberOfExtendedBytes = numberOfExtendedBytes;
                cursor.PushBitLimit((8 * this.NumberOfExtendedBytes.value));
                try
                {
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}
