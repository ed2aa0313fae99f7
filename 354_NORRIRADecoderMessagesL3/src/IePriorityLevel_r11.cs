using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// SEQUENCE: IePriorityLevel_r11
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePriorityLevel_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public byte? Optionalpriority { get;  internal set; }
        public byte _choice_2 { get;  internal set; }
        public TagutraFDD OptionalutraFDD { get;  internal set; }
        public TagutraTDD OptionalutraTDD { get;  internal set; }
        public Tageutra Optionaleutra { get;  internal set; }
        public IeGSM_CellGroup Optionalgsmgsm_CellGroup { get;  internal set; }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
			// IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap priorityLevel_r11BitmapOfOptionalFlagsIe = new IeAsn1OptionalBitmap();
            priorityLevel_r11BitmapOfOptionalFlagsIe.Decode(frame, cursor,context,1);
            BitmapOfOptionalFlags = priorityLevel_r11BitmapOfOptionalFlagsIe;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{

	            // IeRRC_Priority
				    Optionalpriority = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3);
			}

			_choice_2 =(byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,2);

            switch(_choice_2)
            {
                case 0:{
	            TagutraFDD priorityLevel_r11OptionalutraFDD = new TagutraFDD();
	            priorityLevel_r11OptionalutraFDD.Decode(frame,cursor,context);
	            OptionalutraFDD = priorityLevel_r11OptionalutraFDD;
				return;
            }
                case 1:{
	            TagutraTDD priorityLevel_r11OptionalutraTDD = new TagutraTDD();
	            priorityLevel_r11OptionalutraTDD.Decode(frame,cursor,context);
	            OptionalutraTDD = priorityLevel_r11OptionalutraTDD;
				return;
            }
                case 2:{
	            Tageutra priorityLevel_r11Optionaleutra = new Tageutra();
	            priorityLevel_r11Optionaleutra.Decode(frame,cursor,context);
	            Optionaleutra = priorityLevel_r11Optionaleutra;
				return;
            }
                case 3:{
	            // IeGSM_CellGroup
	            IeGSM_CellGroup priorityLevel_r11Optionalgsmgsm_CellGroupIe = new IeGSM_CellGroup();
	            priorityLevel_r11Optionalgsmgsm_CellGroupIe.Decode(frame,cursor,context);
	            Optionalgsmgsm_CellGroup = priorityLevel_r11Optionalgsmgsm_CellGroupIe;
				return;
            }
            }
        }
        #endregion

        #region /* TAG - utraFDD - SEQUENCE-OF */
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		    [Serializable]
        public class TagutraFDD
        {
        
            private ReadOnlyCollection<IeUARFCN> m__sequence_1;
            public byte _sequence_1_size { get;  internal set; }
            public ReadOnlyCollection<IeUARFCN> _sequence_1 { get { if (m__sequence_1 == null) m__sequence_1 = new ReadOnlyCollection<IeUARFCN>(new List<IeUARFCN>()); return m__sequence_1; } internal set { m__sequence_1 = value; } }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
            _sequence_1_size = (byte)((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3) + 1);
            var sequence_1_Count = Math.Min(8, (int)_sequence_1_size);
            var _sequence_1_temp = new List<IeUARFCN>(sequence_1_Count);
            for (var sequence_1_Index = 0; sequence_1_Index < 8 && sequence_1_Index < _sequence_1_size; sequence_1_Index++)
            {
                // IeUARFCN
                IeUARFCN _sequence_1Ie = new IeUARFCN();
                _sequence_1Ie.Decode(frame,cursor,context);

                _sequence_1_temp.Add(_sequence_1Ie);
            }
           _sequence_1 = new ReadOnlyCollection<IeUARFCN>(_sequence_1_temp);
        }
    #endregion

    }
        #endregion
        #region /* TAG - utraTDD - SEQUENCE-OF */
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		    [Serializable]
        public class TagutraTDD
        {
        
            private ReadOnlyCollection<IeUARFCN> m__sequence_2;
            public byte _sequence_2_size { get;  internal set; }
            public ReadOnlyCollection<IeUARFCN> _sequence_2 { get { if (m__sequence_2 == null) m__sequence_2 = new ReadOnlyCollection<IeUARFCN>(new List<IeUARFCN>()); return m__sequence_2; } internal set { m__sequence_2 = value; } }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
            _sequence_2_size = (byte)((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3) + 1);
            var sequence_2_Count = Math.Min(8, (int)_sequence_2_size);
            var _sequence_2_temp = new List<IeUARFCN>(sequence_2_Count);
            for (var sequence_2_Index = 0; sequence_2_Index < 8 && sequence_2_Index < _sequence_2_size; sequence_2_Index++)
            {
                // IeUARFCN
                IeUARFCN _sequence_2Ie = new IeUARFCN();
                _sequence_2Ie.Decode(frame,cursor,context);

                _sequence_2_temp.Add(_sequence_2Ie);
            }
           _sequence_2 = new ReadOnlyCollection<IeUARFCN>(_sequence_2_temp);
        }
    #endregion

    }
        #endregion
        #region /* TAG - eutra - SEQUENCE-OF */
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		    [Serializable]
        public class Tageutra
        {
        
            private ReadOnlyCollection<IeEARFCNRange> m__sequence_3;
            public byte _sequence_3_size { get;  internal set; }
            public ReadOnlyCollection<IeEARFCNRange> _sequence_3 { get { if (m__sequence_3 == null) m__sequence_3 = new ReadOnlyCollection<IeEARFCNRange>(new List<IeEARFCNRange>()); return m__sequence_3; } internal set { m__sequence_3 = value; } }

#region Decode
        public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
        {
            _sequence_3_size = (byte)((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,3) + 1);
            var sequence_3_Count = Math.Min(8, (int)_sequence_3_size);
            var _sequence_3_temp = new List<IeEARFCNRange>(sequence_3_Count);
            for (var sequence_3_Index = 0; sequence_3_Index < 8 && sequence_3_Index < _sequence_3_size; sequence_3_Index++)
            {
                // IeEARFCNRange
                IeEARFCNRange _sequence_3Ie = new IeEARFCNRange();
                _sequence_3Ie.Decode(frame,cursor,context);

                _sequence_3_temp.Add(_sequence_3Ie);
            }
           _sequence_3 = new ReadOnlyCollection<IeEARFCNRange>(_sequence_3_temp);
        }
    #endregion

    }
        #endregion

}
}
