namespace NORRIRA.Decoder.Messages.Cdma
{
    #region Using Directives

	using System;
	using System.Diagnostics.CodeAnalysis;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

    #endregion




    /// <summary>
    /// IeAcquireAnalogSystem
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Code Generation.")]
    public class IeAcquireAnalogSystem
    {
		#region Fields

        private byte m_rESPOND;
        private byte m_aNALOG_SYS;
        private byte m_uSE_ANALOG_SYS;
        private byte m_bAND_CLASS;

		

		
        #endregion





		#region Properties


        /// <summary>
        /// Standard Accessor for Field RESPOND
        /// </summary>
        public byte RESPOND
        {
	        get 
	        { 
		        return m_rESPOND;
	        }
	        internal set 
	        { 
		        m_rESPOND = value;
	        }
        }
		
        /// <summary>
        /// Standard Accessor for Field ANALOG_SYS
        /// </summary>
        public byte ANALOG_SYS
        {
	        get 
	        { 
		        return m_aNALOG_SYS;
	        }
	        internal set 
	        { 
		        m_aNALOG_SYS = value;
	        }
        }
		
        /// <summary>
        /// Standard Accessor for Field USE_ANALOG_SYS
        /// </summary>
        public byte USE_ANALOG_SYS
        {
	        get 
	        { 
		        return m_uSE_ANALOG_SYS;
	        }
	        internal set 
	        { 
		        m_uSE_ANALOG_SYS = value;
	        }
        }
		
        /// <summary>
        /// Standard Accessor for Field BAND_CLASS
        /// </summary>
        public byte BAND_CLASS
        {
	        get 
	        { 
		        return m_bAND_CLASS;
	        }
	        internal set 
	        { 
		        m_bAND_CLASS = value;
	        }
        }



		
		#endregion

		#region Public Methods




        /// <summary>
        /// Decode the IeAcquireAnalogSystem.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RESPOND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ANALOG_SYS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            USE_ANALOG_SYS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
        #endregion

		#region Constructor
		
        /// <summary>
        /// Default Constructor for IeAcquireAnalogSystem.
        /// </summary>
		public IeAcquireAnalogSystem()
		{}
        #endregion
    }
}
