using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    
    /// <summary>
    /// Class Definition
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeDlMapHoActiveAnchorIe
    {    
       /// <summary>
       /// Information for each DlMapHoActiveAnchor instance.
       /// </summary>
       private ReadOnlyCollection<IeDlMapHoActAnchorData> m_dlMapHoActAnchorDataList;
       /// <summary>
       /// INTERNAL:# Closed Loop or Open Loop #@attribute_name=DIUC
       /// </summary>
       private ushort bfk;
       public ushort Diuc
       {
           get
           {
               return this.bfk;
           }
           internal set
           {
               this.bfk = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Extended-2 DIUC #@attribute_name=Extened-2 DIUC
       /// </summary>
       private ushort bfl;
       public ushort Extended2Diuc
       {
           get
           {
               return this.bfl;
           }
           internal set
           {
               this.bfl = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Length in bytes #@attribute_name=Length
       /// </summary>
       private ushort bfm;
       public ushort Length
       {
           get
           {
               return this.bfm;
           }
           internal set
           {
               this.bfm = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Number of DlMapHoActAnchorData instances #@attribute_name=dlMapHoActAnchoraDataCount
       /// </summary>
       private ushort bfn;
       public ushort numberOfDlMapHoActAnchorData
       {
           get
           {
               return this.bfn;
           }
           internal set
           {
               this.bfn = value;
           }
       }
       /// <summary>
       /// Gets the list of DlMapHoActAnchorData.
       /// </summary>
       /// <returns>ReadOnlyCollection<DlMapHoActAnchorData>  - The list of DlMapHoActAnchorData.</returns>
       public ReadOnlyCollection<IeDlMapHoActAnchorData> DlMapHoActAnchorDataList
       {
           get
           {
               if (this.m_dlMapHoActAnchorDataList == null)
               {
                   this.m_dlMapHoActAnchorDataList = new ReadOnlyCollection<IeDlMapHoActAnchorData>(new List<IeDlMapHoActAnchorData>());
               }
               return this.m_dlMapHoActAnchorDataList;
           }
           internal set
           {
               this.m_dlMapHoActAnchorDataList = value;
           }
       }
       /// <summary>
       /// Method to decode the fields in the IE from the DataFrame.
       /// </summary>
       /// <param name="frame">The DataFrame from which to copy the field value.</param>
       /// <param name="cursor">The byte and bit positions from where to start lookup.</param>
       /// <param name="context">The DecoderContext.</param>
       public void Decode(DataFrame frame,
                              Cursor cursor,
                              DecoderContext context)
       {
          Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          Extended2Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          numberOfDlMapHoActAnchorData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          List<IeDlMapHoActAnchorData> dlMapHoActAnchorDataList = new List<IeDlMapHoActAnchorData>(numberOfDlMapHoActAnchorData <= int.MaxValue ? (int)numberOfDlMapHoActAnchorData : int.MaxValue );
          for(int i = 0 ; i < numberOfDlMapHoActAnchorData && i < ushort.MaxValue; i ++)
          {
             IeDlMapHoActAnchorData dlMapHoActAnchorData = new IeDlMapHoActAnchorData();
             dlMapHoActAnchorData.Decode(frame, cursor, context);
             dlMapHoActAnchorDataList.Add(dlMapHoActAnchorData);
          }
          DlMapHoActAnchorDataList = new ReadOnlyCollection<IeDlMapHoActAnchorData>(dlMapHoActAnchorDataList);
       }
    }
}
