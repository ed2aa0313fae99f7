using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
  //  typedef struct tagTdd_Subframe_Configuration 
  //  {
 	//int         enSubframeAssignment ;
 	//int         enSpecialSubframePatterns ;

  //  }TDD_SUBFRAME_CONFIGURATION;
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTddSubframeConfiguration
    {
        private SubframeAssignment dp;
        private SpecialSubframePattern dq;
        public SubframeAssignment SubframeAssignment
        {
            get
            {
                return this.dp;
            }

            internal set
            {
                this.dp = value;
            }
        }
        public SpecialSubframePattern SpecialSubframePattern
        {
            get
            {
                return this.dq;
            }

            internal set
            {
                this.dq = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UInt32 g7_enum_1 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.SubframeAssignment = (SubframeAssignment)g7_enum_1;

            UInt32 g7_enum_2 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.SpecialSubframePattern = (SpecialSubframePattern)g7_enum_2;

            cursor.Move(16); //Alignment-padding 16 bit(s)
        }
    }
}
