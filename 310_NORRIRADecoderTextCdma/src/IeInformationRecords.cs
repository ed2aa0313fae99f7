using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Text.Cdma.Tables;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// API for table-external elements (Class) for IE_InformationRecords
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInformationRecords
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeInformationRecords ie, FormatData formatData, TextDecoderContext  context)
        {
            #region Mandatory TYPE_00000001
            #endregion
            #region Optional TYPE_00000010
            if ( ie.OptionalTYPE_00000010 != null )
            {
            }
            #endregion
            #region Optional TYPE_00000011
            if ( ie.OptionalTYPE_00000011 != null )
            {
                if(ie.OptionalTYPE_00000011.Type3_CHARi_ARRAY != null )
                {
                    formatData.BeginArray("OptionalTYPE_00000011.Type3_CHARi_ARRAY",string.Empty);
                    foreach (byte element in ie.OptionalTYPE_00000011.Type3_CHARi_ARRAY)
                    {
                        var _element= element;
                        String _elementText= String.Format("{0}", _element);
                        formatData.BeginArrayItem( _elementText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            #endregion
            #region Optional TYPE_00000100
            if ( ie.OptionalTYPE_00000100 != null )
            {
                formatData.AddField("OptionalTYPE_00000100.NUMBER_TYPE", String.Format( "({0}) {1}", ie.OptionalTYPE_00000100.NUMBER_TYPE, NUMBER_TYPE_3_4_3_3Table.Lookup(ie.OptionalTYPE_00000100.NUMBER_TYPE)));
                formatData.AddField("OptionalTYPE_00000100.NUMBER_PLAN", String.Format( "({0}) {1}", ie.OptionalTYPE_00000100.NUMBER_PLAN, NUMBER_PLANTable.Lookup(ie.OptionalTYPE_00000100.NUMBER_PLAN)));
                if(ie.OptionalTYPE_00000100.Type4_CHARi_ARRAY != null ) 
                {
                    formatData.BeginArray("Type4_CHARi_ARRAY",string.Empty);
                    foreach (byte element in ie.OptionalTYPE_00000100.Type4_CHARi_ARRAY)
                    {
                        var _element= element;
                        String _elementText= String.Format("{0}", _element);
                        formatData.BeginArrayItem( _elementText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("OptionalTYPE_00000100.RESERVED", ( ie.OptionalTYPE_00000100.RESERVED));
            }
            #endregion
            #region Optional TYPE_00000101
            if ( ie.OptionalTYPE_00000101 != null )
            {
                formatData.AddField("OptionalTYPE_00000101.NUMBER_TYPE", String.Format( "({0}) {1}", ie.OptionalTYPE_00000101.NUMBER_TYPE, NUMBER_TYPE_3_4_3_3Table.Lookup(ie.OptionalTYPE_00000101.NUMBER_TYPE)));
                formatData.AddField("OptionalTYPE_00000101.NUMBER_PLAN", String.Format( "({0}) {1}", ie.OptionalTYPE_00000101.NUMBER_PLAN, NUMBER_PLANTable.Lookup(ie.OptionalTYPE_00000101.NUMBER_PLAN)));
                formatData.AddField("OptionalTYPE_00000101.PI", String.Format( "({0}) {1}", ie.OptionalTYPE_00000101.PI, PITable.Lookup(ie.OptionalTYPE_00000101.PI)));
                formatData.AddField("OptionalTYPE_00000101.SI", String.Format( "({0}) {1}", ie.OptionalTYPE_00000101.SI, SITable.Lookup(ie.OptionalTYPE_00000101.SI)));
                if(ie.OptionalTYPE_00000101.Type5_CHARi_ARRAY != null )
                {
                    formatData.BeginArray("OptionalTYPE_00000101.Type5_CHARi_ARRAY",string.Empty);
                    foreach (byte element in ie.OptionalTYPE_00000101.Type5_CHARi_ARRAY)
                    {
                        var _element= element;
                        String _elementText= String.Format("{0}", _element);
                        formatData.BeginArrayItem( _elementText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("OptionalTYPE_00000101.RESERVED", ( ie.OptionalTYPE_00000101.RESERVED));
            }
            #endregion
            #region Optional TYPE_00000110
            if ( ie.OptionalTYPE_00000110 != null )
            {
            }
            #endregion
            #region Optional TYPE_00000111
            if ( ie.OptionalTYPE_00000111 != null )
            {
                formatData.AddField("OptionalTYPE_00000111.ORIG_MODE",  ( ie.OptionalTYPE_00000111.ORIG_MODE));
                formatData.AddField("OptionalTYPE_00000111.PRI_SERVICE",  ( ie.OptionalTYPE_00000111.PRI_SERVICE));
                formatData.AddField("OptionalTYPE_00000111.SEC_SERVICE",  ( ie.OptionalTYPE_00000111.SEC_SERVICE));
                formatData.AddField("OptionalTYPE_00000111.RESERVED", ( ie.OptionalTYPE_00000111.RESERVED));
            }
            #endregion
            #region Optional TYPE_00001000
            if ( ie.OptionalTYPE_00001000 != null )
            {
                formatData.AddField("OptionalTYPE_00001000.MOB_P_REV",  ( ie.OptionalTYPE_00001000.MOB_P_REV));
                formatData.AddField("OptionalTYPE_00001000.MOB_MFG_CODE",  ( ie.OptionalTYPE_00001000.MOB_MFG_CODE));
                formatData.AddField("OptionalTYPE_00001000.MOB_MODEL",  ( ie.OptionalTYPE_00001000.MOB_MODEL));
                formatData.AddField("OptionalTYPE_00001000.MOB_FIRM_REV",  ( ie.OptionalTYPE_00001000.MOB_FIRM_REV));
                formatData.AddField("OptionalTYPE_00001000.SCM",  ( ie.OptionalTYPE_00001000.SCM));
                formatData.AddField("OptionalTYPE_00001000.LOCAL_CTRL",  ( ie.OptionalTYPE_00001000.LOCAL_CTRL));
                formatData.AddField("OptionalTYPE_00001000.SLOT_CYCLE_INDEX",  ( ie.OptionalTYPE_00001000.SLOT_CYCLE_INDEX));
                if(ie.OptionalTYPE_00001000.SERVICE_OPTION_ARRAY != null) 
                {
                    formatData.BeginArray("OptionalTYPE_00001000.SERVICE_OPTION_ARRAY",string.Empty);
                    string _elementText= string.Empty;
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeServiceOptionNumber element in ie.OptionalTYPE_00001000.SERVICE_OPTION_ARRAY)
                    {
                        var _element= element;
                        formatData.BeginArrayItem( _elementText);
                        formatData.BeginIE( IeServiceOptionNumber.GetName(_element), IeServiceOptionNumber.GetValueText(_element));
                        IeServiceOptionNumber.FormatIE(_element, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("OptionalTYPE_00001000.RESERVED", ( ie.OptionalTYPE_00001000.RESERVED));
            }
            #endregion
            #region Optional TYPE_00001001
            if ( ie.OptionalTYPE_00001001 != null )
            {
                formatData.AddField("OptionalTYPE_00001001.ACCOLC",  ( ie.OptionalTYPE_00001001.ACCOLC));
                formatData.AddField("OptionalTYPE_00001001.MOB_TERM_HOME",  ( ie.OptionalTYPE_00001001.MOB_TERM_HOME));
                formatData.AddField("OptionalTYPE_00001001.MOB_TERM_FOR_SID",  ( ie.OptionalTYPE_00001001.MOB_TERM_FOR_SID));
                formatData.AddField("OptionalTYPE_00001001.MOB_TERM_FOR_NID",  ( ie.OptionalTYPE_00001001.MOB_TERM_FOR_NID));
                if(ie.OptionalTYPE_00001001.Type9_CHARi_ARRAY != null )
                {
                    formatData.BeginArray("OptionalTYPE_00001001.Type9_CHARi_ARRAY",string.Empty);
                    string _elementText= string.Empty;
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeInformationRecords.TagTYPE_00001001.Type9_CHARi_ARRAYElement element in ie.OptionalTYPE_00001001.Type9_CHARi_ARRAY)
                    {
                        formatData.BeginArrayItem( _elementText);
                        formatData.AddField("OptionalTYPE_00001001.Type9_CHARi_ARRAY.SID", element.SID);
                        formatData.AddField("OptionalTYPE_00001001.Type9_CHARi_ARRAY.NID", element.NID);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            #endregion
            #region Optional TYPE_00001010
            if ( ie.OptionalTYPE_00001010 != null )
            {
                formatData.AddField("OptionalTYPE_00001010.AUTH_MODE",  ( ie.OptionalTYPE_00001010.AUTH_MODE));
                formatData.AddField("OptionalTYPE_00001010.ENCRYPT_MODE", String.Format( "({0}) {1}", ie.OptionalTYPE_00001010.ENCRYPT_MODE, ENCRYPT_MODETable.Lookup(ie.OptionalTYPE_00001010.ENCRYPT_MODE)));
                formatData.AddField("OptionalTYPE_00001010.PRIVATE_LCM",  ( ie.OptionalTYPE_00001010.PRIVATE_LCM));
                formatData.AddField("OptionalTYPE_00001010.RESERVED", ( ie.OptionalTYPE_00001010.RESERVED));
            }
            #endregion
            #region Optional TYPE_00001011
            if ( ie.OptionalTYPE_00001011 != null )
            {
                formatData.AddField("OptionalTYPE_00001011.NUMBER_TYPE", String.Format( "({0}) {1}", ie.OptionalTYPE_00001011.NUMBER_TYPE, NUMBER_TYPE_3_4_3_3Table.Lookup(ie.OptionalTYPE_00001011.NUMBER_TYPE)));
                formatData.AddField("OptionalTYPE_00001011.NUMBER_PLAN", String.Format( "({0}) {1}", ie.OptionalTYPE_00001011.NUMBER_PLAN, NUMBER_PLANTable.Lookup(ie.OptionalTYPE_00001011.NUMBER_PLAN)));
                formatData.AddField("OptionalTYPE_00001011.PI", String.Format( "({0}) {1}", ie.OptionalTYPE_00001011.PI, PITable.Lookup(ie.OptionalTYPE_00001011.PI)));
                formatData.AddField("OptionalTYPE_00001011.SI", String.Format( "({0}) {1}", ie.OptionalTYPE_00001011.SI, SITable.Lookup(ie.OptionalTYPE_00001011.SI)));
                if(ie.OptionalTYPE_00001011.Type11_CHARi_ARRAY != null ) 
                {
                    formatData.BeginArray("OptionalTYPE_00001011.Type11_CHARi_ARRAY",string.Empty);
                    foreach (byte element in ie.OptionalTYPE_00001011.Type11_CHARi_ARRAY)
                    {
                        var _element= element;
                        String _elementText= String.Format("{0}", _element);
                        formatData.BeginArrayItem( _elementText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("OptionalTYPE_00001011.RESERVED", ( ie.OptionalTYPE_00001011.RESERVED));
            }
            #endregion
            #region Optional TYPE_00001100
            if ( ie.OptionalTYPE_00001100 != null )
            {
                formatData.AddField("OptionalTYPE_00001100.IMSI_CLASS", ( ie.OptionalTYPE_00001100.IMSI_CLASS));
                formatData.AddField("OptionalTYPE_00001100.IMSI_ADDR_NUM", ( ie.OptionalTYPE_00001100.IMSI_ADDR_NUM));
                formatData.AddField("OptionalTYPE_00001100.GALSAREN_O", ( ie.OptionalTYPE_00001100.GALSAREN_O));
                formatData.AddField("OptionalTYPE_00001100.IMSI_O_11_12", ( ie.OptionalTYPE_00001100.IMSI_O_11_12));
                formatData.AddField("OptionalTYPE_00001100.IMSI_O_S", ( ie.OptionalTYPE_00001100.IMSI_O_S));
                formatData.AddField("OptionalTYPE_00001100.RESERVED", ( ie.OptionalTYPE_00001100.RESERVED));
            }
            #endregion
            #region Optional TYPE_00001101
            if ( ie.OptionalTYPE_00001101 != null )
            {
                formatData.AddField("OptionalTYPE_00001101.ESN", ( ie.OptionalTYPE_00001101.ESN));
            }
            #endregion
            #region Optional TYPE_00001110
            if ( ie.OptionalTYPE_00001110 != null )
            {
                string val_BAND_CLASS= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_0 == 1) 
                {
                    val_BAND_CLASS = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(0));
                }
                else {
                    val_BAND_CLASS = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_0, BAND_CLASS_TABLETable.Lookup(0));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_0", val_BAND_CLASS);
                string val_BAND_CLASS2= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_1 == 1) 
                {
                    val_BAND_CLASS2 = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(1));
                }
                else {
                    val_BAND_CLASS2 = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_1, BAND_CLASS_TABLETable.Lookup(1));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_1", val_BAND_CLASS2);
                string val_BAND_CLASS3= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_2 == 1) 
                {
                    val_BAND_CLASS3 = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(2));
                }
                else {
                    val_BAND_CLASS3 = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_2, BAND_CLASS_TABLETable.Lookup(2));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_2", val_BAND_CLASS3);
                string val_BAND_CLASS4= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_3 == 1) 
                {
                    val_BAND_CLASS4 = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(3));
                }
                else {
                    val_BAND_CLASS4 = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_3, BAND_CLASS_TABLETable.Lookup(3));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_3", val_BAND_CLASS4);
                string val_BAND_CLASS5= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_4 == 1) 
                {
                    val_BAND_CLASS5 = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(4));
                }
                else {
                    val_BAND_CLASS5 = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_4, BAND_CLASS_TABLETable.Lookup(4));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_4", val_BAND_CLASS5);
                string val_BAND_CLASS6= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_5 == 1) 
                {
                    val_BAND_CLASS6 = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(5));
                }
                else {
                    val_BAND_CLASS6 = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_5, BAND_CLASS_TABLETable.Lookup(5));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_5", val_BAND_CLASS6);
                string val_BAND_CLASS7= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_6 == 1) 
                {
                    val_BAND_CLASS7 = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(6));
                }
                else {
                    val_BAND_CLASS7 = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_6, BAND_CLASS_TABLETable.Lookup(6));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_6", val_BAND_CLASS7);
                string val_BAND_CLASS8= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_7 == 1) 
                {
                    val_BAND_CLASS8 = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(7));
                }
                else {
                    val_BAND_CLASS8 = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_7, BAND_CLASS_TABLETable.Lookup(7));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_7", val_BAND_CLASS8);
                string val_BAND_CLASS9= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_8 == 1) 
                {
                    val_BAND_CLASS9 = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(8));
                }
                else {
                    val_BAND_CLASS9 = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_8, BAND_CLASS_TABLETable.Lookup(8));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_8", val_BAND_CLASS9);
                string val_BAND_CLASS10= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_9 == 1) 
                {
                    val_BAND_CLASS10 = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(9));
                }
                else {
                    val_BAND_CLASS10 = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_9, BAND_CLASS_TABLETable.Lookup(9));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_9", val_BAND_CLASS10);
                string val_BAND_CLASS11= "";
                if(ie.OptionalTYPE_00001110.BAND_CLASS_10 == 1) 
                {
                    val_BAND_CLASS11 = String.Format("{0}",  BAND_CLASS_TABLETable.Lookup(10));
                }
                else {
                    val_BAND_CLASS11 = String.Format("({0}) {1}", ie.OptionalTYPE_00001110.BAND_CLASS_10, BAND_CLASS_TABLETable.Lookup(10));
                    }
                formatData.AddField("OptionalTYPE_00001110.BAND_CLASS_10", val_BAND_CLASS11);
                formatData.AddField("OptionalTYPE_00001110.RESERVED", ( ie.OptionalTYPE_00001110.RESERVED));
            }
            #endregion
            #region Optional TYPE_00001111
            if ( ie.OptionalTYPE_00001111 != null )
            {
                formatData.AddField("OptionalTYPE_00001111.MAX_EIRP", ( ie.OptionalTYPE_00001111.MAX_EIRP));
            }
            #endregion
            #region Optional TYPE_00010000
            if ( ie.OptionalTYPE_00010000 != null )
            {
                if ( ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4 != null )
                {
                    string val_OP_MODE= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.P_REV_LESS_THAN_4_OP_MODE0 == 1) 
                    {
                        val_OP_MODE = String.Format("{0}",  OP_MODE_TABLETable.Lookup(10));
                    }
                    else {
                        val_OP_MODE = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.P_REV_LESS_THAN_4_OP_MODE0, OP_MODE_TABLETable.Lookup(10));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE0", val_OP_MODE);
                    string val_OP_MODE2= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.P_REV_LESS_THAN_4_OP_MODE1 == 1) 
                    {
                        val_OP_MODE2 = String.Format("{0}",  OP_MODE_TABLETable.Lookup(11));
                    }
                    else {
                        val_OP_MODE2 = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.P_REV_LESS_THAN_4_OP_MODE1, OP_MODE_TABLETable.Lookup(11));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE1", val_OP_MODE2);
                    string val_OP_MODE3= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE2 == 1) 
                    {
                        val_OP_MODE3 = String.Format("{0}",  OP_MODE_TABLETable.Lookup(2));
                    }
                    else {
                        val_OP_MODE3 = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE2, OP_MODE_TABLETable.Lookup(2));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE2", val_OP_MODE3);
                    string val_OP_MODE4= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE3 == 1) 
                    {
                        val_OP_MODE4 = String.Format("{0}",  OP_MODE_TABLETable.Lookup(3));
                    }
                    else {
                        val_OP_MODE4 = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE3, OP_MODE_TABLETable.Lookup(3));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE3", val_OP_MODE4);
                    string val_OP_MODE5= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE4 == 1) 
                    {
                        val_OP_MODE5 = String.Format("{0}",  OP_MODE_TABLETable.Lookup(4));
                    }
                    else {
                        val_OP_MODE5 = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE4, OP_MODE_TABLETable.Lookup(4));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.OP_MODE4", val_OP_MODE5);
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.RESERVED", ( ie.OptionalTYPE_00010000.OptionalP_REV_LESS_THAN_4.RESERVED));
                }
                if ( ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3 != null )
                {
                    string val_OP_MODE= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.P_REV_MORE_THAN_3_OP_MODE0 == 1) 
                    {
                        val_OP_MODE = String.Format("{0}",  OP_MODE_TABLETable.Lookup(20));
                    }
                    else {
                        val_OP_MODE = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.P_REV_MORE_THAN_3_OP_MODE0, OP_MODE_TABLETable.Lookup(20));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE0", val_OP_MODE);
                    string val_OP_MODE2= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.P_REV_MORE_THAN_3_OP_MODE1 == 1) 
                    {
                        val_OP_MODE2 = String.Format("{0}",  OP_MODE_TABLETable.Lookup(21));
                    }
                    else {
                        val_OP_MODE2 = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.P_REV_MORE_THAN_3_OP_MODE1, OP_MODE_TABLETable.Lookup(21));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE2", val_OP_MODE2);
                    string val_OP_MODE3= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE2 == 1) 
                    {
                        val_OP_MODE3 = String.Format("{0}",  OP_MODE_TABLETable.Lookup(2));
                    }
                    else {
                        val_OP_MODE3 = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE2, OP_MODE_TABLETable.Lookup(2));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE3", val_OP_MODE3);
                    string val_OP_MODE4= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE3 == 1) 
                    {
                        val_OP_MODE4 = String.Format("{0}",  OP_MODE_TABLETable.Lookup(3));
                    }
                    else {
                        val_OP_MODE4 = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE3, OP_MODE_TABLETable.Lookup(3));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE4", val_OP_MODE4);
                    string val_OP_MODE5= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE4 == 1) 
                    {
                        val_OP_MODE5 = String.Format("{0}",  OP_MODE_TABLETable.Lookup(4));
                    }
                    else {
                        val_OP_MODE5 = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE4, OP_MODE_TABLETable.Lookup(4));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE4", val_OP_MODE5);
                    string val_OP_MODE6= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE5 == 1) 
                    {
                        val_OP_MODE6 = String.Format("{0}",  OP_MODE_TABLETable.Lookup(5));
                    }
                    else {
                        val_OP_MODE6 = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE5, OP_MODE_TABLETable.Lookup(5));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE5", val_OP_MODE6);
                    string val_OP_MODE7= "";
                    if(ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE6 == 1) 
                    {
                        val_OP_MODE7 = String.Format("{0}",  OP_MODE_TABLETable.Lookup(6));
                    }
                    else {
                        val_OP_MODE7 = String.Format("({0}) {1}", ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE6, OP_MODE_TABLETable.Lookup(6));
                        }
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.OP_MODE6", val_OP_MODE7);
                    formatData.AddField("OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.RESERVED", ( ie.OptionalTYPE_00010000.OptionalP_REV_MORE_THAN_3.RESERVED));
                }
            }
            #endregion
            #region Optional TYPE_00010001
            if ( ie.OptionalTYPE_00010001 != null )
            {
                if(ie.OptionalTYPE_00010001.ServiceOptionArray != null ) 
                {
                    formatData.BeginArray("ServiceOptionArray",string.Empty);
                    string _elementText= string.Empty;
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeInformationRecords.TagTYPE_00010001.ServiceOptionArrayElement element in ie.OptionalTYPE_00010001.ServiceOptionArray)
                    {
                        var _element= element;
                        formatData.BeginArrayItem( _elementText);
                        formatData.AddField("ServiceOptionArray.RESERVED", ( _element.RESERVED));
                        formatData.AddField("ServiceOptionArray.FORWARD_SUPPORT", ( _element.FORWARD_SUPPORT));
                        formatData.AddField("ServiceOptionArray.REVERSE_SUPPORT", ( _element.REVERSE_SUPPORT));
                        formatData.BeginIE( IeServiceOptionNumber.GetName(_element.SERVICE_OPTION), IeServiceOptionNumber.GetValueText(_element.SERVICE_OPTION));
                        IeServiceOptionNumber.FormatIE(_element.SERVICE_OPTION, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            #endregion
            #region Optional TYPE_00010010
            if ( ie.OptionalTYPE_00010010 != null )
            {
                if(ie.OptionalTYPE_00010010.Type18_CHARi_ARRAY != null ) 
                {
                    formatData.BeginArray("Type18_CHARi_ARRAY",string.Empty);
                    string _elementText= string.Empty;
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeInformationRecords.TagTYPE_00010010.Type18_CHARi_ARRAYElement element in ie.OptionalTYPE_00010010.Type18_CHARi_ARRAY)
                    {
                        var _element= element;
                        formatData.BeginArrayItem( _elementText);
                        formatData.AddField("Type18_CHARi_ARRAY.MULTIPLEX_OPTION", ( _element.MULTIPLEX_OPTION));
                        if(_element.OptionalMULTIPLEX_OPTION_ODD != null) 
                        {
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_ODD.RS1_9600_FOR", ( _element.OptionalMULTIPLEX_OPTION_ODD.RS1_9600_FOR));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_ODD.RS1_4800_FOR", ( _element.OptionalMULTIPLEX_OPTION_ODD.RS1_4800_FOR));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_ODD.RS1_2400_FOR", ( _element.OptionalMULTIPLEX_OPTION_ODD.RS1_2400_FOR));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_ODD.RS1_1200_FOR", ( _element.OptionalMULTIPLEX_OPTION_ODD.RS1_1200_FOR));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_ODD.RESERVED", ( _element.OptionalMULTIPLEX_OPTION_ODD.RESERVED));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_ODD.RS1_9600_REV", ( _element.OptionalMULTIPLEX_OPTION_ODD.RS1_9600_REV));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_ODD.RS1_4800_REV", ( _element.OptionalMULTIPLEX_OPTION_ODD.RS1_4800_REV));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_ODD.RS1_2400_REV", ( _element.OptionalMULTIPLEX_OPTION_ODD.RS1_2400_REV));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_ODD.RS1_1200_REV", ( _element.OptionalMULTIPLEX_OPTION_ODD.RS1_1200_REV));
                        }
                        if(_element.OptionalMULTIPLEX_OPTION_EVEN!= null) 
                        {
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_EVEN.RS2_14400_FOR", ( _element.OptionalMULTIPLEX_OPTION_EVEN.RS2_14400_FOR));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_EVEN.RS2_7200_FOR", ( _element.OptionalMULTIPLEX_OPTION_EVEN.RS2_7200_FOR));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_EVEN.RS2_3600_FOR", ( _element.OptionalMULTIPLEX_OPTION_EVEN.RS2_3600_FOR));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_EVEN.RS2_1800_FOR", ( _element.OptionalMULTIPLEX_OPTION_EVEN.RS2_1800_FOR));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_EVEN.RESERVED", ( _element.OptionalMULTIPLEX_OPTION_EVEN.RESERVED));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_EVEN.RS2_14400_REV", ( _element.OptionalMULTIPLEX_OPTION_EVEN.RS2_14400_REV));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_EVEN.RS2_7200_REV", ( _element.OptionalMULTIPLEX_OPTION_EVEN.RS2_7200_REV));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_EVEN.RS2_3600_REV", ( _element.OptionalMULTIPLEX_OPTION_EVEN.RS2_3600_REV));
                            formatData.AddField("Type18_CHARi_ARRAY.OptionalMULTIPLEX_OPTION_EVEN.RS2_1800_REV", ( _element.OptionalMULTIPLEX_OPTION_EVEN.RS2_1800_REV));
                        }
                        formatData.AddField("Type18_CHARi_ARRAY.RESERVED", ( _element.RESERVED));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            #endregion
            #region Optional TYPE_00010011
            if ( ie.OptionalTYPE_00010011 != null )
            {
                formatData.BeginIE( IeServiceConfiguration.GetName(ie.OptionalTYPE_00010011.ServiceConfiguration), IeServiceConfiguration.GetValueText(ie.OptionalTYPE_00010011.ServiceConfiguration));
                IeServiceConfiguration.FormatIE(ie.OptionalTYPE_00010011.ServiceConfiguration, formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region Optional TYPE_00010100
            if ( ie.OptionalTYPE_00010100 != null )
            {
                formatData.BeginIE( IeSubAdress.GetName(ie.OptionalTYPE_00010100.subAdress), IeSubAdress.GetValueText(ie.OptionalTYPE_00010100.subAdress));
                IeSubAdress.FormatIE(ie.OptionalTYPE_00010100.subAdress, formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region Optional TYPE_00010101
            if ( ie.OptionalTYPE_00010101 != null )
            {
                formatData.BeginIE( IeSubAdress.GetName(ie.OptionalTYPE_00010101.subAdress), IeSubAdress.GetValueText(ie.OptionalTYPE_00010101.subAdress));
                IeSubAdress.FormatIE(ie.OptionalTYPE_00010101.subAdress, formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region Optional TYPE_00010110
            if ( ie.OptionalTYPE_00010110 != null )
            {
                formatData.BeginIE( IeSubAdress.GetName(ie.OptionalTYPE_00010110.subAdress), IeSubAdress.GetValueText(ie.OptionalTYPE_00010110.subAdress));
                IeSubAdress.FormatIE(ie.OptionalTYPE_00010110.subAdress, formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region Optional TYPE_00010111
            if ( ie.OptionalTYPE_00010111 != null )
            {
                formatData.AddField("OptionalTYPE_00010111.MIN_PWR_CNTL_STEP", String.Format( "({0}) {1}", ie.OptionalTYPE_00010111.MIN_PWR_CNTL_STEP, PWR_CNTL_STEPTable.Lookup(ie.OptionalTYPE_00010111.MIN_PWR_CNTL_STEP)));
                formatData.AddField("OptionalTYPE_00010111.RESERVED", ( ie.OptionalTYPE_00010111.RESERVED));
            }
            #endregion
            #region Optional TYPE_00011000
            if ( ie.OptionalTYPE_00011000 != null )
            {
                formatData.AddField("OptionalTYPE_00011000.IMSI_M_CLASS", ( ie.OptionalTYPE_00011000.IMSI_M_CLASS));
                formatData.AddField("OptionalTYPE_00011000.IMSI_M_ADDR_NUM", ( ie.OptionalTYPE_00011000.IMSI_M_ADDR_NUM));
                formatData.AddField("OptionalTYPE_00011000.GALSAREN_M", ( ie.OptionalTYPE_00011000.GALSAREN_M));
                formatData.AddField("OptionalTYPE_00011000.IMSI_M_11_12", ( ie.OptionalTYPE_00011000.IMSI_M_11_12));
                formatData.AddField("OptionalTYPE_00011000.IMSI_M_S", ( ie.OptionalTYPE_00011000.IMSI_M_S));
                formatData.AddField("OptionalTYPE_00011000.RESERVED", ( ie.OptionalTYPE_00011000.RESERVED));
            }
            #endregion
            #region Optional TYPE_00011001
            if ( ie.OptionalTYPE_00011001 != null )
            {
                formatData.AddField("OptionalTYPE_00011001.IMSI_T_CLASS", ( ie.OptionalTYPE_00011001.IMSI_T_CLASS));
                formatData.AddField("OptionalTYPE_00011001.IMSI_T_ADDR_NUM", ( ie.OptionalTYPE_00011001.IMSI_T_ADDR_NUM));
                formatData.AddField("OptionalTYPE_00011001.GALSAREN_T", ( ie.OptionalTYPE_00011001.GALSAREN_T));
                formatData.AddField("OptionalTYPE_00011001.IMSI_T_11_12", ( ie.OptionalTYPE_00011001.IMSI_T_11_12));
                formatData.AddField("OptionalTYPE_00011001.IMSI_T_S", ( ie.OptionalTYPE_00011001.IMSI_T_S));
                formatData.AddField("OptionalTYPE_00011001.RESERVED", ( ie.OptionalTYPE_00011001.RESERVED));
            }
            #endregion
            #region Optional TYPE_00011010
            if ( ie.OptionalTYPE_00011010 != null )
            {
                formatData.AddField("OptionalTYPE_00011010.ACCESS_ENTRY_HO", ( ie.OptionalTYPE_00011010.ACCESS_ENTRY_HO));
                formatData.AddField("OptionalTYPE_00011010.ACCESS_PROBE_HO", ( ie.OptionalTYPE_00011010.ACCESS_PROBE_HO));
                formatData.AddField("OptionalTYPE_00011010.ANALOG_SEARCH", ( ie.OptionalTYPE_00011010.ANALOG_SEARCH));
                formatData.AddField("OptionalTYPE_00011010.HOPPING_BEACON", ( ie.OptionalTYPE_00011010.HOPPING_BEACON));
                formatData.AddField("OptionalTYPE_00011010.MAHHO", ( ie.OptionalTYPE_00011010.MAHHO));
                formatData.AddField("OptionalTYPE_00011010.PUF", ( ie.OptionalTYPE_00011010.PUF));
                formatData.AddField("OptionalTYPE_00011010.ANALOG_553A", ( ie.OptionalTYPE_00011010.ANALOG_553A));
                formatData.AddField("OptionalTYPE_00011010.QPCH", ( ie.OptionalTYPE_00011010.QPCH));
                formatData.AddField("OptionalTYPE_00011010.SLOTTED_TIMER", ( ie.OptionalTYPE_00011010.SLOTTED_TIMER));
                formatData.AddField("OptionalTYPE_00011010.CHS_SUPPORTED", ( ie.OptionalTYPE_00011010.CHS_SUPPORTED));
                if(ie.OptionalTYPE_00011010.OptionalINCL_GATING_RATE_SET != null)
                {
                    formatData.AddField("OptionalTYPE_00011010.OptionalINCL_GATING_RATE_SET.GATING_RATE_SET", String.Format( "({0}) {1}", ie.OptionalTYPE_00011010.OptionalINCL_GATING_RATE_SET.GATING_RATE_SET, GATING_RATE_SETTable.Lookup(ie.OptionalTYPE_00011010.OptionalINCL_GATING_RATE_SET.GATING_RATE_SET)));
                }
                formatData.AddField("OptionalTYPE_00011010.EXT_CAP_INCLUDED", ( ie.OptionalTYPE_00011010.EXT_CAP_INCLUDED));
                formatData.AddField("OptionalTYPE_00011010.MABO", ( ie.OptionalTYPE_00011010.MABO));
                formatData.AddField("OptionalTYPE_00011010.SDB", ( ie.OptionalTYPE_00011010.SDB));
                formatData.AddField("OptionalTYPE_00011010.RLP_INFO_LEN", ( ie.OptionalTYPE_00011010.RLP_INFO_LEN));
                if(ie.OptionalTYPE_00011010.RLP_BLOB_ARRAY != null ) 
                {
                    formatData.BeginArray("RLP_BLOB_ARRAY",string.Empty);
                    foreach (byte element in ie.OptionalTYPE_00011010.RLP_BLOB_ARRAY)
                    {
                        var _element= element;
                        String _elementText= String.Format("{0}", _element);
                        formatData.BeginArrayItem( _elementText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if(ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010 != null)
                {
                    formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.FLEX_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.FLEX_SUPPORTED));
                    if(ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED != null)
                    {
                        formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.F_FCH_FLEX_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.F_FCH_FLEX_SUPPORTED));
                        formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.R_FCH_FLEX_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.R_FCH_FLEX_SUPPORTED));
                        formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.F_DCCH_FLEX_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.F_DCCH_FLEX_SUPPORTED));
                        formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.R_DCCH_FLEX_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.R_DCCH_FLEX_SUPPORTED));
                        formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.F_SCH_FLEX_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.F_SCH_FLEX_SUPPORTED));
                        formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.R_SCH_FLEX_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_FLEX_SUPPORTED.R_SCH_FLEX_SUPPORTED));
                    }
                    formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.VAR_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.VAR_SUPPORTED));
                    if(ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_VAR_SUPPORTED != null)
                    {
                        formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_VAR_SUPPORTED.F_SCH_VAR_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_VAR_SUPPORTED.F_SCH_VAR_SUPPORTED));
                        formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_VAR_SUPPORTED.R_SCH_VAR_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_VAR_SUPPORTED.R_SCH_VAR_SUPPORTED));
                        if(ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_VAR_SUPPORTED.OptionalINCL_F_SCH_VAR_SUPPORTED != null)
                        {
                            formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_VAR_SUPPORTED.OptionalINCL_F_SCH_VAR_SUPPORTED.MAX_SUM_NUM_BITS_C", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_VAR_SUPPORTED.OptionalINCL_F_SCH_VAR_SUPPORTED.MAX_SUM_NUM_BITS_C));
                            formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_VAR_SUPPORTED.OptionalINCL_F_SCH_VAR_SUPPORTED.MAX_SUM_NUM_BITS_T", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.OptionalINCL_VAR_SUPPORTED.OptionalINCL_F_SCH_VAR_SUPPORTED.MAX_SUM_NUM_BITS_T));
                        }
                    }
                    formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.CS_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.CS_SUPPORTED));
                    formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.F_SCH_LTU_TAB_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.F_SCH_LTU_TAB_SUPPORTED));
                    formatData.AddField("OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.R_SCH_LTU_TAB_SUPPORTED", ( ie.OptionalTYPE_00011010.OptionalRevA_TYPE_00011010.R_SCH_LTU_TAB_SUPPORTED));
                }
            }
            #endregion
            #region Optional TYPE_00011011
            if ( ie.OptionalTYPE_00011011 != null )
            {
                formatData.AddField("OptionalTYPE_00011011.OTD_SUPPORTED", ( ie.OptionalTYPE_00011011.OTD_SUPPORTED));
                formatData.AddField("OptionalTYPE_00011011.FCH_SUPPORTED", ( ie.OptionalTYPE_00011011.FCH_SUPPORTED));
                if(ie.OptionalTYPE_00011011.OptionalINCL_FCH_SUPPORTED != null)
                {
                    formatData.BeginIE( IeFCH_TypeSpecificFields.GetName(ie.OptionalTYPE_00011011.OptionalINCL_FCH_SUPPORTED.FCH_TypeSpecificFields), IeFCH_TypeSpecificFields.GetValueText(ie.OptionalTYPE_00011011.OptionalINCL_FCH_SUPPORTED.FCH_TypeSpecificFields));
                    IeFCH_TypeSpecificFields.FormatIE(ie.OptionalTYPE_00011011.OptionalINCL_FCH_SUPPORTED.FCH_TypeSpecificFields, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("OptionalTYPE_00011011.DCCH_SUPPORTED", ( ie.OptionalTYPE_00011011.DCCH_SUPPORTED));
                if(ie.OptionalTYPE_00011011.OptionalINCL_DCCH_SUPPORTED != null)
                {
                    formatData.BeginIE( IeDCCH_CapabilityTypeSpecificFields.GetName(ie.OptionalTYPE_00011011.OptionalINCL_DCCH_SUPPORTED.DCCH_CapabilityTypeSpecificFields), IeDCCH_CapabilityTypeSpecificFields.GetValueText(ie.OptionalTYPE_00011011.OptionalINCL_DCCH_SUPPORTED.DCCH_CapabilityTypeSpecificFields));
                    IeDCCH_CapabilityTypeSpecificFields.FormatIE(ie.OptionalTYPE_00011011.OptionalINCL_DCCH_SUPPORTED.DCCH_CapabilityTypeSpecificFields, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("OptionalTYPE_00011011.FOR_SCH_SUPPORTED", ( ie.OptionalTYPE_00011011.FOR_SCH_SUPPORTED));
                if(ie.OptionalTYPE_00011011.OptionalINCL_FOR_SCH_SUPPORTED != null)
                {
                    formatData.BeginIE( IeFOR_SCH_TypeSpecificFields.GetName(ie.OptionalTYPE_00011011.OptionalINCL_FOR_SCH_SUPPORTED.FOR_SCH_TypeSpecificFields), IeFOR_SCH_TypeSpecificFields.GetValueText(ie.OptionalTYPE_00011011.OptionalINCL_FOR_SCH_SUPPORTED.FOR_SCH_TypeSpecificFields));
                    IeFOR_SCH_TypeSpecificFields.FormatIE(ie.OptionalTYPE_00011011.OptionalINCL_FOR_SCH_SUPPORTED.FOR_SCH_TypeSpecificFields, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("OptionalTYPE_00011011.REV_SCH_SUPPORTED", ( ie.OptionalTYPE_00011011.REV_SCH_SUPPORTED));
                if(ie.OptionalTYPE_00011011.OptionalINCL_REV_SCH_SUPPORTED != null)
                {
                    formatData.BeginIE( IeREV_SCH_TypeSpecificFields.GetName(ie.OptionalTYPE_00011011.OptionalINCL_REV_SCH_SUPPORTED.REV_SCH_TypeSpecificFields), IeREV_SCH_TypeSpecificFields.GetValueText(ie.OptionalTYPE_00011011.OptionalINCL_REV_SCH_SUPPORTED.REV_SCH_TypeSpecificFields));
                    IeREV_SCH_TypeSpecificFields.FormatIE(ie.OptionalTYPE_00011011.OptionalINCL_REV_SCH_SUPPORTED.REV_SCH_TypeSpecificFields, formatData, context);
                    formatData.EndIE();
                }
                if(ie.OptionalTYPE_00011011.OptionalINCL_RESERVED_1 != null)
                {
                    formatData.AddField("OptionalTYPE_00011011.OptionalINCL_RESERVED_1.RESERVED_1", ( ie.OptionalTYPE_00011011.OptionalINCL_RESERVED_1.RESERVED_1));
                }
                if(ie.OptionalTYPE_00011011.OptionalRevA != null)
                {
                    formatData.AddField("OptionalTYPE_00011011.OptionalRevA.STS_SUPPORTED", ( ie.OptionalTYPE_00011011.OptionalRevA.STS_SUPPORTED));
                    formatData.AddField("OptionalTYPE_00011011.OptionalRevA._3X_CCH_SUPPORTED", ( ie.OptionalTYPE_00011011.OptionalRevA._3X_CCH_SUPPORTED));
                }
            }
            #endregion
            #region Optional TYPE_00011100
            if ( ie.OptionalTYPE_00011100 != null )
            {
                formatData.BeginIE( IeExtendedMultiplexOptionInformation.GetName(ie.OptionalTYPE_00011100.ExtendedMultiplexOptionInformation), IeExtendedMultiplexOptionInformation.GetValueText(ie.OptionalTYPE_00011100.ExtendedMultiplexOptionInformation));
                IeExtendedMultiplexOptionInformation.FormatIE(ie.OptionalTYPE_00011100.ExtendedMultiplexOptionInformation, formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region Optional TYPE_00011101
            if ( ie.OptionalTYPE_00011101 != null )
            {
            }
            #endregion
            #region Optional TYPE_00011110
            if ( ie.OptionalTYPE_00011110 != null )
            {
                formatData.AddField("OptionalTYPE_00011110.GEO_LOC", String.Format( "({0}) {1}", ie.OptionalTYPE_00011110.GEO_LOC, GEO_LOCTable.Lookup(ie.OptionalTYPE_00011110.GEO_LOC)));
                formatData.AddField("OptionalTYPE_00011110.RESERVED", ( ie.OptionalTYPE_00011110.RESERVED));
            }
            #endregion
            #region Optional TYPE_00011111
            if ( ie.OptionalTYPE_00011111 != null )
            {
                if(ie.OptionalTYPE_00011111.BAND_SUBCLASS_INFO_ARRAY != null ) 
                {
                    formatData.BeginArray("BAND_SUBCLASS_INFO_ARRAY",string.Empty);
                    foreach (byte element in ie.OptionalTYPE_00011111.BAND_SUBCLASS_INFO_ARRAY)
                    {
                        var _element= element;
                        String _elementText= String.Format("{0}", _element);
                        formatData.BeginArrayItem( _elementText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            #endregion
            #region Optional TYPE_00100000
            if ( ie.OptionalTYPE_00100000 != null )
            {
                formatData.AddField("OptionalTYPE_00100000.NUM_INCL", ( ie.OptionalTYPE_00100000.NUM_INCL));
                if(ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL != null)
                {
                    formatData.AddField("OptionalTYPE_00100000.OptionalINCL_NUM_INCL.DIGIT_MODE", ( ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL.DIGIT_MODE));
                    if(ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL.OptionalINCL_DIGIT_MODE != null)
                    {
                        formatData.AddField("OptionalTYPE_00100000.OptionalINCL_NUM_INCL.OptionalINCL_DIGIT_MODE.NUMBER_TYPE", String.Format( "({0}) {1}", ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL.OptionalINCL_DIGIT_MODE.NUMBER_TYPE, NUMBER_TYPE_3_4_3_3Table.Lookup(ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL.OptionalINCL_DIGIT_MODE.NUMBER_TYPE)));
                        formatData.AddField("OptionalTYPE_00100000.OptionalINCL_NUM_INCL.OptionalINCL_DIGIT_MODE.NUMBER_PLAN", String.Format( "({0}) {1}", ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL.OptionalINCL_DIGIT_MODE.NUMBER_PLAN, NUMBER_PLANTable.Lookup(ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL.OptionalINCL_DIGIT_MODE.NUMBER_PLAN)));
                    }
                    formatData.AddField("OptionalTYPE_00100000.OptionalINCL_NUM_INCL.NUM_CHAR", ( ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL.NUM_CHAR));
                    formatData.BeginIE( IeCHARi.GetName(ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL.CHARi), IeCHARi.GetValueText(ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL.CHARi));
                    IeCHARi.FormatIE(ie.OptionalTYPE_00100000.OptionalINCL_NUM_INCL.CHARi, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("OptionalTYPE_00100000.MS_ORIG_POS_LOC_IND", ( ie.OptionalTYPE_00100000.MS_ORIG_POS_LOC_IND));
            }
            #endregion
            #region Optional TYPE_00100001
            if ( ie.OptionalTYPE_00100001 != null )
            {
                formatData.BeginIE( IeHOOK_STATUS.GetName(ie.OptionalTYPE_00100001.HOOK_STATUS), IeHOOK_STATUS.GetValueText(ie.OptionalTYPE_00100001.HOOK_STATUS));
                IeHOOK_STATUS.FormatIE(ie.OptionalTYPE_00100001.HOOK_STATUS, formatData, context);
                formatData.EndIE();
                formatData.AddField("OptionalTYPE_00100001.RESERVED", ( ie.OptionalTYPE_00100001.RESERVED));
            }
            #endregion
            #region Optional TYPE_00100010
            if ( ie.OptionalTYPE_00100010 != null )
            {
                if(ie.OptionalTYPE_00100010.QoS_ARRAY != null) 
                {
                    formatData.BeginArray("OptionalTYPE_00100010.QoS_ARRAY",string.Empty);
                    foreach (byte element in ie.OptionalTYPE_00100010.QoS_ARRAY)
                    {
                        String _elementText= String.Format("{0}", element);
                        formatData.BeginArrayItem( _elementText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            #endregion
            #region Optional TYPE_00100011
            if ( ie.OptionalTYPE_00100011 != null )
            {
                formatData.BeginIE( IeSIG_ENCRYPT_SUP.GetName(ie.OptionalTYPE_00100011.SIG_ENCRYPT_SUP), IeSIG_ENCRYPT_SUP.GetValueText(ie.OptionalTYPE_00100011.SIG_ENCRYPT_SUP));
                IeSIG_ENCRYPT_SUP.FormatIE(ie.OptionalTYPE_00100011.SIG_ENCRYPT_SUP, formatData, context);
                formatData.EndIE();
                formatData.BeginIE( IeUI_ENCRYPT_SUP.GetName(ie.OptionalTYPE_00100011.UI_ENCRYPT_SUP), IeUI_ENCRYPT_SUP.GetValueText(ie.OptionalTYPE_00100011.UI_ENCRYPT_SUP));
                IeUI_ENCRYPT_SUP.FormatIE(ie.OptionalTYPE_00100011.UI_ENCRYPT_SUP, formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region Optional TYPE_00100111
            if ( ie.OptionalTYPE_00100111 != null )
            {
                formatData.AddField("OptionalTYPE_00100111.MEID_LEN", ( ie.OptionalTYPE_00100111.MEID_LEN));
                if(ie.OptionalTYPE_00100111.MEID_ARRAY != null ) 
                {
                    formatData.BeginArray("OptionalTYPE_00100111.MEID_ARRAY",string.Empty);
                    foreach (byte element in ie.OptionalTYPE_00100111.MEID_ARRAY)
                    {
                        var _element= element;
                        String _elementText= String.Format("{0}", _element);
                        formatData.BeginArrayItem( _elementText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            #endregion
            #region Optional TYPE_11111110
            if ( ie.OptionalTYPE_11111110 != null )
            {
                formatData.AddField("OptionalTYPE_11111110.GALSAREN", ( ie.OptionalTYPE_11111110.GALSAREN));
                formatData.AddField("OptionalTYPE_11111110.CountrySpecific", ( ie.OptionalTYPE_11111110.CountrySpecific));
            }
            #endregion
        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.Cdma.IeInformationRecords ie )
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeInformationRecords ie)
        {
            return @"IE_INFORMATION_RECORDS";
        }
    }
}
