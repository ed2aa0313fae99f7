namespace NORRIRA.Decoder.Messages.L3EpsLpp {
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    #endregion // Using Directives

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCellGlobalIdEUTRA_AndUTRA {
        
		#region Fields
        
        private byte m_ellipsis;
        
		public ReadOnlyCollection<byte> _sequence_1 {
            get {
                if ((this.m__sequence_1 == null)) {
                    this.m__sequence_1 = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        private ReadOnlyCollection<byte> m__sequence_1;
        
        private ReadOnlyCollection<byte> m__sequence_2;

        public byte ellipsis
        {
            get {
                return this.m_ellipsis;
            }
            internal set
            {
                this.m_ellipsis = value;
            }
        }
        
		public byte _sequence_2_size
        {
            get {
                return this.m__sequence_2_size;
            }
            internal set
            {
                this.m__sequence_2_size = value;
            }
        }
        
		public ReadOnlyCollection<byte> _sequence_2
        {
            get
            {
                if ((this.m__sequence_2 == null))
                {
                    this.m__sequence_2 = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__sequence_2;
            }
            internal set
            {
                this.m__sequence_2 = value;
            }
        }

        private byte m__sequence_2_size;
        
        private byte m__choice_2;
        
		public Tageutra Optionaleutra {
            get {
                return this.m_Optionaleutra;
            }
            internal set
            {
                this.m_Optionaleutra = value;
            }
        }
        
        private Tageutra m_Optionaleutra;
        
		public Tagutra Optionalutra {
            get {
                return this.m_Optionalutra;
            }
            internal set
            {
                this.m_Optionalutra = value;
            }
        }
        
        private Tagutra m_Optionalutra;
        
		public TagExtension OptionalExtension {
            get {
                return this.m_OptionalExtension;
            }
            internal set
            {
                this.m_OptionalExtension = value;
            }
        }
        
        private TagExtension m_OptionalExtension;

        public byte _choice_2
        {
            get
            {
                return this.m__choice_2;
            }
            internal set
            {
                this.m__choice_2 = value;
            }
        }

		#endregion // Fields

		#region Methods
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            List<byte> member_sequence_1 = new List<byte>(3);
            for (int index = 0; (index < 3); index = (index + 1))
            {
                member_sequence_1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            }
            this._sequence_1 = new ReadOnlyCollection<byte>(member_sequence_1);
            this._sequence_2_size = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 2));
            int sz_sequence_2 = ((this._sequence_2_size <= 3) ? (int)this._sequence_2_size : 3);
            List<byte> member_sequence_2 = new List<byte>(sz_sequence_2);
            for (int index = 0; (index < sz_sequence_2); index = (index + 1))
            {
                member_sequence_2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            }
            this._sequence_2 = new ReadOnlyCollection<byte>(member_sequence_2);
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch ((int)this._choice_2)
            {
                case 0:
                    {
                        Tageutra optionaleutra = new Tageutra();
                        optionaleutra.Decode(frame, cursor, context);
                        this.Optionaleutra = optionaleutra;
                        break;
                    }
                case 1:
                    {
                        Tagutra optionalutra = new Tagutra();
                        optionalutra.Decode(frame, cursor, context);
                        this.Optionalutra = optionalutra;
                        break;
                    }
            }
            if ((this.ellipsis == 1))
            {
                TagExtension optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }
        
		#endregion // Methods

        #region Constructors

        /// <summary> This method initializes instance of 
        /// "IeCellGlobalIdEUTRA-AndUTRA" class.
        /// </summary>
        public IeCellGlobalIdEUTRA_AndUTRA()
            : base() {
        }

        #endregion // Constructors
        
        // Define data type "Tageutra"
        #region DataType : Tageutra

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tageutra {

            #region Fields

            private ReadOnlyCollection<byte> m__BitStringArray_eutra;

            #endregion // Fields
           
            #region Properties
            
            public ReadOnlyCollection<byte> _BitStringArray_eutra {
                get {
                    if ((this.m__BitStringArray_eutra == null)) {
                        this.m__BitStringArray_eutra = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m__BitStringArray_eutra;
                }
                internal set
                {
                    this.m__BitStringArray_eutra = value;
                }
            }

            #endregion // Properties

            #region Constructors

            /// <summary> This method initializes instance of 
            /// "Tageutra" class.
            /// </summary>
            public Tageutra()
                : base() {
            }

            #endregion // Constructors
            
            #region Methods
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                List<byte> member_BitStringArray_eutra = new List<byte>(28);
                for (int index = 0; (index < 28); index = (index + 1))
                {
                    member_BitStringArray_eutra.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                this._BitStringArray_eutra = new ReadOnlyCollection<byte>(member_BitStringArray_eutra);
            }

            #endregion // Methods
        } // End of DataType "Tageutra"
        #endregion // DataType : Tageutra

        // Define data type "Tagutra"
        #region DataType : Tagutra

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagutra {

            #region Fields

            private ReadOnlyCollection<byte> m__BitStringArray_utra;

            #endregion // Fields

            #region Properties

            public ReadOnlyCollection<byte> _BitStringArray_utra {
                get {
                    if ((this.m__BitStringArray_utra == null))
                    {
                        this.m__BitStringArray_utra = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m__BitStringArray_utra;
                }
                internal set
                {
                    this.m__BitStringArray_utra = value;
                }
            }

            #endregion // Properties
           
            #region Constructors

            /// <summary> This method initializes instance of 
            /// "Tagutra" class.
            /// </summary>
            public Tagutra()
                : base() {
            }

            #endregion // Constructors
            
            #region Methods
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                List<byte> member_BitStringArray_utra = new List<byte>(32);
                for (int index = 0; (index < 32); index = (index + 1))
                {
                    member_BitStringArray_utra.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                this._BitStringArray_utra = new ReadOnlyCollection<byte>(member_BitStringArray_utra);
            }

            #endregion // Methods
        } // End of DataType "Tagutra"
        #endregion // DataType : Tagutra

        // Define data type "TagExtension"
        #region DataType : TagExtension

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagExtension {

            #region Fields

            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.m_BitmapLength;
                }
                internal set
                {
                    this.m_BitmapLength = value;
                }
            }
            
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.m_BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this.m_BitmapOfOptionalFlagsExtension = value;
                }
            }
            
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.m_UnknownExtensionAddition;
                }
                internal set
                {
                    this.m_UnknownExtensionAddition = value;
                }
            }

			#endregion // Fields

			#region Methods
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = bitmapLength;
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = unknownExtensionAddition;
            }

            #endregion // Methods
        } // End of DataType "TagExtension"
        #endregion // DataType : TagExtension
    } // End of Class "IeCellGlobalIdEUTRA_AndUTRA"
}
