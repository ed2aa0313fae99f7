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
   /// IeSubbandRFPathDataBlocks(ID=10)
   /// </summary>
   [Serializable]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public class IeSubbandRFPathDataBlocks
   {
      private ReadOnlyCollection<SubbandRFPathBlocksElement> m_subbandRFPathBlocks;
      
      /// <summary>
      /// Gets the SubbandRFPathBlocks.
      /// </summary>
      public ReadOnlyCollection<SubbandRFPathBlocksElement> SubbandRFPathBlocks
      {
         get
         { 
            if (null == this.m_subbandRFPathBlocks)
            {
               this.m_subbandRFPathBlocks = new ReadOnlyCollection<SubbandRFPathBlocksElement>(new List<SubbandRFPathBlocksElement>());
            }

            return this.m_subbandRFPathBlocks; 
         }
         internal set { this.m_subbandRFPathBlocks = value; }
      }
      
      /// <summary>
      /// Decodes IeSubbandRFPathDataBlocks.
      /// </summary>
      /// <param name="frame">The DataFrame.</param>
      /// <param name="cursor">The Cursor.</param>
      /// <param name="context">The DecoderContext.</param>
      /// <param name="numberOfRFPathCombinations">The numberOfRFPathCombinations.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 numberOfRFPathCombinations) 
      {
         int count = Math.Min(65536, (numberOfRFPathCombinations));
         List<IeSubbandRFPathDataBlocks.SubbandRFPathBlocksElement> subbandRFPathBlocksElements = new List<SubbandRFPathBlocksElement>(count);
         for (int i = 0; i < 65536 && i < numberOfRFPathCombinations; i++)
         {
            IeSubbandRFPathDataBlocks.SubbandRFPathBlocksElement subbandRFPathBlocksElementTemp = new SubbandRFPathBlocksElement();
            subbandRFPathBlocksElementTemp.Decode(frame, cursor, context);
            subbandRFPathBlocksElements.Add(subbandRFPathBlocksElementTemp);
         }
            this.SubbandRFPathBlocks = new ReadOnlyCollection<SubbandRFPathBlocksElement>(subbandRFPathBlocksElements);
      }
      
      /// <summary>
      /// SubbandRFPathBlocksElement.
      /// </summary>      
      [Serializable]           
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class SubbandRFPathBlocksElement
      {
         private Int16 rS_RQ_x100Value;
         
         private Int16 rS_RP_x100Value;
         
         private Int16 rS_CINR_x100Value;
         
         /// <summary>
         /// Gets the RS_RQ_x100.
         /// </summary>
         public Int16 RS_RQ_x100
         {
            get { 
               return this.rS_RQ_x100Value; 
            }
            internal set { 
               this.rS_RQ_x100Value = value; 
            }
         }
         
         /// <summary>
         /// Gets the RS_RP_x100.
         /// </summary>
         public Int16 RS_RP_x100
         {
            get { 
               return this.rS_RP_x100Value;               
            }

            internal set { 
               this.rS_RP_x100Value = value; 
            }
         }
         
         /// <summary>
         /// Gets the RS_CINR_x100.
         /// </summary>
         public Int16 RS_CINR_x100
         {
            get { 
               return this.rS_CINR_x100Value; 
            }
            internal set { 
               this.rS_CINR_x100Value = value; 
            }
         }
         
         /// <summary>
         /// Decodes SubbandRFPathBlocksElement.
         /// </summary>
         /// <param name="frame">The DataFrame.</param>
         /// <param name="cursor">The Cursor.</param>
         /// <param name="context">The DecoderContext.</param>
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
            this.RS_RQ_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.RS_RP_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.RS_CINR_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
         }   
      }
   }
}
