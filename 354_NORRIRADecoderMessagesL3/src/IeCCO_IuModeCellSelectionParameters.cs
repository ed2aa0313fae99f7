using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Describes The CCO IuMode Cell Selection Parameters
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeCCO_IuModeCellSelectionParameters
    {
        
        /// <summary>
        /// Gets the CELL_BAR_QUALIFY_3
        /// </summary>
        public byte CELL_BAR_QUALIFY_3
        {
            get;
            internal set;
        }

        /// <summary>
        /// Optional data element for IE-si13alt_LOCATION
        /// </summary>
        public IeSI13_PBCCH_LOCATION_Struct Optionalsi13AltLocation
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Decode method 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CELL_BAR_QUALIFY_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeSI13_PBCCH_LOCATION_Struct parsedsi13AltLocation = new IeSI13_PBCCH_LOCATION_Struct();
                parsedsi13AltLocation.Decode(frame, cursor, context);
                Optionalsi13AltLocation = parsedsi13AltLocation;
            }
        }
    }
}
