namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    // IeHS_DSCH_CommonSystemInformation_TDD128
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_DSCH_CommonSystemInformation_TDD128 
    {
        #region Fields

          private System.Collections.ObjectModel.ReadOnlyCollection<IeH_RNTI> m__sequence_1;

        #endregion

        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeCommonRBMappingInfo ccch_MappingInfo
        {
            get;
            internal set;
        }

        public IeCommonRBMappingInfo Optionalsrb1_MappingInfo
        {
            get;
            internal set;
        }

        public IeCommon_MAC_renbebex_ReorderingQueueList common_MAC_renbebex_ReorderingQueueList
        {
            get;
            internal set;
        }

        public IeHS_SCCH_SystemInfo_TDD128 hs_scch_SystemInfo_tdd128
        {
            get;
            internal set;
        }

        public IeHARQ_Info harq_SystemInfo
        {
            get;
            internal set;
        }

        public IeHS_PDSCH_Midamble_Configuration_TDD128 hs_pdsch_MidambleConfiguration
        {
            get;
            internal set;
        }

        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeH_RNTI> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeH_RNTI>(new List<IeH_RNTI>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public IeH_RNTI bcchSpecific_H_RNTI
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
                  IeAsn1OptionalBitmap local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                  local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                  this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags; 
              }
              {
                  IeCommonRBMappingInfo local_ccch_MappingInfo = new IeCommonRBMappingInfo();
                  local_ccch_MappingInfo.Decode(frame, cursor, context);
                  this.ccch_MappingInfo = local_ccch_MappingInfo; 
              }
              if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
              {
                  IeCommonRBMappingInfo local_Optionalsrb1_MappingInfo = new IeCommonRBMappingInfo();
                  local_Optionalsrb1_MappingInfo.Decode(frame, cursor, context);
                  this.Optionalsrb1_MappingInfo = local_Optionalsrb1_MappingInfo; 
              }
              {
                  IeCommon_MAC_renbebex_ReorderingQueueList local_common_MAC_renbebex_ReorderingQueueList = new IeCommon_MAC_renbebex_ReorderingQueueList();
                  local_common_MAC_renbebex_ReorderingQueueList.Decode(frame, cursor, context);
                  this.common_MAC_renbebex_ReorderingQueueList = local_common_MAC_renbebex_ReorderingQueueList; 
              }
              {
                  IeHS_SCCH_SystemInfo_TDD128 local_hs_scch_SystemInfo_tdd128 = new IeHS_SCCH_SystemInfo_TDD128();
                  local_hs_scch_SystemInfo_tdd128.Decode(frame, cursor, context);
                  this.hs_scch_SystemInfo_tdd128 = local_hs_scch_SystemInfo_tdd128; 
              }
              {
                  IeHARQ_Info local_harq_SystemInfo = new IeHARQ_Info();
                  local_harq_SystemInfo.Decode(frame, cursor, context);
                  this.harq_SystemInfo = local_harq_SystemInfo; 
              }
              {
                  IeHS_PDSCH_Midamble_Configuration_TDD128 local_hs_pdsch_MidambleConfiguration = new IeHS_PDSCH_Midamble_Configuration_TDD128();
                  local_hs_pdsch_MidambleConfiguration.Decode(frame, cursor, context);
                  this.hs_pdsch_MidambleConfiguration = local_hs_pdsch_MidambleConfiguration; 
              }
              {
                  var local__sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                  this._sequence_1_size = local__sequence_1_size; 
              }
              {
                  int j_ubound = (int)this._sequence_1_size;
                  if (((long)this._sequence_1_size) >4) j_ubound =4;
                  var list_sequence_1 = new List<IeH_RNTI>(j_ubound);
                  for (int j = 0; j < 4 && j < this._sequence_1_size; ++j)
                  {
                      IeH_RNTI local_sequence_1 = new IeH_RNTI();
                      local_sequence_1.Decode(frame, cursor, context);
                      list_sequence_1.Add(local_sequence_1); 
                  }
                  this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeH_RNTI>(list_sequence_1);
              }
              {
                  IeH_RNTI local_bcchSpecific_H_RNTI = new IeH_RNTI();
                  local_bcchSpecific_H_RNTI.Decode(frame, cursor, context);
                  this.bcchSpecific_H_RNTI = local_bcchSpecific_H_RNTI; 
              }
        }

        #endregion
    }

}
