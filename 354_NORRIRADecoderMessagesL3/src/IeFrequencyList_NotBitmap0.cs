using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyList_NotBitmap0 
    {
        #region Properties
        public byte formatId2 { get; internal set; }
        public IeFrequencyList_Range1024 Optionalrange1024 { get; internal set; }
        public TagNOT_RANGE1024 OptionalNOT_RANGE1024 { get; internal set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// this method is used to decode the io and its child ies if any
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
			formatId2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (formatId2 == 0)
            {
                IeFrequencyList_Range1024 Range1024= new IeFrequencyList_Range1024();
				Range1024.Decode(frame, cursor, context, length);			
				Optionalrange1024 = Range1024;
            }
            else
            {
                TagNOT_RANGE1024 NOTRANGE1024 = new TagNOT_RANGE1024();
                NOTRANGE1024.Decode(frame, cursor, context, length);
                OptionalNOT_RANGE1024 = NOTRANGE1024;				
            }
        }
        #endregion
        /// <summary>
        /// Nested types
        /// </summary>
        #region Nested Types

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNOT_RANGE1024
        {
            #region Properties
            public byte formatId3 { get; internal set; }
            public IeFrequencyList_Range512 Optionalrange512 { get; internal set; }
            public IeFrequencyList_Range256 Optionalrange256 { get; internal set; }
            public IeFrequencyList_Range128 Optionalrange128 { get; internal set; }
            public IeFrequencyList_VariableBitmap OptionalvarBitmap { get; internal set; }
            #endregion

            #region Public Methods

            /// <summary>
            /// this method is used to decode the io and its child ies if any
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
            {
                formatId3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch (formatId3)
                {
                    case 0:
                        {
                            IeFrequencyList_Range512 Range512 = new IeFrequencyList_Range512();
                            Range512.Decode(frame, cursor, context, length);
                            Optionalrange512 = Range512;
                            break;
                        }
                    case 1:
                        {
                            IeFrequencyList_Range256 Range256 = new IeFrequencyList_Range256();
                            Range256.Decode(frame, cursor, context, length);
                            Optionalrange256 = Range256;
                            break;
                        }
                    case 2:
                        {
                            IeFrequencyList_Range128 Range128 = new IeFrequencyList_Range128();
                            Range128.Decode(frame, cursor, context, length);
                            Optionalrange128 = Range128;
                            break;
                        }
                    case 3:
                        {
                            IeFrequencyList_VariableBitmap varBitmap = new IeFrequencyList_VariableBitmap();
                            varBitmap.Decode(frame, cursor, context, length);
                            OptionalvarBitmap = varBitmap;
                            break;
                        }
                }
            }
            #endregion  
        }

        #endregion  
    }
}
