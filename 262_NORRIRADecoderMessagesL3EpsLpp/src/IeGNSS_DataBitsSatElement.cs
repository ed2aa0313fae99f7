using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	#region Choice or Sequence : Sequence

    /// <summary>
    /// Represents the IeGNSS_DataBitsSatElement sequence type.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_DataBitsSatElement
    {
		#region Members

        private byte ellipsisField;

        private IeSV_ID svIDField;

        private IeGNSS_DataBitsSgnList gnss_DataBitsSgnListField;

        private TagExtension optionalExtensionField;

		#endregion

	    #region Properties

        public byte ellipsis
        {
            get { return this.ellipsisField; }
            internal set { this.ellipsisField = value; }
        }

        public IeSV_ID svID
        {
            get { return this.svIDField; }
            internal set { this.svIDField = value; }
        }

        public IeGNSS_DataBitsSgnList gnss_DataBitsSgnList
        {
            get { return this.gnss_DataBitsSgnListField; }
            internal set { this.gnss_DataBitsSgnListField = value; }
        }

        public TagExtension OptionalExtension
        {
            get { return this.optionalExtensionField; }
            internal set { this.optionalExtensionField = value; }
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			#region preamble
			#endregion

			#region value decoding
			this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );

			this.svID = new IeSV_ID();
			this.svID.Decode(frame, cursor, context);

			this.gnss_DataBitsSgnList = new IeGNSS_DataBitsSgnList();
			this.gnss_DataBitsSgnList.Decode(frame, cursor, context);

			if( this.ellipsis == 1 )
			{
				this.OptionalExtension = new TagExtension();
				this.OptionalExtension.Decode(frame, cursor, context);
			}

			#endregion

			#region postamble
			#endregion			
		}

		#region Choice or Sequence : Sequence

        /// <summary>
        /// Represents the nested TagExtension sequence type.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
			#region Members

            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;

            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;

            private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;

			#endregion

	        #region Properties

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return this.bitmapLengthField; }
                internal set { this.bitmapLengthField = value; }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return this.bitmapOfOptionalFlagsExtensionField; }
                internal set { this.bitmapOfOptionalFlagsExtensionField = value; }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return this.unknownExtensionAdditionField; }
                internal set { this.unknownExtensionAdditionField = value; }
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				#region preamble
				#endregion

				#region value decoding
				this.BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
				this.BitmapLength.Decode(frame, cursor, context);

				this.BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
				this.BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);

				this.UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				this.UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);

				#endregion

				#region postamble
				#endregion			
			}

			#region Constructors and Using Methods

            public TagExtension()
			{
			}
			#endregion

		}

		#endregion 

		#region Constructors and Using Methods

        public IeGNSS_DataBitsSatElement() 
		{
		}
		#endregion

	}

	#endregion 
}
