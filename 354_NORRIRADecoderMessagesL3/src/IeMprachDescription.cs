using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Describes The MPRACH Description
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class IeMprachDescription
    {
        
        /// <summary>
        /// Gets the Frequency Parameters
        /// </summary>
        public IeFrequencyParametersWrapper frequencyParameters
        {
            get;
            internal set;
        }
		
        /// <summary>
        /// Gets the MPRACH_TIMESLOT_NUMBER
        /// </summary>
        public byte mprachTimeslotNumber
        {
            get;
            internal set;
        }
		
        /// <summary>
        /// Gets the USF
        /// </summary>
        public byte usf
        {
            get;
            internal set;
        }

        /// <summary>
        /// Optional data element for IE-mprach_Control_Parameters
        /// </summary>
        public IeMprachControlParameters OptionalmprachControlParameters
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// Decode method 
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeFrequencyParametersWrapper parsedfrequencyParameters = new IeFrequencyParametersWrapper();
            parsedfrequencyParameters.Decode(frame, cursor, context);
            frequencyParameters = parsedfrequencyParameters;
            mprachTimeslotNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            usf = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeMprachControlParameters parsedmprachControlParameters = new IeMprachControlParameters();
                parsedmprachControlParameters.Decode(frame, cursor, context);
                OptionalmprachControlParameters = parsedmprachControlParameters;
            }
        }
    }
}
