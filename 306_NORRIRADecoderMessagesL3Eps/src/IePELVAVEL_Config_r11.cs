//======================================================================================================
//
// IePELVAVEL_Config_r11.cs - Auto generated IE class for IE: PELVAVEL-Config-r11
//
// This is a generated file, ANY IN-PLACE EDITS WILL BE LOST AT THE NEXT RE-GENERATION!
//
//======================================================================================================

using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePELVAVEL_Config_r11
    {
        #region Properties

		private byte _pelvavel_Category_r11;
		public byte pelvavel_Category_r11
		{
			get
			{
				return _pelvavel_Category_r11;
			}
			internal set
			{
				_pelvavel_Category_r11 = value;
			}
		}
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_pelvavel_BarringBitmap_r11;
        public  System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_pelvavel_BarringBitmap_r11 
        { 
            get 
            { 
                if (m__BitStringArray_pelvavel_BarringBitmap_r11 == null) 
                { 
                    m__BitStringArray_pelvavel_BarringBitmap_r11 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>()); 
                } 
                return m__BitStringArray_pelvavel_BarringBitmap_r11; 
            } 
            internal set 
            { 
                 m__BitStringArray_pelvavel_BarringBitmap_r11 = value; 
            } 
        }
		
        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			pelvavel_Category_r11 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) ;
            
			List<byte> _BitArray_pelvavel_BarringBitmap_r11 = new List<byte>(10);
			for (int i = 0; i < 10; i++)
			{
				_BitArray_pelvavel_BarringBitmap_r11.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) ; // Bit
			}
			_BitStringArray_pelvavel_BarringBitmap_r11 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitArray_pelvavel_BarringBitmap_r11);
        }
        #endregion

    }
}
