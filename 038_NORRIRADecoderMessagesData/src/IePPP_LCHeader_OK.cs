using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePPP_LCHeader_OK
    {
        #region Properties

        private IePPP_LCHeaderOptions optionalOptions;

        public IePPP_LCHeaderOptions OptionalOptions
        {
            get
            {
                return optionalOptions;
            }
            internal set
            {
                optionalOptions = value;
            }
        }

        #endregion
    
        #region Methods
    
        /// <param name="frame">Current data frame</param>
        /// <param name="cursor">Cursor associated to current frame</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 Length)
        {
            if (Length > 4)
            {
                IePPP_LCHeaderOptions iePPP_LCHeaderOptions = new IePPP_LCHeaderOptions();
                iePPP_LCHeaderOptions.Decode(frame, cursor, context, Length);
                OptionalOptions = iePPP_LCHeaderOptions;
            }
        }
        #endregion
    
    }
}
