namespace NORRIRA.Decoder.Messages.Cdma
{
    #region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

    #endregion




    /// <summary>
    /// IeStreamApplication_LocationNotification
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Code Generation.")]
    public class IeStreamApplication_LocationNotification
    {
		#region Fields

        private byte m_locationType;
        private TagINCL_LocationLength m_inclLocationLength;

		

		
        #endregion





		#region Properties


        /// <summary>
        /// Standard Accessor for Field LocationType
        /// </summary>
        public byte LocationType
        {
	        get 
	        { 
		        return m_locationType;
	        }
	        internal set 
	        { 
		        m_locationType = value;
	        }
        }
		
        /// <summary>
        /// Standard Accessor for Field OptionalINCL_LocationLength
        /// </summary>
        public TagINCL_LocationLength OptionalINCL_LocationLength
        {
	        get 
	        { 
		        return m_inclLocationLength;
	        }
	        internal set 
	        { 
		        m_inclLocationLength = value;
	        }
        }



		
		#endregion

		#region Public Methods




        /// <summary>
        /// Decode the IeStreamApplication_LocationNotification.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            LocationType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (LocationType != 0)
            {
                TagINCL_LocationLength TmpTagINCL_LocationLength;
                TmpTagINCL_LocationLength = new TagINCL_LocationLength();
                TmpTagINCL_LocationLength.Decode(frame, cursor, context);
                OptionalINCL_LocationLength = TmpTagINCL_LocationLength;
            }
		}
        #endregion

		#region Constructor
		
        /// <summary>
        /// Default Constructor for IeStreamApplication_LocationNotification.
        /// </summary>
		public IeStreamApplication_LocationNotification()
		{}
        #endregion

        #region tagINCL_LocationLength 



        /// <summary>
        /// IeStreamApplication_LocationNotification.tagINCL_LocationLength
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Code Generation.")]
        public class TagINCL_LocationLength
        {
		    #region Fields

            private ReadOnlyCollection<byte> m_locationLength_ARRAY;

            private byte m_locationLength;

		

		
            #endregion





		    #region Properties


            /// <summary>
            /// Standard Accessor for Field LocationLength
            /// </summary>
            public byte LocationLength
            {
	            get 
	            { 
		            return m_locationLength;
	            }
	            internal set 
	            { 
		            m_locationLength = value;
	            }
            }
		
            /// <summary>
            /// Standard Accessor for Field LocationLength_ARRAY
            /// </summary>
            /// <remarks>This is a readonly collection.</remarks>
            public ReadOnlyCollection<byte> LocationLength_ARRAY
            {
	            get 
	            { 
		            if (m_locationLength_ARRAY == null)
		            {
			            m_locationLength_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
		            }
		            return m_locationLength_ARRAY;
	            }
	            internal set 
	            { 
		            m_locationLength_ARRAY = value;
	            }
            }



		
		    #endregion

		    #region Public Methods




            /// <summary>
            /// Decode the tagINCL_LocationLength.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		    {
                LocationLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                    
                List<byte> TmpLocationLength_ARRAY = new List<Byte>((int)(Math.Min(256, (int)LocationLength)));
                for (int i=0; i<LocationLength; i++ )
                {
                    TmpLocationLength_ARRAY.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                LocationLength_ARRAY = new ReadOnlyCollection<byte>( TmpLocationLength_ARRAY );
		    }

            /// <summary>
            /// Default Constructor for tagINCL_LocationLength.
            /// </summary>
		    public TagINCL_LocationLength()
		    {}
            #endregion
        }
        #endregion
    }
}
