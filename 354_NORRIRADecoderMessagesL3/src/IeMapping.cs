namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    // IeMapping
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMapping 
    {
        #region Fields

        #endregion

        #region Properties
        public RAT rat
        {
            get;
            internal set;
        }

        public IeMappingFunctionParameterList mappingFunctionParameterList
        {
            get;
            internal set;
        }

        #endregion

        #region Public methods

        // Method: Decode
        // Description: Reads the type from the given DataFrame.
        // Param cursor: A cursor that specifics where to start reading.
        // Param context: The object context that may be unmodified or updated by the decode process. 
        // Param 'frame': The DataFrame containing the data to be parsed.
               public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
              {
                  int local_rat = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                  this.rat = (RAT)local_rat; 
              }
              {
                  IeMappingFunctionParameterList local_mappingFunctionParameterList = new IeMappingFunctionParameterList();
                  local_mappingFunctionParameterList.Decode(frame, cursor, context);
                  this.mappingFunctionParameterList = local_mappingFunctionParameterList; 
              }
        }

        #endregion
    }

}
