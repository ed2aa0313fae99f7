//======================================================================================================
//
// IeMeasObjectToAddMod_v9e0.cs - Auto generated IE class for IE: MeasObjectToAddMod-v9e0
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
    public class IeMeasObjectToAddMod_v9e0
    {
        #region Properties

		private Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
		public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return _bitmapOfOptionalFlags;
			}
			internal set
			{
				_bitmapOfOptionalFlags = value;
			}
		}

		private IeMeasObjectEUTRA_v9e0 _optionalmeasObjectEUTRA_v9e0;
		public  IeMeasObjectEUTRA_v9e0 OptionalmeasObjectEUTRA_v9e0
		{
			get
			{
				return _optionalmeasObjectEUTRA_v9e0;
			}
			internal set
			{
				_optionalmeasObjectEUTRA_v9e0 = value;
			}
		}
		
        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
    		Messages.SharedUtility.IeAsn1OptionalBitmap _tempBitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
			_tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1 /* Total number of optional elements */);
			BitmapOfOptionalFlags = _tempBitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
				IeMeasObjectEUTRA_v9e0 _tempOptionalmeasObjectEUTRA_v9e0 = new IeMeasObjectEUTRA_v9e0();
				_tempOptionalmeasObjectEUTRA_v9e0.Decode(frame, cursor, context);
				OptionalmeasObjectEUTRA_v9e0 = _tempOptionalmeasObjectEUTRA_v9e0;
            }

        }
        #endregion

    }
}
