//======================================================================================================
//
// IeSIB8_PerPLMN_r11.cs - Auto generated IE class for IE: SIB8-PerPLMN-r11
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
    public class IeSIB8_PerPLMN_r11
    {
        #region Properties

		private byte _plmn_Identity_r11;
		public byte plmn_Identity_r11
		{
			get
			{
				return _plmn_Identity_r11;
			}
			internal set
			{
				_plmn_Identity_r11 = value;
			}
		}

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
		private IeParametersCDMA2000_r11 _optionalexplicitValue;
		public  IeParametersCDMA2000_r11 OptionalexplicitValue
		{
			get
			{
				return _optionalexplicitValue;
			}
			internal set
			{
				_optionalexplicitValue = value;
			}
		}
		private TagdefaultValue _optionaldefaultValue;
		public  TagdefaultValue OptionaldefaultValue
		{
			get
			{
				return _optionaldefaultValue;
			}
			internal set
			{
				_optionaldefaultValue = value;
			}
		}
		
        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			plmn_Identity_r11 = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1) ;
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ;
            switch (_choice_2)
            {
                case 0 /* _explicitValue */:
                    {
		                IeParametersCDMA2000_r11 _tempOptionalexplicitValue = new IeParametersCDMA2000_r11();
						_tempOptionalexplicitValue.Decode(frame, cursor, context);
						OptionalexplicitValue = _tempOptionalexplicitValue;
                    }
                    break;
                case 1 /* _defaultValue */:
                    {
		                TagdefaultValue _tempOptionaldefaultValue = new TagdefaultValue();
						_tempOptionaldefaultValue.Decode(frame, cursor, context);
						OptionaldefaultValue = _tempOptionaldefaultValue;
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
        public class TagdefaultValue
        {

    		#region Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion
        }
    
        #endregion
    }
}
