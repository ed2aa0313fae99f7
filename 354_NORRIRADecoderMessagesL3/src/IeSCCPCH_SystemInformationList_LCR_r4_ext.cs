namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    // IeSCCPCH_SystemInformationList_LCR_r4_ext
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSCCPCH_SystemInformationList_LCR_r4_ext 
    {
        #region Fields

          private System.Collections.ObjectModel.ReadOnlyCollection<IeSCCPCH_SystemInformation_LCR_r4_ext> m__sequence_1;

        #endregion

        #region Properties
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeSCCPCH_SystemInformation_LCR_r4_ext> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSCCPCH_SystemInformation_LCR_r4_ext>(new List<IeSCCPCH_SystemInformation_LCR_r4_ext>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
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
                  var local__sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
                  this._sequence_1_size = local__sequence_1_size; 
              }
              {
                  int j_ubound = (int)this._sequence_1_size;
                  if (((long)this._sequence_1_size) >16) j_ubound =16;
                  var list_sequence_1 = new List<IeSCCPCH_SystemInformation_LCR_r4_ext>(j_ubound);
                  for (int j = 0; j < 16 && j < this._sequence_1_size; ++j)
                  {
                      IeSCCPCH_SystemInformation_LCR_r4_ext local_sequence_1 = new IeSCCPCH_SystemInformation_LCR_r4_ext();
                      local_sequence_1.Decode(frame, cursor, context);
                      list_sequence_1.Add(local_sequence_1); 
                  }
                  this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeSCCPCH_SystemInformation_LCR_r4_ext>(list_sequence_1);
              }
        }

        #endregion
    }

}
