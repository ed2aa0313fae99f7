using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    
    /// <summary>
    /// Class Definition
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeDlMapStcDlZoneIe
    {    
       /// <summary>
       /// INTERNAL:# Closed Loop or Open Loop #@attribute_name=DIUC
       /// </summary>
       private ushort bew;
       public ushort Diuc
       {
           get
           {
               return this.bew;
           }
           internal set
           {
               this.bew = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Extended DIUC #@attribute_name=Extended DIUC
       /// </summary>
       private ushort bex;
       public ushort ExtendedDiuc
       {
           get
           {
               return this.bex;
           }
           internal set
           {
               this.bex = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Length in OFDMA slots #@attribute_name=Length
       /// </summary>
       private ushort bey;
       public ushort Length
       {
           get
           {
               return this.bey;
           }
           internal set
           {
               this.bey = value;
           }
       }
       /// <summary>
       /// INTERNAL:# OFDMA Symbol Offset in UL Sub-Frame #@attribute_name=OFDMA symbol offset
       /// </summary>
       private ushort bez;
       public ushort OfdmaSymbolOffset
       {
           get
           {
               return this.bez;
           }
           internal set
           {
               this.bez = value;
           }
       }
       /// <summary>
       /// INTERNAL:# PUSC or AMC or PUSC Adaptive or PUSC Alt Zone #@attribute_name=Permutation
       /// </summary>
       private IePermutationType3Bits bfa;
       public IePermutationType3Bits Permutation
       {
           get
           {
               return this.bfa;
           }
           internal set
           {
               this.bfa = value;
           }
       }
       /// <summary>
       /// INTERNAL:#  PUSC Zone Uses All Sub Carriers #@attribute_name=Use all SC#GEN:dlPermBase attribute should be removed if Use all SC is true.
       /// </summary>
       private byte bfb;
       public byte UseAllSc
       {
           get
           {
               return this.bfb;
           }
           internal set
           {
               this.bfb = value;
           }
       }
       /// <summary>
       /// INTERNAL:#  Space Time Coding Indication #@attribute_name=STC
       /// </summary>
       private IeStcType bfc;
       public IeStcType Stc
       {
           get
           {
               return this.bfc;
           }
           internal set
           {
               this.bfc = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Matrix Indication #@attribute_name=Matrix Indication
       /// </summary>
       private IeMatrixIndType bfd;
       public IeMatrixIndType MatrixInd
       {
           get
           {
               return this.bfd;
           }
           internal set
           {
               this.bfd = value;
           }
       }
       /// <summary>
       /// INTERNAL:# DL Permbase #@attribute_name=DL Perm Base
       /// </summary>
       private ushort bfe;
       public ushort DlPermBase
       {
           get
           {
               return this.bfe;
           }
           internal set
           {
               this.bfe = value;
           }
       }
       /// <summary>
       /// INTERNAL:# PRBS ID for scrambling broadcast burst if DL Perm Base is different from DCD message #@attribute_name=PRBS ID#PRBS_ID is set only in case of PUSC-based Zones.#This Zone always uses Normal CLPC.
       /// </summary>
       private ushort bff;
       public ushort PrbsId
       {
           get
           {
               return this.bff;
           }
           internal set
           {
               this.bff = value;
           }
       }
       /// <summary>
       /// INTERNAL:# For the Following 3 Bits INCLASS AmcType Range is considered 0 - 7.Though the ICD defines Range as 0 - 5 for AMC Type and 6-7 for reserved.## AMC Type #@attribute_name=AMC Type Info#In case of AMC the ordering is group-first (i.e., subchannel resource elements are mapped to groups first, then decoded to slots). Only normal CLPC AMC zones are supported.#AMC Types: All other Value is reserved ## 000 = 1x6 (Horizontal), #AMC Types: All other Value is reserved ## 001 = 2x3 (Horizontal),#AMC Types: All other Value is reserved ## 010 = 3x2 (Horizontal)#AMC Types: All other Value is reserved ## 011 = 1x6 (Vertical) #AMC Types: All other Value is reserved ## 100 = 2x3 (Vertical) #AMC Types: All other Value is reserved ## 101 = 3x2 (Vertical)#AMC Types: All other Value is reserved ## 110 = Reserved#AMC Types: All other Value is reserved ## 111 = Reserved#GEN:It is a bitmap. Each bit indicates AMC Type
       /// </summary>
       private IeAmcType bfg;
       public IeAmcType AmcTypeInfo
       {
           get
           {
               return this.bfg;
           }
           internal set
           {
               this.bfg = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Midamble Presence #@attribute_name=Midamble#Set to Zero  in the Transmitted Zone DL-MAP IE.
       /// </summary>
       private byte bfh;
       public byte MidamblePresence
       {
           get
           {
               return this.bfh;
           }
           internal set
           {
               this.bfh = value;
           }
       }
       /// <summary>
       /// INTERNAL:# Midamble Boosting #@attribute_name=Midamble Boosting#Set to Zero in the Transmitted Zone DL-MAP IE.
       /// </summary>
       private byte bfi;
       public byte MidambleBoosting
       {
           get
           {
               return this.bfi;
           }
           internal set
           {
               this.bfi = value;
           }
       }
       /// <summary>
       /// INTERNAL:# TOTAL NUMBER OF DEDICATED PILOTS #@attribute_name=Dedicated Pilots#Number of Dedicated Pilots per DL Burst per Conn per STC layer per Antenna. Only valid if MIDAMBLE IN ZONE= 0
       /// </summary>
       private byte bfj;
       public byte DedicatedPilots
       {
           get
           {
               return this.bfj;
           }
           internal set
           {
               this.bfj = value;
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
          ExtendedDiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          OfdmaSymbolOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          IePermutationType3Bits permutation = new IePermutationType3Bits();
          permutation.Decode(frame, cursor, context);
          Permutation = permutation;
          UseAllSc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);   //1 bits
          IeStcType stc = new IeStcType();
          stc.Decode(frame, cursor, context);
          Stc = stc;
          IeMatrixIndType matrixInd = new IeMatrixIndType();
          matrixInd.Decode(frame, cursor, context);
          MatrixInd = matrixInd;
          DlPermBase = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
          PrbsId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
          IeAmcType amcTypeInfo = new IeAmcType();
          amcTypeInfo.Decode(frame, cursor, context);
          AmcTypeInfo = amcTypeInfo;
          MidamblePresence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);   //1 bits
          MidambleBoosting = DataBitConverter.ToByteBigEndian(frame.Data, cursor);   //1 bits
          DedicatedPilots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);   //3 bits
       }
    }
}
