using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    // (IeDlMapMacroDivDataUnion ::= UnionType {Determinator(0) ,EnhancedData(1)  ,NonEnhancedData(2)  }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMacroDivDataUnion
    {
        #region Members
        // (Determinator  ::= IeMacroDivEnhancedMode )
        private IeMacroDivEnhancedMode _determinator;

        // (EnhancedData  ::= IeDlMapMacroDivEnhancedData )
        private IeDlMapMacroDivEnhancedData _enhancedData;

        // (NonEnhancedData  ::= IeDlMapNonMacroDivEnhancedData)
        private IeDlMapNonMacroDivEnhancedData _nonEnhancedData;

        // (Determinator  ::= IeMacroDivEnhancedMode )
        public IeMacroDivEnhancedMode determinator
        {
            get
            {
                return _determinator;
            }

          internal  set
            {
                _determinator = value;
            }
        }

        // (EnhancedData  ::= IeDlMapMacroDivEnhancedData )
        public IeDlMapMacroDivEnhancedData EnhancedData
        {
            get
            {
                return _enhancedData;
            }

          internal  set
            {
                _enhancedData = value;
            }
        }

        // (NonEnhancedData  ::= IeDlMapNonMacroDivEnhancedData)
        public IeDlMapNonMacroDivEnhancedData NonEnhancedData
        {
            get
            {
                return _nonEnhancedData;
            }

          internal  set
            {
                _nonEnhancedData = value;
            }
        }
        #endregion

        #region decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var determinator = new IeMacroDivEnhancedMode();
            determinator.Decode(frame, cursor, context);
            this.determinator = determinator;

            var enhancedData = new IeDlMapMacroDivEnhancedData();
            enhancedData.Decode(frame, cursor, context);
            this.EnhancedData = enhancedData;

            var nonEnhancedData = new IeDlMapNonMacroDivEnhancedData();
            nonEnhancedData.Decode(frame, cursor, context);
            this.NonEnhancedData = nonEnhancedData;
        }
        #endregion
    }
}
