namespace NORRIRA.Decoder.Messages.Pctel
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.Text;
   using System.CodeDom.Compiler;
   using NORRIRA.Business;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Messages.SharedUtility;
   using NORRIRA.Decoder.Messages.Internal;   

   [SerializableAttribute()]
   [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class IeMessageDataBlockSequence
   {

      private ReadOnlyCollection<IeMessageDataBlockSequence.BlocksElement> m_blocks;




      public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
      {
  


         IeLength = new IeAsn1DerLength();

         IeLength.Decode(frame, cursor, context);

         // Setup the length restricted sequence to bound the decode.
         cursor.PushBitLimit(checked((int)IeLength.Value * 8));

         try
         {
            List<BlocksElement> elements = new List<BlocksElement>();
            while (cursor.BitsLeft > 0)
            {
               BlocksElement e = new BlocksElement();

               e.Decode(frame, cursor, context);

               elements.Add(e);
            }

            Blocks = new ReadOnlyCollection<BlocksElement>(elements);
         }
         finally
         {
            cursor.PopBitLimit(); 
         }
      }




      private IeAsn1DerLength m_ieLength;

      public IeAsn1DerLength IeLength
      {
         get
         {
            return  this.m_ieLength; 
         }

         internal set
         {
            this.m_ieLength = value;
         }
      }

      /// <summary>
      /// Gets blocks
      /// </summary>
      public ReadOnlyCollection<IeMessageDataBlockSequence.BlocksElement> Blocks
      { 
         get
         {

            if(this.m_blocks == null)
            this.m_blocks = new ReadOnlyCollection<IeMessageDataBlockSequence.BlocksElement>(new List<IeMessageDataBlockSequence.BlocksElement>());

            return this.m_blocks;
         }

         internal set
         {
            this.m_blocks = value;
         }
      }

      [SerializableAttribute()]
      [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class BlocksElement
      {
        
 
         public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
         {
            IeAsn1DerTag elementTag = new IeAsn1DerTag();
            elementTag.Decode(frame, cursor, context);
            Tag = elementTag;

            IeColorCodeL3Message element = new IeColorCodeL3Message();
            element.Decode(frame, cursor, context);

            Block = element;
         }



         private IeAsn1DerTag m_tag;

         public IeAsn1DerTag Tag
         {
            get
            {
               return this.m_tag;
            }
            internal set
            {
               this.m_tag = value;
            }
         }

         public IeColorCodeL3Message Block
         {
            get
            {
               return this.m_block;
            }

            internal set
            {
               this.m_block = value;
            }
         }

         private IeColorCodeL3Message m_block;
      }
   }




   [SerializableAttribute()]
   [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class IeBlindScanIdBlockList
   {

      private ReadOnlyCollection<IeBlindScanIdBlockList.BlindScanIdBlocksElement> m_blindScanIdBlocks;
         public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
         {
            IeAsn1DerLength length = new IeAsn1DerLength();

            length.Decode(frame, cursor, context);

            IeLength = length;

            // Setup the length restricted sequence to bound the decode.
            cursor.PushBitLimit(checked((int)IeLength.Value * 8));

            try
            {
               List<BlindScanIdBlocksElement> elements = new List<BlindScanIdBlocksElement>();
               while (cursor.BitsLeft > 0)
               {
                  BlindScanIdBlocksElement element = new BlindScanIdBlocksElement();

                  element.Decode(frame, cursor, context);

                  elements.Add(element);
               }

               BlindScanIdBlocks = new ReadOnlyCollection<BlindScanIdBlocksElement>(elements);
            }
            finally
            {
               cursor.PopBitLimit(); 
            }
         }



      private IeAsn1DerLength m_ieLength;

      public IeAsn1DerLength IeLength
      {
         get
         {
            return  this.m_ieLength; 
         }

         internal set
         {
            this.m_ieLength = value;
         }
      }

      /// <summary>
      /// Gets blindScanIdBlocks
      /// </summary>
      public ReadOnlyCollection<IeBlindScanIdBlockList.BlindScanIdBlocksElement> BlindScanIdBlocks
      { 
         get
         {

            if(this.m_blindScanIdBlocks == null)
            this.m_blindScanIdBlocks = new ReadOnlyCollection<IeBlindScanIdBlockList.BlindScanIdBlocksElement>(new List<IeBlindScanIdBlockList.BlindScanIdBlocksElement>());

            return this.m_blindScanIdBlocks;
         }

         internal set
         {
            this.m_blindScanIdBlocks = value;
         }
      }

      [SerializableAttribute()]
      [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
      public class BlindScanIdBlocksElement
      {
        
 
         public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
         {
            IeAsn1DerTag elementTag = new IeAsn1DerTag();
            elementTag.Decode(frame, cursor, context);
            Tag = elementTag;

            IeBlindScanIdBlock element = new IeBlindScanIdBlock();
            element.Decode(frame, cursor, context);

            BlindScanIdBlock = element;
         }



         private IeAsn1DerTag m_tag;

         public IeAsn1DerTag Tag
         {
            get
            {
               return this.m_tag;
            }
            internal set
            {
               this.m_tag = value;
            }
         }

         public IeBlindScanIdBlock BlindScanIdBlock
         {
            get
            {
               return this.m_blindScanIdBlock;
            }

            internal set
            {
               this.m_blindScanIdBlock = value;
            }
         }

         private IeBlindScanIdBlock m_blindScanIdBlock;
      }
   }




   [SerializableAttribute()]
   [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class IeLayer3Msg
   {

      public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
      {
  


         IeLength = new IeAsn1DerLength();

         IeLength.Decode(frame, cursor, context);

         // Setup the length restricted sequence to bound the decode.
         cursor.PushBitLimit(checked((int)IeLength.Value * 8));

         try
         {
            // The optional fields may be arranged in an arbitrary manner.
            bool optionalsDone = false;
            while(!optionalsDone)
            {
               if(this.OptionalMsgType == null &&
                  DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
               {
                  IeAsn1DerInteger element = new IeAsn1DerInteger();
                  element.Decode(frame, cursor, context);
                  OptionalMsgType = element;
               }
               else if(this.OptionalMsgLength == null &&
                  DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
               {
                  IeAsn1DerInteger element = new IeAsn1DerInteger();
                  element.Decode(frame, cursor, context);
                  OptionalMsgLength = element;
               }
               else if(this.OptionalMsg == null &&
                  DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130))
               {
                  IeAsn1DerOctetString element = new IeAsn1DerOctetString();
                  element.Decode(frame, cursor, context);
                  OptionalMsg = element;
               }
               else
               {
                  optionalsDone = true;
               }
            }
         }
         finally
         {
            cursor.PopBitLimit(); 
         }
      }




      private IeAsn1DerLength m_ieLength;

      public IeAsn1DerLength IeLength 
      {
         get
         {
            return  this.m_ieLength; 
         }

         internal set
         {
            this.m_ieLength = value;
         }
      }

      /// <summary>
      /// Gets optionalMsgType
      /// </summary>
      public IeAsn1DerInteger OptionalMsgType
      { 
         get
         {
            return this.m_optionalMsgType; 
         }

         internal set
         {
            this.m_optionalMsgType = value;
         }
      }

      /// <summary>
      /// Gets optionalMsgLength
      /// </summary>
      public IeAsn1DerInteger OptionalMsgLength
      { 
         get
         {
            return this.m_optionalMsgLength; 
         }

         internal set
         {
            this.m_optionalMsgLength = value;
         }
      }

      /// <summary>
      /// Gets optionalMsg
      /// </summary>
      public IeAsn1DerOctetString OptionalMsg
      { 
         get
         {
            return this.m_optionalMsg; 
         }

         internal set
         {
            this.m_optionalMsg = value;
         }
      }

      private IeAsn1DerInteger m_optionalMsgType;

      private IeAsn1DerInteger m_optionalMsgLength;

      private IeAsn1DerOctetString m_optionalMsg;
   }




   [SerializableAttribute()]
   [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class IeSubBandConfig
   {

      public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
      {
  


         IeLength = new IeAsn1DerLength();

         IeLength.Decode(frame, cursor, context);

         // Setup the length restricted sequence to bound the decode.
         cursor.PushBitLimit(checked((int)IeLength.Value * 8));

         try
         {
            // The optional fields may be arranged in an arbitrary manner.
            bool optionalsDone = false;
            while(!optionalsDone)
            {
               if(this.OptionalSubBandStart == null &&
                  DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
               {
                  IeAsn1DerInteger element = new IeAsn1DerInteger();
                  element.Decode(frame, cursor, context);
                  OptionalSubBandStart = element;
               }
               else if(this.OptionalNumberOfSubBands == null &&
                  DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
               {
                  IeAsn1DerInteger element = new IeAsn1DerInteger();
                  element.Decode(frame, cursor, context);
                  OptionalNumberOfSubBands = element;
               }
               else if(this.OptionalSubBandSize == null &&
                  DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130))
               {
                  IeAsn1DerInteger element = new IeAsn1DerInteger();
                  element.Decode(frame, cursor, context);
                  OptionalSubBandSize = element;
               }
               else
               {
                  optionalsDone = true;
               }
            }
         }
         finally
         {
            cursor.PopBitLimit(); 
         }
      }




      private IeAsn1DerLength m_ieLength;

      public IeAsn1DerLength IeLength 
      {
         get
         {
            return  this.m_ieLength; 
         }

         internal set
         {
            this.m_ieLength = value;
         }
      }

      /// <summary>
      /// Gets optionalSubBandStart
      /// </summary>
      public IeAsn1DerInteger OptionalSubBandStart
      { 
         get
         {
            return this.m_optionalSubBandStart; 
         }

         internal set
         {
            this.m_optionalSubBandStart = value;
         }
      }

      /// <summary>
      /// Gets optionalNumberOfSubBands
      /// </summary>
      public IeAsn1DerInteger OptionalNumberOfSubBands
      { 
         get
         {
            return this.m_optionalNumberOfSubBands; 
         }

         internal set
         {
            this.m_optionalNumberOfSubBands = value;
         }
      }

      /// <summary>
      /// Gets optionalSubBandSize
      /// </summary>
      public IeAsn1DerInteger OptionalSubBandSize
      { 
         get
         {
            return this.m_optionalSubBandSize; 
         }

         internal set
         {
            this.m_optionalSubBandSize = value;
         }
      }

      private IeAsn1DerInteger m_optionalSubBandStart;

      private IeAsn1DerInteger m_optionalNumberOfSubBands;

      private IeAsn1DerInteger m_optionalSubBandSize;
   }




   [SerializableAttribute()]
   [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public class IeChannelOrFrequencyValue
   {
  
 
         public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
         {



            IeLength = new IeAsn1DerLength();
            IeLength.Decode(frame, cursor, context);

            // The tag determines whether a channel or a frequency follows.
            IeTag = new IeAsn1DerTag();
            IeTag.Decode(frame, cursor, context);

            switch ((int)IeTag.Value)
            {
                        case (int)IeChannelOrFrequency.Channel:
                            {
                                IeChannel channel = new IeChannel();
                                channel.Decode(frame, cursor, context);
                                OptionalChannel = channel;
                                break;
                            }

                        case (int)IeChannelOrFrequency.Frequency:
                            {
                                IeFrequency frequency = new IeFrequency();
                                frequency.Decode(frame, cursor, context);
                                OptionalFrequency = frequency;
                                break;
                            }
                        default:
                            {
                                break;
                            }
            }
         }



      private IeAsn1DerLength m_ieLength;

      public IeAsn1DerLength IeLength
      {
         get
         {
            return  this.m_ieLength; 
         }

         internal set
         {
            this.m_ieLength = value;
         }
      }

      private IeAsn1DerTag m_ieTag;

      public IeAsn1DerTag IeTag
      {
         get
         {
            return  this.m_ieTag;
         }
         internal set
         {
            this.m_ieTag = value;
         }
      }

      /// <summary>
      /// Gets optionalChannel
      /// </summary>
      public IeChannel OptionalChannel
      { 
         get
         {
            return this.m_optionalChannel; 
         }

         internal set
         {
            this.m_optionalChannel = value;
         }
      }

      /// <summary>
      /// Gets optionalFrequency
      /// </summary>
      public IeFrequency OptionalFrequency
      { 
         get
         {
            return this.m_optionalFrequency; 
         }

         internal set
         {
            this.m_optionalFrequency = value;
         }
      }

      private IeChannel m_optionalChannel;

      private IeFrequency m_optionalFrequency;
   }
}
