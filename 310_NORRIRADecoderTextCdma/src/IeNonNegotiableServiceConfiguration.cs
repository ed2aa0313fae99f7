using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeNonNegotiableServiceConfiguration
{
public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration ie, FormatData formatData, TextDecoderContext context)
{
formatData.AddField("FPC_INCL", ie.FPC_INCL);
if (null != ie.OptionalINCL_FPC_INCL)
{
formatData.AddField("FPC_PRI_CHAN", ie.OptionalINCL_FPC_INCL.FPC_PRI_CHAN);
formatData.AddField("FPC_MODE", ie.OptionalINCL_FPC_INCL.FPC_MODE);
formatData.AddField("FPC_OLPC_FCH_INCL", ie.OptionalINCL_FPC_INCL.FPC_OLPC_FCH_INCL);
if (null != ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL)
{
formatData.BeginIE(IeFrameRateError.GetName(ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_FER), IeFrameRateError.GetValueText(ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_FER));
IeFrameRateError.FormatIE(ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_FER, formatData, context);
formatData.EndIE();
formatData.AddField("FPC_FCH_MIN_SETPT", string.Format("{0} (= {1} dB)", ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_MIN_SETPT, (float)ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_MIN_SETPT / 8));
formatData.AddField("FPC_FCH_MAX_SETPT", string.Format("{0} (= {1} dB)", ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_MAX_SETPT, (float)ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_FCH_INCL.FPC_FCH_MAX_SETPT / 8));
}
formatData.AddField("FPC_OLPC_DCCH_INCL", ie.OptionalINCL_FPC_INCL.FPC_OLPC_DCCH_INCL);
if (null != ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL)
{
formatData.BeginIE(IeFrameRateError.GetName(ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_FER), IeFrameRateError.GetValueText(ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_FER));
IeFrameRateError.FormatIE(ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_FER, formatData, context);
formatData.EndIE();
formatData.AddField("FPC_DCCH_MIN_SETPT", string.Format("{0} (= {1} dB)", ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_MIN_SETPT, (float)ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_MIN_SETPT / 8));
formatData.AddField("FPC_DCCH_MAX_SETPT", string.Format("{0} (= {1} dB)", ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_MAX_SETPT, (float)ie.OptionalINCL_FPC_INCL.OptionalINCL_FPC_OLPC_DCCH_INCL.FPC_DCCH_MAX_SETPT / 8));
}
}
formatData.AddField("GATING_RATE_INCL", ie.GATING_RATE_INCL);
if (null != ie.OptionalINCL_GATING_RATE_INCL)
{
formatData.BeginIE(IePILOT_GATING_RATE.GetName(ie.OptionalINCL_GATING_RATE_INCL.PILOT_GATING_RATE), IePILOT_GATING_RATE.GetValueText(ie.OptionalINCL_GATING_RATE_INCL.PILOT_GATING_RATE));
IePILOT_GATING_RATE.FormatIE(ie.OptionalINCL_GATING_RATE_INCL.PILOT_GATING_RATE, formatData, context);
formatData.EndIE();
}
if (null != ie.OptionalRevA_Part1)
{
formatData.AddField("FOR_SCH_INCL", ie.OptionalRevA_Part1.FOR_SCH_INCL);
if (null != ie.OptionalRevA_Part1.OptionalINCL_FOR_SCH_INCL)
{
formatData.AddField("NUM_FOR_SCH", ie.OptionalRevA_Part1.OptionalINCL_FOR_SCH_INCL.NUM_FOR_SCH);
string listItemName = string.Empty;
if (null != ie.OptionalRevA_Part1.OptionalINCL_FOR_SCH_INCL.FOR_SCH_ARRAY)
{
formatData.BeginArray("FOR_SCH", string.Empty);
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part1.TagINCL_FOR_SCH_INCL.FOR_SCH_ARRAYElement listItem in ie.OptionalRevA_Part1.OptionalINCL_FOR_SCH_INCL.FOR_SCH_ARRAY)
{
formatData.BeginArrayItem(listItemName);
formatData.AddField("FOR_SCH_ID", listItem.FOR_SCH_ID);
formatData.AddField("FOR_SCH_FRAME_OFFSET", listItem.FOR_SCH_FRAME_OFFSET);
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
formatData.AddField("REV_SCH_INCL", ie.OptionalRevA_Part1.REV_SCH_INCL);
if (null != ie.OptionalRevA_Part1.OptionalINCL_REV_SCH_INCL)
{
formatData.AddField("NUM_REV_SCH", ie.OptionalRevA_Part1.OptionalINCL_REV_SCH_INCL.NUM_REV_SCH);
string listItemName = string.Empty;
if (null != ie.OptionalRevA_Part1.OptionalINCL_REV_SCH_INCL.REV_SCH_ARRAY)
{
formatData.BeginArray("REV_SCH", string.Empty);
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part1.TagINCL_REV_SCH_INCL.REV_SCH_ARRAYElement listItem in ie.OptionalRevA_Part1.OptionalINCL_REV_SCH_INCL.REV_SCH_ARRAY)
{
formatData.BeginArrayItem(listItemName);
formatData.AddField("REV_SCH_ID", listItem.REV_SCH_ID);
formatData.AddField("REV_SCH_FRAME_OFFSET", listItem.REV_SCH_FRAME_OFFSET);
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
}
if (null != ie.OptionalRev0)
{
formatData.AddField("RESERVED", ie.OptionalRev0.RESERVED);
}
formatData.AddField("LPM_IND", string.Format("{0} ({1})", ie.LPM_IND, Tables.LPM_INDTable.Lookup(ie.LPM_IND)));
if (null != ie.OptionalINCL_LPM_IND_01)
{
formatData.AddField("NUM_LPM_ENTRIES", ie.OptionalINCL_LPM_IND_01.NUM_LPM_ENTRIES);
if (null != ie.OptionalINCL_LPM_IND_01.LPM_ENTRIES_ARRAY)
{
formatData.BeginArray("LPM_ENTRIES", string.Empty);
string listItemName = string.Empty;
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagINCL_LPM_IND_01.LPM_ENTRIES_ARRAYElement listItem in ie.OptionalINCL_LPM_IND_01.LPM_ENTRIES_ARRAY)
{
formatData.BeginArrayItem(listItemName);
formatData.AddField("SR_ID", listItem.SR_ID);
formatData.AddField("LOGICAL_RESOURCE", string.Format("{0} ({1})", listItem.LOGICAL_RESOURCE, Tables.LOGICAL_RESOURCETable.Lookup(listItem.LOGICAL_RESOURCE)));
formatData.AddField("PHYSICAL_RESOURCE", string.Format("{0} ({1})", listItem.PHYSICAL_RESOURCE, Tables.PHYSICAL_RESOURCETable.Lookup(listItem.PHYSICAL_RESOURCE)));
formatData.AddField("FORWARD_FLAG", listItem.FORWARD_FLAG);
formatData.AddField("REVERSE_FLAG", listItem.REVERSE_FLAG);
formatData.AddField("PRIORITY", listItem.PRIORITY);
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
if (null != ie.OptionalRevA_Part2)
{
formatData.AddField("NUM_REC", ie.OptionalRevA_Part2.NUM_REC);
if (null != ie.OptionalRevA_Part2.REC_ARRAY)
{
formatData.BeginArray("REC", string.Empty);
string listItemName = string.Empty;
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part2.REC_ARRAYElement listItem in ie.OptionalRevA_Part2.REC_ARRAY)
{
formatData.BeginArrayItem(listItemName);
formatData.AddField("RECORD_LEN", listItem.RECORD_LEN);
formatData.AddField("SR_ID", listItem.SR_ID);
formatData.AddField("SDB_SO_OMIT", listItem.SDB_SO_OMIT);
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
if (null != ie.OptionalRevA_Part2)
{
formatData.AddField("USE_FLEX_NUM_BITS", ie.OptionalRevA_Part2.USE_FLEX_NUM_BITS);
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS)
{
formatData.AddField("NUM_BITS_TABLES_INCL", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS.NUM_BITS_TABLES_INCL);
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS.OptionalINCL_NUM_BITS_TABLES_INCL)
{
formatData.AddField("NUM_BITS_TABLES_COUNT", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS.OptionalINCL_NUM_BITS_TABLES_INCL.NUM_BITS_TABLES_COUNT);
string listItemName = string.Empty;
string subListName = string.Empty;
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS.OptionalINCL_NUM_BITS_TABLES_INCL.BITS_TABLES_COUNT_ARRAY)
{
formatData.BeginArray("BITS_TABLES_COUNT", string.Empty);
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part2.TagINCL_USE_FLEX_NUM_BITS.TagINCL_NUM_BITS_TABLES_INCL.BITS_TABLES_COUNT_ARRAYElement listItem in ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS.OptionalINCL_NUM_BITS_TABLES_INCL.BITS_TABLES_COUNT_ARRAY)
{
formatData.BeginArrayItem(listItemName);
formatData.AddField("NUM_BITS_TABLE_ID", listItem.NUM_BITS_TABLE_ID);
formatData.AddField("NUM_RECS", listItem.NUM_RECS);
if (null != listItem.FLEX_NUM_BITS_ARRAY)
{
formatData.BeginArray("FLEX_NUM_BITS", string.Empty);
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part2.TagINCL_USE_FLEX_NUM_BITS.TagINCL_NUM_BITS_TABLES_INCL.BITS_TABLES_COUNT_ARRAYElement.FLEX_NUM_BITS_ARRAYElement subListItem in listItem.FLEX_NUM_BITS_ARRAY)
{
formatData.BeginArrayItem(subListName);
formatData.AddField("NUM_BITS_IDX", subListItem.NUM_BITS_IDX);
formatData.AddField("NUM_BITS", subListItem.NUM_BITS);
formatData.AddField("CRC_LEN_IDX", string.Format("{0} ({1})", subListItem.CRC_LEN_IDX, Tables.CRC_LEN_IDXTable.Lookup(subListItem.CRC_LEN_IDX)));
formatData.EndArrayItem();
}
formatData.EndArray();
}
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
}
}
if (null != ie.OptionalRevA_Part2)
{
formatData.AddField("USE_VAR_RATE", ie.OptionalRevA_Part2.USE_VAR_RATE);
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE)
{
formatData.AddField("VAR_TABLES_INCL", ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE.VAR_TABLES_INCL);
formatData.AddField("VAR_RATE_TABLES_COUNT", ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE.VAR_RATE_TABLES_COUNT);
string listItemName = string.Empty;
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE.OptionalVAR_RATE_TABLES_ARRAY)
{
formatData.BeginArray("VAR_RATE_TABLES", string.Empty);
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part2.TagINCL_USE_VAR_RATE.VAR_RATE_TABLES_ARRAYElement listItem in ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE.OptionalVAR_RATE_TABLES_ARRAY)
{
formatData.BeginArrayItem(listItemName);
formatData.AddField("VAR_RATE_TABLE_ID", listItem.VAR_RATE_TABLE_ID);
formatData.AddField("NUM_RECS", listItem.NUM_RECS);
string subListName = string.Empty;
if (null != listItem.NUM_RECS_ARRAY)
{
formatData.BeginArray("NUM_RECS", string.Empty);
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part2.TagINCL_USE_VAR_RATE.VAR_RATE_TABLES_ARRAYElement.NUM_RECS_ARRAYElement subListItem in listItem.NUM_RECS_ARRAY)
{
formatData.BeginArrayItem(subListName);
formatData.AddField("NUM_BITS_IDX", subListItem.NUM_BITS_IDX);
formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(subListItem.MASK), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(subListItem.MASK));
NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(subListItem.MASK, formatData, context);
formatData.EndIE();
formatData.EndArrayItem();
}
formatData.EndArray();
}
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
}
if (null != ie.OptionalRevA_Part2)
{
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2)
{
formatData.AddField("USE_OLD_FLEX_MAPPING", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.USE_OLD_FLEX_MAPPING);
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING)
{
formatData.AddField("FSCH0_NBIT_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.FSCH0_NBIT_TABLE_ID);
formatData.AddField("RSCH0_NBIT_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.RSCH0_NBIT_TABLE_ID);
formatData.AddField("FSCH1_NBIT_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.FSCH1_NBIT_TABLE_ID);
formatData.AddField("RSCH1_NBIT_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.RSCH1_NBIT_TABLE_ID);
formatData.AddField("FFCH_NBIT_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.FFCH_NBIT_TABLE_ID);
formatData.AddField("RFCH_NBIT_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.RFCH_NBIT_TABLE_ID);
formatData.AddField("FDCCH_NBIT_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.FDCCH_NBIT_TABLE_ID);
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.OptionalINCL_FDCCH_NBIT_TABLE_ID)
{
formatData.AddField("FDCCH_NBITS_IDX", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.OptionalINCL_FDCCH_NBIT_TABLE_ID.FDCCH_NBITS_IDX);
}
formatData.AddField("RDCCH_NBIT_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.RDCCH_NBIT_TABLE_ID);
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.OptionalINCL_RDCCH_NBIT_TABLE_ID)
{
formatData.AddField("RDCCH_NBITS_IDX", ie.OptionalRevA_Part2.OptionalINCL_USE_FLEX_NUM_BITS_2.OptionalINCL_USE_OLD_FLEX_MAPPING.OptionalINCL_RDCCH_NBIT_TABLE_ID.RDCCH_NBITS_IDX);
}
}
}
}
if (null != ie.OptionalRevA_Part2)
{
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE_2)
{
formatData.AddField("USE_OLD_VAR_MAPPING", ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE_2.USE_OLD_VAR_MAPPING);
if (null != ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE_2.OptionalINCL_USE_OLD_VAR_MAPPING)
{
formatData.AddField("FSCH0_VAR_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE_2.OptionalINCL_USE_OLD_VAR_MAPPING.FSCH0_VAR_TABLE_ID);
formatData.AddField("RSCH0_VAR_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE_2.OptionalINCL_USE_OLD_VAR_MAPPING.RSCH0_VAR_TABLE_ID);
formatData.AddField("FSCH1_VAR_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE_2.OptionalINCL_USE_OLD_VAR_MAPPING.FSCH1_VAR_TABLE_ID);
formatData.AddField("RSCH1_VAR_TABLE_ID", ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE_2.OptionalINCL_USE_OLD_VAR_MAPPING.RSCH1_VAR_TABLE_ID);
}
formatData.AddField("R_INC_RATE_ALLOWED", ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE_2.R_INC_RATE_ALLOWED);
formatData.AddField("F_INC_RATE_ALLOWED", ie.OptionalRevA_Part2.OptionalINCL_USE_VAR_RATE_2.F_INC_RATE_ALLOWED);
}
}
if (null != ie.OptionalRevA_Part2)
{
formatData.AddField("LTU_INFO_INCL", ie.OptionalRevA_Part2.LTU_INFO_INCL);
if (null != ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL)
{
formatData.AddField("LTU_TABLES_INCL", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.LTU_TABLES_INCL);
if (null != ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_LTU_TABLES_INCL)
{
formatData.AddField("NUM_LTU_TABLES", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_LTU_TABLES_INCL.NUM_LTU_TABLES);
string listItemName = string.Empty;
if (null != ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_LTU_TABLES_INCL.LTU_TABLES_ARRAY)
{
formatData.BeginArray("LTU_TABLES", string.Empty);
string subListName = string.Empty;
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part2.TagINCL_LTU_INFO_INCL.TagINCL_LTU_TABLES_INCL.LTU_TABLES_ARRAYElement listItem in ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_LTU_TABLES_INCL.LTU_TABLES_ARRAY)
{
formatData.BeginArrayItem(listItemName);
formatData.AddField("LTU_TABLE_ID", listItem.LTU_TABLE_ID);
formatData.AddField("NUM_ROWS", listItem.NUM_ROWS);
if (null != listItem.NUM_ROWS_ARRAY)
{
formatData.BeginArray("NUM_ROWS", string.Empty);
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part2.TagINCL_LTU_INFO_INCL.TagINCL_LTU_TABLES_INCL.LTU_TABLES_ARRAYElement.NUM_ROWS_ARRAYElement subListItem in listItem.NUM_ROWS_ARRAY)
{
formatData.BeginArrayItem(subListName);
formatData.AddField("NBITS_IDX", subListItem.NBITS_IDX);
string bitFieldValueNumLtu = string.Empty;
if (0 == subListItem.NUM_LTU)
{
bitFieldValueNumLtu = string.Format("{0} (= PARTITION 1,{1})", subListItem.NUM_LTU, subListItem.NUM_LTU);
}
else
{
bitFieldValueNumLtu = string.Format("{0} (= PARTITION 1,{1})", subListItem.NUM_LTU, (long)subListItem.NUM_LTU + 1);
}
formatData.AddField("NUM_LTU", bitFieldValueNumLtu);
formatData.EndArrayItem();
}
formatData.EndArray();
}
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
}
}
if (null != ie.OptionalRevA_Part2)
{
if (null != ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL)
{
formatData.AddField("USE_OLD_LTU_MAPPING", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.USE_OLD_LTU_MAPPING);
if (null != ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING)
{
formatData.AddField("FSCH0_LTU_TAB_ID", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.FSCH0_LTU_TAB_ID);
formatData.AddField("RSCH0_LTU_TAB_ID", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.RSCH0_LTU_TAB_ID);
formatData.AddField("FSCH1_LTU_TAB_ID", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.FSCH1_LTU_TAB_ID);
formatData.AddField("RSCH1_LTU_TAB_ID", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.RSCH1_LTU_TAB_ID);
if (null != ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3)
{
formatData.AddField("PARTITION_TABLES_INFO_INCL", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.PARTITION_TABLES_INFO_INCL);
formatData.AddField("PARTITION_TABLES_IN_CL", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.PARTITION_TABLES_IN_CL);
formatData.AddField("NUM_PARTITION_TABLES", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.NUM_PARTITION_TABLES);
string listItemName = string.Empty;
string subListName = string.Empty;
if (null != ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.PARTITION_TABLES_ARRAY)
{
formatData.BeginArray("PARTITION_TABLES", string.Empty);
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part2.TagINCL_LTU_INFO_INCL.TagINCL_USE_OLD_LTU_MAPPING.TagINCL_USE_FLEX_NUM_BITS_3.PARTITION_TABLES_ARRAYElement listItem in ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.PARTITION_TABLES_ARRAY)
{
formatData.BeginArrayItem(listItemName);
formatData.AddField("PARTITION_TABLE_ID", listItem.PARTITION_TABLE_ID);
formatData.AddField("NUM_ROWS", listItem.NUM_ROWS);
string subListName2 = string.Empty;
if (null != listItem.ROWS_ARRAY)
{
formatData.BeginArray("ROWS", string.Empty);
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part2.TagINCL_LTU_INFO_INCL.TagINCL_USE_OLD_LTU_MAPPING.TagINCL_USE_FLEX_NUM_BITS_3.PARTITION_TABLES_ARRAYElement.ROWS_ARRAYElement subListItem in listItem.ROWS_ARRAY)
{
formatData.BeginArrayItem(subListName);
formatData.AddField("CATEGORY", subListItem.CATEGORY);
formatData.AddField("MUX_HEADER_LEN", subListItem.MUX_HEADER_LEN);
formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(subListItem.MUX_HEADER), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(subListItem.MUX_HEADER));
NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(subListItem.MUX_HEADER, formatData, context);
formatData.EndIE();
formatData.AddField("NUM_PARTITIONS", subListItem.NUM_PARTITIONS);
if (null != subListItem.PARTITIONS_ARRAY)
{
formatData.BeginArray("PARTITIONS", string.Empty);
foreach (NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration.TagRevA_Part2.TagINCL_LTU_INFO_INCL.TagINCL_USE_OLD_LTU_MAPPING.TagINCL_USE_FLEX_NUM_BITS_3.PARTITION_TABLES_ARRAYElement.ROWS_ARRAYElement.PARTITIONS_ARRAYElement subListItem2 in subListItem.PARTITIONS_ARRAY)
{
formatData.BeginArrayItem(subListName2);
formatData.AddField("SR_ID", subListItem2.SR_ID);
formatData.AddField("SRV_NUM_BITS", subListItem2.SRV_NUM_BITS);
formatData.EndArrayItem();
}
formatData.EndArray();
}
formatData.EndArrayItem();
}
formatData.EndArray();
}
formatData.EndArrayItem();
}
formatData.EndArray();
}
formatData.AddField("USE_OLD_PART_MAPPING", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.USE_OLD_PART_MAPPING);
if (null != ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.OptionalINCL_USE_OLD_PART_MAPPING)
{
formatData.AddField("FFCH_PART_TAB_ID", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.OptionalINCL_USE_OLD_PART_MAPPING.FFCH_PART_TAB_ID);
formatData.AddField("RFCH_PART_TAB_ID", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.OptionalINCL_USE_OLD_PART_MAPPING.RFCH_PART_TAB_ID);
formatData.AddField("FDCCH_PART_TAB_ID", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.OptionalINCL_USE_OLD_PART_MAPPING.FDCCH_PART_TAB_ID);
formatData.AddField("RDCCH_PART_TAB_ID", ie.OptionalRevA_Part2.OptionalINCL_LTU_INFO_INCL.OptionalINCL_USE_OLD_LTU_MAPPING.OptionalINCL_USE_FLEX_NUM_BITS_3.OptionalINCL_USE_OLD_PART_MAPPING.RDCCH_PART_TAB_ID);
}
}
}
}
}
}
public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration ie)
{
return string.Empty;
}
public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeNonNegotiableServiceConfiguration ie)
{
return @"NonNegotiableServiceConfiguration";
}
}
}
