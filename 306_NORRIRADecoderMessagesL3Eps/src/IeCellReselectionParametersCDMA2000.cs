using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable][GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellReselectionParametersCDMA2000 
    {
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private IeBandClassListCDMA2000 _BandClassList;
        private IeNeighCellListCDMA2000 _NeighCellList;
        private IeT_Reselection _t_ReselectionCDMA2000;
        private IeSpeedStateScaleFactors _OptionalT_ReselectionCDMA2000_SF;
    
        /// <summary>
        /// Property _BitmapOfOptionalFlags.
        /// </summary>
        public IeAsn1OptionalBitmap  BitmapOfOptionalFlags
        {
            get 
            {
                return _BitmapOfOptionalFlags;
            }
            internal set
            {
                _BitmapOfOptionalFlags = value;
            }
        }
    
        /// <summary>
        /// Property _BandClassList.
        /// </summary>
        public IeBandClassListCDMA2000  bandClassList
        {
            get 
            {
                return _BandClassList;
            }
            internal set
            {
                _BandClassList = value;
            }
        }
    
        /// <summary>
        /// Property _NeighCellList.
        /// </summary>
        public IeNeighCellListCDMA2000  neighCellList
        {
            get 
            {
                return _NeighCellList;
            }
            internal set
            {
                _NeighCellList = value;
            }
        }
    
        /// <summary>
        /// Property _t_ReselectionCDMA2000.
        /// </summary>
        public IeT_Reselection  t_ReselectionCDMA2000
        {
            get 
            {
                return _t_ReselectionCDMA2000;
            }
            internal set
            {
                _t_ReselectionCDMA2000 = value;
            }
        }
    
        /// <summary>
        /// Property _OptionalT_ReselectionCDMA2000_SF.
        /// </summary>
        public IeSpeedStateScaleFactors  Optionalt_ReselectionCDMA2000_SF
        {
            get 
            {
                return _OptionalT_ReselectionCDMA2000_SF;
            }
            internal set
            {
                _OptionalT_ReselectionCDMA2000_SF = value;
            }
        }
    
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap l__BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            l__BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = l__BitmapOfOptionalFlags;
            IeBandClassListCDMA2000 l_bandClassList = new IeBandClassListCDMA2000();
            l_bandClassList.Decode(frame, cursor, context);
            bandClassList = l_bandClassList;
            IeNeighCellListCDMA2000 l_neighCellList = new IeNeighCellListCDMA2000(); 
            l_neighCellList.Decode(frame, cursor, context);
            neighCellList = l_neighCellList;
            IeT_Reselection l_t_ReselectionCDMA2000 = new IeT_Reselection();
            l_t_ReselectionCDMA2000.Decode(frame, cursor, context);
            t_ReselectionCDMA2000 = l_t_ReselectionCDMA2000;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSpeedStateScaleFactors l_Optionalt_ReselectionCDMA2000_SF = new IeSpeedStateScaleFactors();
                l_Optionalt_ReselectionCDMA2000_SF.Decode(frame, cursor, context);
                Optionalt_ReselectionCDMA2000_SF = l_Optionalt_ReselectionCDMA2000_SF;
            }
        }
    }
}
