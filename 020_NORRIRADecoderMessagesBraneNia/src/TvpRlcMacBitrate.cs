/*
 * Decodes an RLC/MAC throughput message: after the parent's fields, it reads up to two contents
 * entries into a read-only list. Each entry has a one-byte IEI, a one-byte length and a 32-bit
 * time. Only when the length byte is 12 does it also carry a bitrate block. IEI 1 selects downlink
 * counters (CRC errors, blocks, bits) and any other IEI selects uplink counters (retransmissions,
 * blocks, bits). The nested classes each read their fields from the shared cursor in declaration
 * order, so that order defines the byte layout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
   [global::System.Serializable]
   [global::System.ComponentModel.DisplayName("RLC/MAC Throughput")]
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [ParentMessageAttribute(298, typeof(TvpMessage))]
   [MessageAttribute((MessageIdentity)37137)]
   public class TvpRlcMacBitrate
     : TvpMessage
   {
      
                     #region Information Elements
            /// <summary>
            /// Stays null until a decode or the first get, at which point the getter puts an empty
            /// collection in its place.
            /// </summary>
            private ReadOnlyCollection<ContentsElement> _Contents;
                        #endregion
      
                  /// <summary>Identify and create the message at root level. If message does not exist at root level, this method will not get called.</summary>
            protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
            {
                              return DecodedMessage.InternalCreateMessage( manager, data, typeof( TvpRlcMacBitrate ) );
                           }
      
                        /// <summary> Create an instance of the message </summary>
            protected new static Message CreateMessage( MessageIdentity identity, Frame data )
            {
               return new TvpRlcMacBitrate( identity, data );
            }
      
            /// <summary>
            /// customer constructor, needed to add internal elements.
            /// </summary>
            protected TvpRlcMacBitrate( MessageIdentity identity, Frame data )
              : base( identity, data )
            {
                           }
      
            /// <summary>
            /// Information element access token
            ///  Defined as: SEQ S20_MAX_CONTENT10S OF CONTENTS
            /// </summary>
            public ReadOnlyCollection<ContentsElement> Contents
            {
               get
               {
                                    // Lazily substitutes an empty read-only list, so callers never
                                    // see null even on an instance whose DecodeMessage never ran.
                                    if( _Contents == null )
                     _Contents = new ReadOnlyCollection<ContentsElement>( new List<ContentsElement>() );
      
                                    return _Contents;
               }
               internal set
               {
                                    _Contents = value;
               }
            }
      
                  
                  
                  /// <summary>
                  ///The major decode procedure.
                  ///</summary>
            protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                              // Parent fields are consumed first, and the entries start wherever
                              // the parent leaves the cursor.
                              base.DecodeMessage( frame, cursor, context );
                  
                                                                                    // The list is capped at two entries. The loop stops
                                                                                    // early when no bits remain, so a frame ending after
                                                                                    // the first entry yields one element. A frame with
                                                                                    // nothing after the parent yields an empty but
                                                                                    // non-null collection.
                                                                                    List<ContentsElement> contentsListInternal = new List<ContentsElement>(2);
               for( int i = 0;               i < 2;               i ++ )
               {
                  if( cursor.BitsLeft <= 0 )
                     break;
      
                  ContentsElement tempVar0 = new ContentsElement();
                  tempVar0.Decode( frame, cursor, context );
                  contentsListInternal.Add(tempVar0);
               }
               // Assigned once after the loop, so Contents is replaced as a whole with the
               // finished list.
               Contents = new ReadOnlyCollection<ContentsElement>( contentsListInternal );
                              }
      
      
      /// <summary>
      /// One entry of the Contents list; Decode reads its fields in declaration order from the
      /// shared cursor.
      /// </summary>
      [global::System.Serializable]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class ContentsElement
      {
                  #region Information Elements
      /// <summary>
      /// The IEI byte also decides which counter variant the nested bitrate block decodes.
      /// </summary>
      private byte mIei;
      public byte Iei
      {
         get { return mIei; }
         internal set
         {
            mIei = value;
         }
      }
      private byte mLength;
      public byte Length
      {
         get { return mLength; }
         internal set { mLength = value; }
      }
      private uint _time;
      public uint Time
      {
         get { return _time; }
         internal set { _time = value; }
      }
      
               
                     
                  private TagBITRATEINFOINFO _OptionalBITRATEINFOINFO;

      
      public TagBITRATEINFOINFO OptionalBITRATEINFOINFO
      {
         get { return _OptionalBITRATEINFOINFO; }
         internal set { _OptionalBITRATEINFOINFO = value; }
      }
                  #endregion
      
                  
                  
                     /// <summary>
      ///The major decode procedure.
      ///</summary>
         public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
         {
                           // IEI values 0 and 1 pass silently. Any other value raises a range
                           // warning, but decoding carries on with the value as read.
                           Iei = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            switch ( Iei )
            {
               case 0 :
               case 1 :
                                 break;

               default :
                  // The reported bit range covers the byte just read: if it started at bit 40,
                  // BitPosition is now 48, giving bits 40 to 47.
                  context.AddRangeFaultWarning( "IEI is not within security range", Iei, "BITRATE_INFO_IEI", (cursor.BitPosition - 1*8 - 0),  (cursor.BitPosition - 1 - 0) );
                  break;
            }
                  Length = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                           Time = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
                  // 12 is consistent with the bytes after the length: 4 for Time plus 8 for either
                  // counter block (2 + 2 + 4). With any other length no bitrate block is read and
                  // OptionalBITRATEINFOINFO stays null.
                  if( 12 == Length )
                  {
                     TagBITRATEINFOINFO tempVar0 = new TagBITRATEINFOINFO();
                     // The IEI is passed down because the block has no selector of its own.
                     tempVar0.Decode( frame, cursor, context, Iei );
                     OptionalBITRATEINFOINFO = tempVar0;
                  }
                                    }
      
      [global::System.Serializable]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class TagBITRATEINFOINFO
      {
                  #region Information Elements
      
               
                     
                  private TagDL _OptionalDL;

      
      public TagDL OptionalDL
      {
         get { return _OptionalDL; }
         internal set { _OptionalDL = value; }
      }
               
                     
                  private TagUL _OptionalUL;

      
      public TagUL OptionalUL
      {
         get { return _OptionalUL; }
         internal set { _OptionalUL = value; }
      }
                  #endregion
               
                  
                  
                     /// <summary>
         ///The major decode procedure.
         ///</summary>
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, Byte Iei )
            {
               // Only IEI 1 selects the downlink counters; 0, and any out-of-range value that only
               // drew a warning, select the uplink counters. Exactly one of OptionalDL and
               // OptionalUL is set per call.
               switch ( Iei )
               {
                  case 1 :
                  {
                     TagDL tempVar0 = new TagDL();
                     tempVar0.Decode( frame, cursor, context );
                     OptionalDL = tempVar0;
                  }                              break;

                  default :
                  {
                     TagUL tempVar1 = new TagUL();
                     tempVar1.Decode( frame, cursor, context );
                     OptionalUL = tempVar1;
                  }                              break;
               }
                                          }
      
      [global::System.Serializable]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class TagDL
      {
                  #region Information Elements
      private ushort _rx_crcErrors;
      public ushort rx_crcErrors
      {
         get { return _rx_crcErrors; }
         internal set { _rx_crcErrors = value; }
      }
      private ushort _rx_blocks;
      public ushort rx_blocks
      {
         get { return _rx_blocks; }
         internal set { _rx_blocks = value; }
      }
      private uint _rx_bits;
      public uint rx_bits
      {
         get { return _rx_bits; }
         internal set { _rx_bits = value; }
      }
      #endregion
      
                  
                  
                     /// <summary>
      ///The major decode procedure.
      ///</summary>
         public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
         {
                              // Two 16-bit reads and one 32-bit big-endian read, 8 bytes in total,
                              // in this fixed order.
                              rx_crcErrors = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
                  rx_blocks = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
                  rx_bits = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
                           }
      
      
         }
      [global::System.Serializable]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class TagUL
      {
                  #region Information Elements
      private ushort _retransmissions;
      public ushort retransmissions
      {
         get { return _retransmissions; }
         internal set { _retransmissions = value; }
      }
      private ushort _tx_blocks;
      public ushort tx_blocks
      {
         get { return _tx_blocks; }
         internal set { _tx_blocks = value; }
      }
      private uint _tx_bits;
      public uint tx_bits
      {
         get { return _tx_bits; }
         internal set { _tx_bits = value; }
      }
      #endregion
      
                  
                  
                     /// <summary>
      ///The major decode procedure.
      ///</summary>
         public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
         {
                              // Same 8-byte layout as TagDL, read in the same order, with uplink
                              // meanings for the three fields.
                              retransmissions = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
                  tx_blocks = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
                  tx_bits = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32 );
                           }
      
      
         }
         }
      }
   }
}
