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
    public class IeUlMapCqichEnhancedAllocIe
    {    
       /// <summary>
       /// Information about each of the CQICH channels.
       /// </summary>
       private ReadOnlyCollection<IeUlMapCqichData> m_cqichDataList;
       /// <summary>
       /// INTERNAL:# Belongs to the Basic * ID field type.identifies the transmitter of this CQICH_Enhanced_Alloc_IE instance.#GEN:Basic ID Width depends on LENGTH of CQICH Enhanced Alloc IE. if Length = 7 then Basic ID Length = 3. if Length > 7 then Basic Length = 5.
       /// </summary>
       private ushort bfo;
       public ushort Cid
       {
           get
           {
               return this.bfo;
           }
           internal set
           {
               this.bfo = value;
           }
       }
       /// <summary>
       /// INTERNAL:# UIUC code to designate start of this IE.#GEN:Must be received in consecutive order
       /// </summary>
       private ushort bfp;
       public ushort Uiuc
       {
           get
           {
               return this.bfp;
           }
           internal set
           {
               this.bfp = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Extended UIUC code#GEN:Value = E3 for CQICH Enhanced Alloc IE 
       /// </summary>
       private ushort bfq;
       public ushort ExtendedUiuc
       {
           get
           {
               return this.bfq;
           }
           internal set
           {
               this.bfq = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Length in bytes.#@attribute_name=Length
       /// </summary>
       private ushort bfr;
       public ushort Length
       {
           get
           {
               return this.bfr;
           }
           internal set
           {
               this.bfr = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Identifies all CQICH allocations belonging to this AMS with the base CID.#GEN:This field allows for up to 64 CQICH allocations to a 
       /// </summary>
       private ushort bfs;
       public ushort CqichId
       {
           get
           {
               return this.bfs;
           }
           internal set
           {
               this.bfs = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Number of frames between CQICH allocations#@attribute_name=Period#GEN:Period value is mapped to and interpreted as follows:#GEN:0 = Period of 1 Frame#GEN:1 = Period of 2 Frame#GEN:2 = Period of 4 Frame#GEN:3 = Period of 5 Frame#GEN:4 = Period of 8 Frame#GEN:5 = Period of 10 Frame#GEN:6 = Period of 16 Frame#GEN:128 = Indicates no period#GEN:All Other Values are reserved.
       /// </summary>
       private ushort bft;
       public ushort Period
       {
           get
           {
               return this.bft;
           }
           internal set
           {
               this.bft = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Frame offset in which the first CQICH allocation starting from the AAI-UL-MAP-ALLOC-START.MSByte in most cases.#GEN:The frames in the period is given by:# #GEN:Frames = (AAI-UL-MAP-ALLOC-START + frame offset + Period * N)mod 64#GEN:where N is derived as follows:#GEN:CQICH ID =  N #GEN:0          =  0#GEN:1          =  0#GEN:2-3        =  1#GEN:4-7        =  2#GEN:8-15       =  3#GEN:16-31     =  4#GEN:32-63     =  5
       /// </summary>
       private ushort bfu;
       public ushort FrameOffset
       {
           get
           {
               return this.bfu;
           }
           internal set
           {
               this.bfu = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Number of frames to which the request applies.#@attribute_name=Duration
       /// </summary>
       private ushort bfv;
       public ushort Duration
       {
           get
           {
               return this.bfv;
           }
           internal set
           {
               this.bfv = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Number of sequential CQICH allocations made.#@attribute_name=CQICH Number
       /// </summary>
       private ushort bfw;
       public ushort CqichNum
       {
           get
           {
               return this.bfw;
           }
           internal set
           {
               this.bfw = value;
           }
       }
       /// <summary>
       /// Iterater to number of CqichData - represents a CqichData instance.
       /// </summary>
       private ushort bfx;
       public ushort numberOfCqichData
       {
           get
           {
               return this.bfx;
           }
           internal set
           {
               this.bfx = value;
           }
       }
       /// <summary>
       /// Gets the list of CqichData.
       /// </summary>
       /// <returns>ReadOnlyCollection<CqichData>  - The list of CqichData.</returns>
       public ReadOnlyCollection<IeUlMapCqichData> CqichDataList
       {
           get
           {
               if (this.m_cqichDataList == null)
               {
                   this.m_cqichDataList = new ReadOnlyCollection<IeUlMapCqichData>(new List<IeUlMapCqichData>());
               }
               return this.m_cqichDataList;
           }
           internal set
           {
               this.m_cqichDataList = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Channel measurement antenna precoding. ## 000 = 1 Tx #@attribute_name=BandAmc Precoding#000 = 1 Tx ## 001 = Rate 1 1x2 Matrix A, Alamouti ## 010 = Matrix A, Matrix B ## 011 = Matrix B ## 100 = Matrix C ## 101 = Matrix C , non-coherent ## 110 = Each AMC subband uses Matrix A or Matrix B. Mapping field # 1 bits long #GEN:Matrix answers depend if it is  * Flag set to row-independent precoders or  * if 4 precoder is used in a 2x2 format. ## Mapping Field (Matrix A) ## 0 = Matrix A ## 1 = Matrix B ## 111 = Rate 1 loop for 2x2 with adaptive rank(Rank 1 or Rank 2), STC Rate 2 otherwise. Matrix_indicator sent in AAI_DL_PHY_CHNG message
       /// </summary>
       private byte bfy;
       public byte BandAmcPrecoding
       {
           get
           {
               return this.bfy;
           }
           internal set
           {
               this.bfy = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Precoders to be fed back.#GEN:Used when the Flag is set in precoder.#GEN:Recommended Precoders for the flag taken from LSB of the NR Perceoders Feedback.
       /// </summary>
       private ushort bfz;
       public ushort NrPrecodersFeedback
       {
           get
           {
               return this.bfz;
           }
           internal set
           {
               this.bfz = value;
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
          Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          ExtendedUiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          CqichId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          Period = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          FrameOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          CqichNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          numberOfCqichData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          List<IeUlMapCqichData> cqichDataList = new List<IeUlMapCqichData>(numberOfCqichData <= int.MaxValue ? (int)numberOfCqichData : int.MaxValue );
          for(int i = 0 ; i < numberOfCqichData && i < ushort.MaxValue; i ++)
          {
             IeUlMapCqichData cqichData = new IeUlMapCqichData();
             cqichData.Decode(frame, cursor, context);
             cqichDataList.Add(cqichData);
          }
          CqichDataList = new ReadOnlyCollection<IeUlMapCqichData>(cqichDataList);
          BandAmcPrecoding = DataBitConverter.ToByteBigEndian(frame.Data, cursor);   //3 bits
          NrPrecodersFeedback = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
       }
    }
}
