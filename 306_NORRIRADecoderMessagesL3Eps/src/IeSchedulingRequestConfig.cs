//======================================================================================================
//
// IeSchedulingRequestConfig.cs - Auto generated IE class for IE: SchedulingRequestConfig
//
// This is a generated file, ANY IN-PLACE EDITS WILL BE LOST AT THE NEXT RE-GENERATION!
//
//======================================================================================================

using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSchedulingRequestConfig
    {
        #region Properties

		private byte m__choice_2;
		public byte _choice_2
		{
			get
			{
				return m__choice_2;
			}
			internal set
			{
				m__choice_2 = value;
			}
		}
		private Tagrelease _optionalrelease;
		public  Tagrelease Optionalrelease
		{
			get
			{
				return _optionalrelease;
			}
			internal set
			{
				_optionalrelease = value;
			}
		}
		private Tagsetup _optionalsetup;
		public  Tagsetup Optionalsetup
		{
			get
			{
				return _optionalsetup;
			}
			internal set
			{
				_optionalsetup = value;
			}
		}
		
        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
            switch (_choice_2)
            {
                case 0 /* _release */:
                    {
		                Tagrelease _tempOptionalrelease = new Tagrelease();
						_tempOptionalrelease.Decode(frame, cursor, context);
						Optionalrelease = _tempOptionalrelease;
                    }
                    break;
                case 1 /* _setup */:
                    {
		                Tagsetup _tempOptionalsetup = new Tagsetup();
						_tempOptionalsetup.Decode(frame, cursor, context);
						Optionalsetup = _tempOptionalsetup;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Nested Types

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease
        {

    		#region Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion
        }
    
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsetup
        {
        #region Properties

		private ushort _sr_PUCCH_ResourceIndex;
		public ushort sr_PUCCH_ResourceIndex
		{
			get
			{
				return _sr_PUCCH_ResourceIndex;
			}
			internal set
			{
				_sr_PUCCH_ResourceIndex = value;
			}
		}

		private byte _sr_ConfigIndex;
		public byte sr_ConfigIndex
		{
			get
			{
				return _sr_ConfigIndex;
			}
			internal set
			{
				_sr_ConfigIndex = value;
			}
		}

		private byte _dsr_TransMax;
		public byte dsr_TransMax
		{
			get
			{
				return _dsr_TransMax;
			}
			internal set
			{
				_dsr_TransMax = value;
			}
		}
		
        #endregion

        #region Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
			sr_PUCCH_ResourceIndex = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) ;
            sr_ConfigIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor) ;
			dsr_TransMax = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) ;
            }
            #endregion
        }
    
        #endregion
    }
}
