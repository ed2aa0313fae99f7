/*
 * Holds two small decoders used by other elements. One reads an operation byte and records a
 * placeholder element in one of three slots, depending on that byte's value. The other reads a
 * length that takes a single byte normally or, after a 255 escape byte, a further 16-bit
 * big-endian value.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
   [global::System.Serializable]
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class IeTvpLayer3Control
   {
            	      /// <summary>
            	      /// Keeps the raw byte as read; any value other than 0 or 1 is kept unchanged
            	      /// and routed to the other slot.
            	      /// </summary>
            	      private byte mOperation;       public byte operation
      {
         get { return mOperation; }
         internal set
         {
            mOperation = value;
         }
      }
               
               private IeDummyIE _none;

      
      public IeDummyIE Optionalnone
      {
         get { return _none; }
         internal set { _none = value; }
      }
               
               private IeDummyIE _discarded;

      
      public IeDummyIE Optionaldiscarded
      {
         get { return _discarded; }
         internal set { _discarded = value; }
      }
               
               private IeDummyIE _other;

      
      public IeDummyIE Optionalother
      {
         get { return _other; }
         internal set { _other = value; }
      }
               
               /// <summary>
      ///The major decode procedure.
      ///</summary>
         public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
         {
                        // Exactly one of the three optional slots is set per call and the other
                        // two are left untouched, so on a fresh instance they stay null.
                        operation = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            
            switch ( operation )
            {
               case 0 :
               {
                  IeDummyIE tempVar0 = new IeDummyIE();
                  tempVar0.Decode( frame, cursor, context );
                  Optionalnone = tempVar0;
               }
            
                              break;

               case 1 :
               {
                  IeDummyIE tempVar1 = new IeDummyIE();
                  tempVar1.Decode( frame, cursor, context );
                  Optionaldiscarded = tempVar1;
               }
               
                              break;

               // Every operation value from 2 to 255 lands here.
               default :
               {
                  IeDummyIE tempVar2 = new IeDummyIE();
                  tempVar2.Decode( frame, cursor, context );
                  Optionalother = tempVar2;
               }
                              break;
            }
               }
      
         }
   [global::System.Serializable]
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class IeTvpLength1_3
   {
            	      private UInt16 mLength;       public UInt16 Length
      {
         get { return mLength; }
         internal set { mLength = value; }
      }
         
               /// <summary>
      ///The major decode procedure.
      ///</summary>
         public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
         {
                        Length = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
                           // 255 acts as an escape. Lengths 0 to 254 come straight from the single
                           // byte, while the bytes FF 01 00 give 0x0100 = 256, read from the two
                           // bytes after the escape.
                           if ( Length == 255 )
                  {
                                    Length = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
                              }
               }
      
         }
}
