using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtr
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeCellPointer
  {
     /// <summary>  Cell Pointer Value
     /// 
     /// </summary>
     private ushort m_cellPointerValue;
     public ushort CellPointerValue
     {
        get
        {
           return m_cellPointerValue;
        }
        internal set
        {
           m_cellPointerValue = value;
        }

     }

     /// <summary>  External Cell Indicator
     /// 
     /// </summary>
     private byte m_externalCellIndicator;
     public byte ExternalCellIndicator
     {
        get
        {
           return m_externalCellIndicator;
        }
        internal set
        {
           m_externalCellIndicator = value;
        }

     }

     /// <summary>Decodes the provided data, updating the current instance.
     /// 
     ///   The cursor will be advanced to the end of the data that was
     ///   decoded.
     /// 
     /// </summary>
     /// <param name="">frame : </param>
     /// <param name="">cursor : </param>
     /// <param name="">context : </param>
     /// <param name="">mtrFileRevision
     /// </param>
     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mtrFileRevision)
     {
        /* Declare lenght in bytes */
        int sizeInBytes = 1;

        /* Create the number of bits to read from the first byte */
        int bitsToRead = 0;

        if (mtrFileRevision >= 200 && mtrFileRevision < 240)
        {
           bitsToRead = 3;
        }
        else if (mtrFileRevision >= 240)
        {
           bitsToRead = 4;
        }
        else
        {
           bitsToRead = 1;
        }

        /* Decode the least significants bits */
        var lsb = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 8);
        /* Decode the number of bits read inside the first byte */
        var reserved = 8 - (sizeInBytes + bitsToRead);

        /* Decode external Cell Indicator from the first/top bits*/
        ExternalCellIndicator = sizeInBytes > 0 ? (byte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, sizeInBytes) : (byte)0;
        /* Move the reserved bits */
        cursor.BitPosition = cursor.BitPosition + reserved;

        /* Decode the cell pointer value from remaining bits of the first byte and following bytes of the IE*/
        var msb = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, bitsToRead);

        /* CellIdentity is the combinations of first byte's MSB and following bytes*/
        CellPointerValue = (UInt16)((msb << 8) | lsb);
     }

  }
}
