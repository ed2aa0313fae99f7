using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLSA_Identity 
    {
        #region Properties
        public TagLSA_LONG OptionalLSA_LONG { get; internal set; }
        public TagLSA_SHORT OptionalLSA_SHORT { get; internal set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// this method is used to decode the io and its child ies if any
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
			{
				TagLSA_LONG LSALONG = new TagLSA_LONG();
				LSALONG.Decode(frame, cursor, context);			
				OptionalLSA_LONG = LSALONG;
			}
			else
			{
				TagLSA_SHORT LSASHORT = new TagLSA_SHORT();
				LSASHORT.Decode(frame, cursor, context);			
				OptionalLSA_SHORT = LSASHORT;
			}
        }
        #endregion
        /// <summary>
        /// Nested types
        /// </summary>
        #region Nested Types

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLSA_LONG 
        {
            #region Properties
            public UInt32 lsa_id { get; internal set; }
            #endregion

            #region Public Methods

            /// <summary>
            /// this method is used to decode the io and its child ies if any
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                lsa_id = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            }
            #endregion
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLSA_SHORT 
        {
            #region Properties
            public ushort lsa_id_s { get; internal set; }
            #endregion

            #region Public Methods

            /// <summary>
            /// this method is used to decode the io and its child ies if any
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                lsa_id_s = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            }
            #endregion
        }

        #endregion
    }
}
