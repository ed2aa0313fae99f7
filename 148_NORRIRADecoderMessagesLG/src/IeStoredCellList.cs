using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
#line default
    /// <summary>
    /// Information element IE_StoredCellList decoding class.
    /// </summary>
	#region Codec Generator Attributes 
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	#endregion
	public class IeStoredCellList
	{
	    #region Fields 
	    private Byte numberOfCells;
	    private ReadOnlyCollection<IeCellInfoItem> cellInfo;
	    #endregion  
           
		/// <summary>
        /// The Number of Cells
        /// </summary>
        public Byte NumberOfCells
        {
            get
            {
                return numberOfCells;
            }
            internal set { numberOfCells = value; }
        }
        
		/// <summary>
        /// The Cell Information
        /// </summary>
        public ReadOnlyCollection<IeCellInfoItem> CellInfo
        {
            get
            {
                if ( cellInfo == null )
                {
                    cellInfo = new List<IeCellInfoItem>().AsReadOnly();
                }
                return cellInfo;
            }
            internal set { cellInfo = value; }
        }
  
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumberOfCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ( NumberOfCells < 1 || NumberOfCells > 30)
            {
                context.AddRangeFaultWarning("Outside of expected range", NumberOfCells, "<Number of Cells = [1, 30]>", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.Move(24);
			List<IeCellInfoItem> list;
			if((ulong)NumberOfCells <= 30)
			    list = new List<IeCellInfoItem>(NumberOfCells);
			else
			    list = new List<IeCellInfoItem>(30);
			for(byte i = 0; i < 30 && i < NumberOfCells; i++)
			{
			    IeCellInfoItem cellInfo = new IeCellInfoItem();
                cellInfo.Decode(frame, cursor,context);
			    list.Add(cellInfo);
			}
			    CellInfo = new ReadOnlyCollection<IeCellInfoItem>(list);
		}
	}
}
