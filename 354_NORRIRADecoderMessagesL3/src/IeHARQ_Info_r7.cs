using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This class represents an instance of the information element (IE) 'HARQ-Info-r7'
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHARQ_Info_r7
    {
		/// <summary>
        /// This element/IE is of type  "byte"
        /// </summary>
        public byte numberOfProcesses
		{
            get;
            internal set;
		}

		/// <summary>
        /// choice this IE currently carries:
        /// 0 = memberName:"implicit" 
        /// 1 = memberName:"explicit" 
        /// </summary>
        public byte _choice_2
		{
            get;
            internal set;
		}

		/// <summary>
        /// This IE is defined as:
        /// <code>
        /// SEQUENCE {
        /// }
        /// </code>
        /// This element/IE is optional, WHEN is valid in: is_choice_matching(_choice_2, 0);
		/// 
        /// check if element is valid by testing its presence in is_choice_matching(_choice_2, 0);.
		/// or if the element is not set check if its not present: is_not_choice_matching(_choice_2, 0);
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagimplicit_
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            }
        }

		/// <summary>
        /// This IE is defined as:
        /// <code>
        /// SEQUENCE {
        ///     bitmapOfOptionalFlagsexplicit_kwd  -- Tag EIgnore
        ///         referencesOptionalElements 
        ///     SEQUENCE (SIZE (1..8)) of
        ///     memorySizeFlag() -- Tag EIgnore
        ///     additionalMemorySizesForMIMO  -- Tag EIgnore
        ///     SEQUENCE (SIZE (1..8)) of
        ///     memorySizeFlag() -- Tag EIgnore
        /// }
        /// </code>
        /// This element/IE is optional, WHEN is valid in: is_choice_matching(_choice_2, 1);
		/// 
        /// check if element is valid by testing its presence in is_choice_matching(_choice_2, 1);.
		/// or if the element is not set check if its not present: is_not_choice_matching(_choice_2, 1);
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagexplicit_kwd
        {

			/// <summary>
            /// This element/IE is a list  of type  "HARQMemorySize"
            /// </summary>
			private ReadOnlyCollection<HARQMemorySize> m__sequence_1;

			/// <summary>
            /// This element/IE is of type  "IeAsn1OptionalBitmap"
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsexplicit_kwd
			{
                get;
                internal set;
			}

			/// <summary>
            /// This element/IE is of type  "byte"
            /// </summary>
            public byte _sequence_1_size
			{
                get;
                internal set;
			}

			/// <summary>
            /// This element/IE is a list  of type  "HARQMemorySize"
            /// WHEN/IF option is enabled: not available (no flag)
            /// </summary>
			public ReadOnlyCollection<HARQMemorySize> _sequence_1
			{
				get
				{
					if(m__sequence_1 == null) {
    					m__sequence_1 = new ReadOnlyCollection<HARQMemorySize>(new List<HARQMemorySize>()); // empty list
    				}
    				return this.m__sequence_1;
		    	}
				internal set { m__sequence_1 = value; }
			}

			/// <summary>
            /// This IE is defined as:
            /// <code>
            /// SEQUENCE {
            ///     SEQUENCE (SIZE (1..8)) of
            ///     memorySizeFlag() -- Tag EIgnore
            /// }
            /// </code>
			///
            /// This element/IE is optional, WHEN is valid in: BitmapOfOptionalFlagsexplicit_kwd._mask(0) != 0;
			/// 
            /// check if element is valid by testing its presence in BitmapOfOptionalFlagsexplicit_kwd._mask(0) != 0;.
			/// or if the element is not set check if its not present: BitmapOfOptionalFlagsexplicit_kwd._mask(0) == 0;
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagadditionalMemorySizesForMIMO
            {

				/// <summary>
                /// This element/IE is a list  of type  "HARQMemorySize"
                /// </summary>
				private ReadOnlyCollection<HARQMemorySize> m__sequence_2;

				/// <summary>
                /// This element/IE is of type  "byte"
                /// </summary>
                public byte _sequence_2_size
				{
                    get;
                    internal set;
				}

				/// <summary>
                /// This element/IE is a list  of type  "HARQMemorySize"
                /// WHEN/IF option is enabled: not available (no flag)
                /// </summary>
				public ReadOnlyCollection<HARQMemorySize> _sequence_2
				{
					get
					{
						if(m__sequence_2 == null) {
    						m__sequence_2 = new ReadOnlyCollection<HARQMemorySize>(new List<HARQMemorySize>()); // empty list
    					}
    					return this.m__sequence_2;
			    	}
					internal set { m__sequence_2 = value; }
				}

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
                    this._sequence_2_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                    List<HARQMemorySize> __sequence_2 = new List<HARQMemorySize>(this._sequence_2_size <= 8 ? this._sequence_2_size : 8);
                    for(int i = 0; i < 8 && i < this._sequence_2_size; i++){
                        HARQMemorySize __sequence_2_ArElement = (HARQMemorySize)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                        __sequence_2.Add(__sequence_2_ArElement);
                    }
                    this._sequence_2 = new ReadOnlyCollection<HARQMemorySize>(__sequence_2);
                }
            }

			/// <summary>
            /// This element/IE is of type object TagadditionalMemorySizesForMIMO.
            ///
			/// This element/IE is optional, WHEN is valid in: BitmapOfOptionalFlagsexplicit_kwd._mask(0) != 0;
			/// 
            /// check if element is valid by testing its presence in BitmapOfOptionalFlagsexplicit_kwd._mask(0) != 0;.
			/// or if the element is not set check if its not present: BitmapOfOptionalFlagsexplicit_kwd._mask(0) == 0;
            /// </summary>
            public TagadditionalMemorySizesForMIMO OptionaladditionalMemorySizesForMIMO
			{
                get;
                internal set;
			}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
                this.BitmapOfOptionalFlagsexplicit_kwd = new IeAsn1OptionalBitmap();
                this.BitmapOfOptionalFlagsexplicit_kwd.Decode(frame, cursor, context, 1);
                this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                List<HARQMemorySize> __sequence_1 = new List<HARQMemorySize>(this._sequence_1_size <= 8 ? this._sequence_1_size : 8);
                for(int i = 0; i < 8 && i < this._sequence_1_size; i++){
                    HARQMemorySize __sequence_1_ArElement = (HARQMemorySize)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    __sequence_1.Add(__sequence_1_ArElement);
                }
                this._sequence_1 = new ReadOnlyCollection<HARQMemorySize>(__sequence_1);
                if(this.BitmapOfOptionalFlagsexplicit_kwd.BitFlagIsValidAndEnabled(0)){
                    TagadditionalMemorySizesForMIMO __OptionaladditionalMemorySizesForMIMO = new TagadditionalMemorySizesForMIMO();
                    __OptionaladditionalMemorySizesForMIMO.Decode(frame, cursor, context);
                    this.OptionaladditionalMemorySizesForMIMO = __OptionaladditionalMemorySizesForMIMO;
                }
            }
        }

		/// <summary>
        /// This element/IE is of type object Tagimplicit_.
        ///
		/// This element/IE is optional, WHEN is valid in: is_choice_matching(_choice_2, 0);
		/// 
        /// check if element is valid by testing its presence in is_choice_matching(_choice_2, 0);.
		/// or if the element is not set check if its not present: is_not_choice_matching(_choice_2, 0);
        /// </summary>
        public Tagimplicit_ Optionalimplicit_
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is of type object Tagexplicit_kwd.
        ///
		/// This element/IE is optional, WHEN is valid in: is_choice_matching(_choice_2, 1);
		/// 
        /// check if element is valid by testing its presence in is_choice_matching(_choice_2, 1);.
		/// or if the element is not set check if its not present: is_not_choice_matching(_choice_2, 1);
        /// </summary>
        public Tagexplicit_kwd Optionalexplicit_kwd
		{
            get;
            internal set;
		}

        /// <summary>
        /// This IE is defined as:
        /// <code>
        /// SEQUENCE {
        ///     numberOfProcesses() -- Tag EIgnore
        ///     choice  -- Tag EIgnore
        ///         choiceextension
        ///         implicit  -- Tag EIgnore
        ///         explicit () -- Tag EIgnore
        /// }
        /// </code>
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            this.numberOfProcesses = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(this._choice_2){
                case 0:
                {
                    Tagimplicit_ __Optionalimplicit_ = new Tagimplicit_();
                    __Optionalimplicit_.Decode(frame, cursor, context);
                    this.Optionalimplicit_ = __Optionalimplicit_;
                    break;
                }
                case 1:
                {
                    Tagexplicit_kwd __Optionalexplicit_kwd = new Tagexplicit_kwd();
                    __Optionalexplicit_kwd.Decode(frame, cursor, context);
                    this.Optionalexplicit_kwd = __Optionalexplicit_kwd;
                    break;
                }
            }
        }
    }
}
