namespace NORRIRA.Decoder.Messages.Pctel
{
   using System;
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.Diagnostics.CodeAnalysis;
   using System.Xml.Serialization;
   using NORRIRA.Core;
   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   
   /// <summary>
   /// IeRFPathDataBlock(ID=11)
   /// </summary>
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeRFPathDataBlock
   {
      private ReadOnlyCollection<IeRFPathDataBlocks> m_rFPathBlocks;
      
      private UInt16 numberOfRFPathCombinationsValue;
      
      /// <summary>
      /// Gets the NumberOfRFPathCombinations.
      /// </summary>
      public UInt16 NumberOfRFPathCombinations
      {
         get { 
            return this.numberOfRFPathCombinationsValue; 
         }
         internal set { this.numberOfRFPathCombinationsValue = value; }
      }
      
      /// <summary>
      /// Gets the RFPathBlocks.
      /// </summary>
      public ReadOnlyCollection<IeRFPathDataBlocks> RFPathBlocks
      {
         get { 
            if (null == this.m_rFPathBlocks)
            {
               this.m_rFPathBlocks = new ReadOnlyCollection<IeRFPathDataBlocks>(new List<IeRFPathDataBlocks>());
            }

            return this.m_rFPathBlocks;
         }
         internal set
         { 
            this.m_rFPathBlocks = value; 
         }
      }
      
      /// <summary>
      /// Decodes IeRFPathDataBlock.
      /// </summary>
      /// <param name="frame">The DataFrame.</param>
      /// <param name="cursor">The Cursor.</param>
      /// <param name="context">The DecoderContext.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         this.NumberOfRFPathCombinations = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

         List<IeRFPathDataBlocks> rfPathBlocksElements = new List<IeRFPathDataBlocks>((this.NumberOfRFPathCombinations > 65536) ? 65536 : this.NumberOfRFPathCombinations);
         for (int i = 0; i < 65536 && i < this.NumberOfRFPathCombinations; i++)
         {
            IeRFPathDataBlocks rfPathBlocksElement = new IeRFPathDataBlocks();
            rfPathBlocksElement.Decode(frame, cursor, context);
            rfPathBlocksElements.Add(rfPathBlocksElement);
         }

         this.RFPathBlocks = new ReadOnlyCollection<IeRFPathDataBlocks>(rfPathBlocksElements);
      }
   }
}
