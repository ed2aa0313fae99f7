namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System;



    ///<summary>
    /// Class: IEDefinition
    ///</summary>
    /// <Description>
    /// 
    ///      Compact Version of LTE\ML1 Cxx IE Definitions for IE_LTERLC_DL_CONFIGURATION
    ///      
    ///      "LTE RLC DL Configuration"
    ///      
    ///      FIELDS:
    ///      * ConfigurationReason: enum
    ///      * ArraySize: uint8
    ///      * NumberOfReleasedRadioBearers: uint8
    ///      * ReleasedRadioBearersConfigurationIndex: uint8[NumberOfReleasedRadioBearers]
    ///      * NumberOfAddedOrModifiedRadioBearers: uint8
    ///      * AddedOrModifiedRadioBearers: LTE_RLC_DL_addedmod_RbConfigList_s[NumberOfAddedOrModifiedRadioBearers]
    ///      * NumberOfActiveRadioBearers: uint8
    ///      * ActiveRadioBearers: LTE_RLC_DL_active_RbConfigList_s[NumberOfActiveRadioBearers]
    ///      
    /// </Description>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteRlcDlConfigurationSubpacket
	{


        #region Attributes

        private LteRlcConfigurationReason _configurationReason;
        private byte _arraySize;
        private byte _numberOfReleasedRadioBearers;
        private ReadOnlyCollection<byte> _releasedRadioBearersConfigurationIndex;
        private byte _numberOfAddedOrModifiedRadioBearers;
        private ReadOnlyCollection<AddedOrModifiedRadioBearersElement> _addedOrModifiedRadioBearers;
        private byte _numberOfActiveRadioBearers;
        private ReadOnlyCollection<ActiveRadioBearersElement> _activeRadioBearers;

        #endregion


        #region Properties

	 	public LteRlcConfigurationReason ConfigurationReason 
	 	{
	 		get	{	return _configurationReason;	}
	 		internal set { _configurationReason = value; }
	 	}

	 	public byte ArraySize 
	 	{
	 		get	{	return _arraySize;	}
	 		internal set { _arraySize = value; }
	 	}

	 	public byte NumberOfReleasedRadioBearers 
	 	{
	 		get	{	return _numberOfReleasedRadioBearers;	}
	 		internal set { _numberOfReleasedRadioBearers = value; }
	 	}

	 	public ReadOnlyCollection<byte> ReleasedRadioBearersConfigurationIndex 
	 	{
	 		get	{	if (_releasedRadioBearersConfigurationIndex == null) _releasedRadioBearersConfigurationIndex = new ReadOnlyCollection<byte>(new List<byte>());   return _releasedRadioBearersConfigurationIndex;	}
	 		internal set { _releasedRadioBearersConfigurationIndex = value; }
	 	}

	 	public byte NumberOfAddedOrModifiedRadioBearers 
	 	{
	 		get	{	return _numberOfAddedOrModifiedRadioBearers;	}
	 		internal set { _numberOfAddedOrModifiedRadioBearers = value; }
	 	}

	 	public ReadOnlyCollection<AddedOrModifiedRadioBearersElement> AddedOrModifiedRadioBearers 
	 	{
	 		get	{	if (_addedOrModifiedRadioBearers == null) _addedOrModifiedRadioBearers = new ReadOnlyCollection<AddedOrModifiedRadioBearersElement>(new List<AddedOrModifiedRadioBearersElement>());   return _addedOrModifiedRadioBearers;	}
	 		internal set { _addedOrModifiedRadioBearers = value; }
	 	}

	 	public byte NumberOfActiveRadioBearers 
	 	{
	 		get	{	return _numberOfActiveRadioBearers;	}
	 		internal set { _numberOfActiveRadioBearers = value; }
	 	}

	 	public ReadOnlyCollection<ActiveRadioBearersElement> ActiveRadioBearers 
	 	{
	 		get	{	if (_activeRadioBearers == null) _activeRadioBearers = new ReadOnlyCollection<ActiveRadioBearersElement>(new List<ActiveRadioBearersElement>());   return _activeRadioBearers;	}
	 		internal set { _activeRadioBearers = value; }
	 	}


        #endregion


        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubPacketVersion)
		{


			// Member: ConfigurationReason
			// Type: enum
			ConfigurationReason = ( LteRlcConfigurationReason )DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,8);

			// Member: ArraySize
			// Type: uint8
			ArraySize = ( byte )DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// Member: NumberOfReleasedRadioBearers
			// Type: uint8
			NumberOfReleasedRadioBearers = ( byte )DataBitConverter.ToByteBigEndian(frame.Data, cursor);



			// Member: ReleasedRadioBearersConfigurationIndex
			// Type: uint8
            cursor.PushBitLimit(ArraySize* 8);
            try
            {

                List<byte> _ReleasedRadioBearersConfigurationIndex_temp = new List<byte>(( int )( ( ( (ulong)(((NumberOfReleasedRadioBearers) > (256)) ? (256) : (NumberOfReleasedRadioBearers)) ) ) ));

                for (int _i = 0; (_i < 256 && _i < NumberOfReleasedRadioBearers); _i++)
                {
                    _ReleasedRadioBearersConfigurationIndex_temp.Add( ( byte )DataBitConverter.ToByteBigEndian(frame.Data, cursor) );
                }

                ReleasedRadioBearersConfigurationIndex = new ReadOnlyCollection<byte>(_ReleasedRadioBearersConfigurationIndex_temp);

            }
            finally { cursor.PopBitLimit(); }






			// Member: NumberOfAddedOrModifiedRadioBearers
			// Type: uint8
			NumberOfAddedOrModifiedRadioBearers = ( byte )DataBitConverter.ToByteBigEndian(frame.Data, cursor);



			// Member: AddedOrModifiedRadioBearers
			// Type: LTE_RLC_DL_addedmod_RbConfigList_s
            cursor.PushBitLimit(ArraySize * 16);
            try
            {

                List<AddedOrModifiedRadioBearersElement> _AddedOrModifiedRadioBearers_temp = new List<AddedOrModifiedRadioBearersElement>(( int )( ( ( (ulong)(((NumberOfAddedOrModifiedRadioBearers) > (256)) ? (256) : (NumberOfAddedOrModifiedRadioBearers)) ) ) ));

                for (int _i = 0; (_i < 256 && _i < NumberOfAddedOrModifiedRadioBearers); _i++)
                {
                    AddedOrModifiedRadioBearersElement _AddedOrModifiedRadioBearers_temp_element = new AddedOrModifiedRadioBearersElement();
                    _AddedOrModifiedRadioBearers_temp_element.Decode(frame, cursor, context);
                    _AddedOrModifiedRadioBearers_temp.Add(_AddedOrModifiedRadioBearers_temp_element);
                }

                AddedOrModifiedRadioBearers = new ReadOnlyCollection<AddedOrModifiedRadioBearersElement>(_AddedOrModifiedRadioBearers_temp);

            }
            finally { cursor.PopBitLimit(); }






			// Member: NumberOfActiveRadioBearers
			// Type: uint8
			NumberOfActiveRadioBearers = ( byte )DataBitConverter.ToByteBigEndian(frame.Data, cursor);



			// Member: ActiveRadioBearers
			// Type: LTE_RLC_DL_active_RbConfigList_s
			List<ActiveRadioBearersElement> _ActiveRadioBearers_temp = new List<ActiveRadioBearersElement>(( int )( ( ( (ulong)(((NumberOfActiveRadioBearers) > (256)) ? (256) : (NumberOfActiveRadioBearers)) ) ) ));

			for (int _i = 0; (_i < 256 && _i < NumberOfActiveRadioBearers); _i++)
			{
				ActiveRadioBearersElement _ActiveRadioBearers_temp_element = new ActiveRadioBearersElement();
                _ActiveRadioBearers_temp_element.Decode(frame, cursor, context);
				_ActiveRadioBearers_temp.Add(_ActiveRadioBearers_temp_element);
			}

			ActiveRadioBearers = new ReadOnlyCollection<ActiveRadioBearersElement>(_ActiveRadioBearers_temp);


		}

        #endregion

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class AddedOrModifiedRadioBearersElement
        {
            private byte _configuarionIndex;
            private LteRlcRadioBearerAction _action;

            public byte ConfiguarionIndex
            {
                get { return _configuarionIndex; }
                internal set { _configuarionIndex = value; }
            }

            public LteRlcRadioBearerAction Action
            {
                get { return _action; }
                internal set { _action = value; }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                // Member: ConfiguarionIndex
                // Type: uint8
                this.ConfiguarionIndex = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // Member: Action
                // Type: enum
                this.Action = (LteRlcRadioBearerAction)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ActiveRadioBearersElement
        {
            private LteRlcRadioBearerMode _radioBearerMode;
            private byte _logicalChannelId;
            private byte _radioBearerId;
            private byte _radioBearerConfigurationIndex;
            private LteRlcRadioBearerType _radioBearerType;
            private TagAm _optionalAm;
            private TagUm _optionalUm;

            public LteRlcRadioBearerMode RadioBearerMode
            {
                get { return _radioBearerMode; }
                internal set { _radioBearerMode = value; }
            }

            public byte LogicalChannelId
            {
                get { return _logicalChannelId; }
                internal set { _logicalChannelId = value; }
            }

            public byte RadioBearerId
            {
                get { return _radioBearerId; }
                internal set { _radioBearerId = value; }
            }

            public byte RadioBearerConfigurationIndex
            {
                get { return _radioBearerConfigurationIndex; }
                internal set
                {
                    _radioBearerConfigurationIndex = value;
                }
            }

            public LteRlcRadioBearerType RadioBearerType
            {
                get { return _radioBearerType; }
                internal set
                {
                    _radioBearerType = value;
                }
            }

            public TagAm OptionalAm
            {
                get { return _optionalAm; }
                internal set { _optionalAm = value; }
            }

            public TagUm OptionalUm
            {
                get { return _optionalUm; }
                internal set { _optionalUm = value; }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {




                uint _RadioBearerMode_temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

                // Member: RadioBearerMode
                // Type: enum
                this.RadioBearerMode = (LteRlcRadioBearerMode)_RadioBearerMode_temp;


                // Member: LogicalChannelId
                // Type: uint8
                this.LogicalChannelId = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                // Member: RadioBearerId
                // Type: uint8
                this.RadioBearerId = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);


                // Member: RadioBearerConfigurationIndex
                // Type: uint8
                this.RadioBearerConfigurationIndex = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);


                uint _RadioBearerType_temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

                // Member: RadioBearerType
                // Type: enum
                this.RadioBearerType = (LteRlcRadioBearerType)_RadioBearerType_temp;



                // Member: OptionalAm
                // Type: LTE_RLCDL_Rb_activeRadioBear_am_s
                if (RadioBearerMode == LteRlcRadioBearerMode.Am)
                {
                    TagAm _OptionalAm_TagAm = new TagAm();
                    _OptionalAm_TagAm.Decode(frame, cursor, context);
                    this.OptionalAm = _OptionalAm_TagAm;

                }


                // Member: OptionalUm
                // Type: LTE_RLCDL_Rb_activeRadioBear_um_s
                if (RadioBearerMode == LteRlcRadioBearerMode.Um)
                {
                    TagUm _OptionalUm_TagUm = new TagUm();
                    _OptionalUm_TagUm.Decode(frame, cursor, context);
                    this.OptionalUm = _OptionalUm_TagUm;

                }

            }
            #region Nested type: TagAM

            /// <summary>
            /// Class: LTE_RLCDL_Rb_activeRadioBear_am_s
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagAm
            {
                private ushort _reorderingTimerAm;
                private ushort _statusProhibitTimer;

                public ushort ReorderingTimerAm
                {
                    get { return _reorderingTimerAm; }
                    internal set { _reorderingTimerAm = value; }
                }

                public ushort StatusProhibitTimer
                {
                    get { return _statusProhibitTimer; }
                    internal set { _statusProhibitTimer = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {




                    // Member: ReorderingTimerAm
                    // Type: uint16
                    this.ReorderingTimerAm = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


                    // Member: StatusProhibitTimer
                    // Type: uint16
                    this.StatusProhibitTimer = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                }

                #region Constructor

                public TagAm()
                {
                }

                #endregion

            }

            #endregion

            #region Nested type: TagUm

            /// <summary>
            /// Class: LTE_RLCDL_Rb_activeRadioBear_um_s
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagUm
            {
                private ushort _reorderingTimerUm;
                private byte _sequenceLength;

                public ushort ReorderingTimerUm
                {
                    get { return _reorderingTimerUm; }
                    internal set
                    {
                        _reorderingTimerUm = value;
                    }
                }

                public byte SequenceLength
                {
                    get { return _sequenceLength; }
                    internal set { _sequenceLength = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {



                    // Member: ReorderingTimerUm
                    // Type: uint16
                    this.ReorderingTimerUm = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);


                    // Member: SequenceLength
                    // Type: uint8
                    this.SequenceLength = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);


                }

                #region Constructor

                public TagUm()
                {
                }

                #endregion

            }

            #endregion
        }
    }








    ///<summary>
    /// Class: IEDefinition
    ///</summary>
    /// <Description>
    ///      RLC header extension: 1-bit E flag followed by an 11-bit length indicator.
    /// </Description>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRlcHeaderExtension
	{


        #region Attributes

        private byte _e;
        private ushort _li;

        #endregion


        #region Properties

	 	public byte E 
	 	{
	 		get	{	return _e;	}
	 		internal set { _e = value; }
	 	}

	 	public ushort LI 
	 	{
	 		get	{	return _li;	}
	 		internal set { _li = value; }
	 	}


        #endregion


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            // Member: E
            // Type: 1 bit
            E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // Member: LI
            // Type: 11 bits
            LI = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

        }

        #region Constructors

        public IeRlcHeaderExtension()
        {
        }

        #endregion

    }

}
