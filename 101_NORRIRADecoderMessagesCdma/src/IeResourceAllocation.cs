namespace NORRIRA.Decoder.Messages.Cdma
{
    #region Using Directives

	using System;
	using System.Diagnostics.CodeAnalysis;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

    #endregion




    /// <summary>
    /// IeResourceAllocation
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Code Generation.")]
    public class IeResourceAllocation
    {
		#region Fields

        private byte m_uSE_TIME;
        private TagINCL_USE_TIME m_inclUSE_TIME;
        private byte m_fPC_PRI_CHAN;

		

		
        #endregion





		#region Properties


        /// <summary>
        /// Standard Accessor for Field USE_TIME
        /// </summary>
        public byte USE_TIME
        {
	        get 
	        { 
		        return m_uSE_TIME;
	        }
	        internal set 
	        { 
		        m_uSE_TIME = value;
	        }
        }
		
        /// <summary>
        /// Standard Accessor for Field OptionalINCL_USE_TIME
        /// </summary>
        public TagINCL_USE_TIME OptionalINCL_USE_TIME
        {
	        get 
	        { 
		        return m_inclUSE_TIME;
	        }
	        internal set 
	        { 
		        m_inclUSE_TIME = value;
	        }
        }
		
        /// <summary>
        /// Standard Accessor for Field FPC_PRI_CHAN
        /// </summary>
        public byte FPC_PRI_CHAN
        {
	        get 
	        { 
		        return m_fPC_PRI_CHAN;
	        }
	        internal set 
	        { 
		        m_fPC_PRI_CHAN = value;
	        }
        }



		
		#endregion

		#region Public Methods




        /// <summary>
        /// Decode the IeResourceAllocation.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
             // Decoding attributes  
            USE_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if ( USE_TIME == 1 )
            {
                TagINCL_USE_TIME TmpTagINCL_USE_TIME = new TagINCL_USE_TIME();
                TmpTagINCL_USE_TIME.Decode(frame, cursor, context);
                OptionalINCL_USE_TIME = TmpTagINCL_USE_TIME;
            }


            FPC_PRI_CHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
		
        /// <summary>
        /// Default Constructor for IeResourceAllocation.
        /// </summary>
		public IeResourceAllocation()
		{}
			

		#endregion


        #region tagINCL_USE_TIME 



        /// <summary>
        /// IeResourceAllocation.tagINCL_USE_TIME
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Code Generation.")]
        public class TagINCL_USE_TIME
        {
		    #region Fields

            private IeACTION_TIME m_aCTION_TIME;

		

		
            #endregion





		    #region Properties


            /// <summary>
            /// Standard Accessor for Field ACTION_TIME
            /// </summary>
            public IeACTION_TIME ACTION_TIME
            {
	            get 
	            { 
		            return m_aCTION_TIME;
	            }
	            internal set 
	            { 
		            m_aCTION_TIME = value;
	            }
            }



		
		    #endregion

		    #region Public Methods




            /// <summary>
            /// Decode the tagINCL_USE_TIME.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		    {
                    ////  Handling  Composite type 
                    IeACTION_TIME objACTION_TIME = new IeACTION_TIME();
                    objACTION_TIME.Decode(frame, cursor, context);
                    ACTION_TIME = objACTION_TIME;
		    }
            #endregion
        }
        #endregion
    }
}
