namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Xml.XPath;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportingCellStatus_r10
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeReportingCellStatus_r10 ie, FormatData formatData, TextDecoderContext context )
        {
            // take care of Text Decoding for regular fields
            string sReportingCellStatus_r10choice_option = string.Empty;
                // IeChoice
                if( ( ie._choice_2 == 0 ) ) { sReportingCellStatus_r10choice_option = "withinActiveSet" ; } // Sequence Number 0
                else if( ( ie._choice_2 == 1 ) ) { sReportingCellStatus_r10choice_option = "withinMonitoredSetUsedFreq" ; } // Sequence Number 1
                else if( ( ie._choice_2 == 2 ) ) { sReportingCellStatus_r10choice_option = "withinActiveAndOrMonitoredUsedFreq" ; } // Sequence Number 2
                else if( ( ie._choice_2 == 3 ) ) { sReportingCellStatus_r10choice_option = "withinDetectedSetUsedFreq" ; } // Sequence Number 3
                else if( ( ie._choice_2 == 4 ) ) { sReportingCellStatus_r10choice_option = "withinMonitoredAndOrDetectedUsedFreq" ; } // Sequence Number 4
                else if( ( ie._choice_2 == 5 ) ) { sReportingCellStatus_r10choice_option = "allActiveplusMonitoredSet" ; } // Sequence Number 5
                else if( ( ie._choice_2 == 6 ) ) { sReportingCellStatus_r10choice_option = "allActivePlusDetectedSet" ; } // Sequence Number 6
                else if( ( ie._choice_2 == 7 ) ) { sReportingCellStatus_r10choice_option = "allActivePlusMonitoredAndOrDetectedSet" ; } // Sequence Number 7
                else if( ( ie._choice_2 == 8 ) ) { sReportingCellStatus_r10choice_option = "withinVirtualActSet" ; } // Sequence Number 8
                else if( ( ie._choice_2 == 9 ) ) { sReportingCellStatus_r10choice_option = "withinMonitoredSetNonUsedFreq" ; } // Sequence Number 9
                else if( ( ie._choice_2 == 10 ) ) { sReportingCellStatus_r10choice_option = "withinMonitoredAndOrVirtualActiveSetNonUsedFreq" ; } // Sequence Number 10
                else if( ( ie._choice_2 == 11 ) ) { sReportingCellStatus_r10choice_option = "allVirtualActSetplusMonitoredSetNonUsedFreq" ; } // Sequence Number 11
                else if( ( ie._choice_2 == 12 ) ) { sReportingCellStatus_r10choice_option = "withinActSetOrVirtualActSet-InterRATcells" ; } // Sequence Number 12
                else if( ( ie._choice_2 == 13 ) ) { sReportingCellStatus_r10choice_option = "withinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq" ; } // Sequence Number 13
                else if( ( ie._choice_2 == 14 ) ) { sReportingCellStatus_r10choice_option = "allVirtualActSetplusMonitoredSetplusDetectedSetNonUsedFreq" ; } // Sequence Number 14
                else { sReportingCellStatus_r10choice_option = "ERROR Unknown choice"; }
            formatData.AddField("ReportingCellStatus-r10", sReportingCellStatus_r10choice_option, new object[] {  });
            string reportingCellStatus_r10withinActiveSet_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalwithinActiveSet != null )
                {
                    reportingCellStatus_r10withinActiveSet_value = string.Empty;
                 	reportingCellStatus_r10withinActiveSet_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinActiveSet.Value));
                 	formatData.AddField("withinActiveSet", reportingCellStatus_r10withinActiveSet_value, new object[] {  });
            	}
            string reportingCellStatus_r10withinMonitoredSetUsedFreq_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalwithinMonitoredSetUsedFreq != null )
                {
                    reportingCellStatus_r10withinMonitoredSetUsedFreq_value = string.Empty;
                 	reportingCellStatus_r10withinMonitoredSetUsedFreq_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinMonitoredSetUsedFreq.Value));
                 	formatData.AddField("withinMonitoredSetUsedFreq", reportingCellStatus_r10withinMonitoredSetUsedFreq_value, new object[] {  });
            	}
            string reportingCellStatus_r10withinActiveAndOrMonitoredUsedFreq_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalwithinActiveAndOrMonitoredUsedFreq != null )
                {
                    reportingCellStatus_r10withinActiveAndOrMonitoredUsedFreq_value = string.Empty;
                 	reportingCellStatus_r10withinActiveAndOrMonitoredUsedFreq_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinActiveAndOrMonitoredUsedFreq.Value));
                 	formatData.AddField("withinActiveAndOrMonitoredUsedFreq", reportingCellStatus_r10withinActiveAndOrMonitoredUsedFreq_value, new object[] {  });
            	}
            string reportingCellStatus_r10withinDetectedSetUsedFreq_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalwithinDetectedSetUsedFreq != null )
                {
                    reportingCellStatus_r10withinDetectedSetUsedFreq_value = string.Empty;
                 	reportingCellStatus_r10withinDetectedSetUsedFreq_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinDetectedSetUsedFreq.Value));
                 	formatData.AddField("withinDetectedSetUsedFreq", reportingCellStatus_r10withinDetectedSetUsedFreq_value, new object[] {  });
            	}
            string reportingCellStatus_r10withinMonitoredAndOrDetectedUsedFreq_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalwithinMonitoredAndOrDetectedUsedFreq != null )
                {
                    reportingCellStatus_r10withinMonitoredAndOrDetectedUsedFreq_value = string.Empty;
                 	reportingCellStatus_r10withinMonitoredAndOrDetectedUsedFreq_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinMonitoredAndOrDetectedUsedFreq.Value));
                 	formatData.AddField("withinMonitoredAndOrDetectedUsedFreq", reportingCellStatus_r10withinMonitoredAndOrDetectedUsedFreq_value, new object[] {  });
            	}
            string reportingCellStatus_r10allActiveplusMonitoredSet_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalallActiveplusMonitoredSet != null )
                {
                    reportingCellStatus_r10allActiveplusMonitoredSet_value = string.Empty;
                 	reportingCellStatus_r10allActiveplusMonitoredSet_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType3Table.Lookup(ie.OptionalallActiveplusMonitoredSet.Value));
                 	formatData.AddField("allActiveplusMonitoredSet", reportingCellStatus_r10allActiveplusMonitoredSet_value, new object[] {  });
            	}
            string reportingCellStatus_r10allActivePlusDetectedSet_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalallActivePlusDetectedSet != null )
                {
                    reportingCellStatus_r10allActivePlusDetectedSet_value = string.Empty;
                 	reportingCellStatus_r10allActivePlusDetectedSet_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType3Table.Lookup(ie.OptionalallActivePlusDetectedSet.Value));
                 	formatData.AddField("allActivePlusDetectedSet", reportingCellStatus_r10allActivePlusDetectedSet_value, new object[] {  });
            	}
            string reportingCellStatus_r10allActivePlusMonitoredAndOrDetectedSet_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalallActivePlusMonitoredAndOrDetectedSet != null )
                {
                    reportingCellStatus_r10allActivePlusMonitoredAndOrDetectedSet_value = string.Empty;
                 	reportingCellStatus_r10allActivePlusMonitoredAndOrDetectedSet_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType3Table.Lookup(ie.OptionalallActivePlusMonitoredAndOrDetectedSet.Value));
                 	formatData.AddField("allActivePlusMonitoredAndOrDetectedSet", reportingCellStatus_r10allActivePlusMonitoredAndOrDetectedSet_value, new object[] {  });
            	}
            string reportingCellStatus_r10withinVirtualActSet_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalwithinVirtualActSet != null )
                {
                    reportingCellStatus_r10withinVirtualActSet_value = string.Empty;
                 	reportingCellStatus_r10withinVirtualActSet_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinVirtualActSet.Value));
                 	formatData.AddField("withinVirtualActSet", reportingCellStatus_r10withinVirtualActSet_value, new object[] {  });
            	}
            string reportingCellStatus_r10withinMonitoredSetNonUsedFreq_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalwithinMonitoredSetNonUsedFreq != null )
                {
                    reportingCellStatus_r10withinMonitoredSetNonUsedFreq_value = string.Empty;
                 	reportingCellStatus_r10withinMonitoredSetNonUsedFreq_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinMonitoredSetNonUsedFreq.Value));
                 	formatData.AddField("withinMonitoredSetNonUsedFreq", reportingCellStatus_r10withinMonitoredSetNonUsedFreq_value, new object[] {  });
            	}
            string reportingCellStatus_r10withinMonitoredAndOrVirtualActiveSetNonUsedFreq_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalwithinMonitoredAndOrVirtualActiveSetNonUsedFreq != null )
                {
                    reportingCellStatus_r10withinMonitoredAndOrVirtualActiveSetNonUsedFreq_value = string.Empty;
                 	reportingCellStatus_r10withinMonitoredAndOrVirtualActiveSetNonUsedFreq_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinMonitoredAndOrVirtualActiveSetNonUsedFreq.Value));
                 	formatData.AddField("withinMonitoredAndOrVirtualActiveSetNonUsedFreq", reportingCellStatus_r10withinMonitoredAndOrVirtualActiveSetNonUsedFreq_value, new object[] {  });
            	}
            string reportingCellStatus_r10allVirtualActSetplusMonitoredSetNonUsedFreq_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalallVirtualActSetplusMonitoredSetNonUsedFreq != null )
                {
                    reportingCellStatus_r10allVirtualActSetplusMonitoredSetNonUsedFreq_value = string.Empty;
                 	reportingCellStatus_r10allVirtualActSetplusMonitoredSetNonUsedFreq_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType3Table.Lookup(ie.OptionalallVirtualActSetplusMonitoredSetNonUsedFreq.Value));
                 	formatData.AddField("allVirtualActSetplusMonitoredSetNonUsedFreq", reportingCellStatus_r10allVirtualActSetplusMonitoredSetNonUsedFreq_value, new object[] {  });
            	}
            string reportingCellStatus_r10withinActSetOrVirtualActSet_InterRATcells_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalwithinActSetOrVirtualActSet_InterRATcells != null )
                {
                    reportingCellStatus_r10withinActSetOrVirtualActSet_InterRATcells_value = string.Empty;
                 	reportingCellStatus_r10withinActSetOrVirtualActSet_InterRATcells_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType2Table.Lookup(ie.OptionalwithinActSetOrVirtualActSet_InterRATcells.Value));
                 	formatData.AddField("withinActSetOrVirtualActSet-InterRATcells", reportingCellStatus_r10withinActSetOrVirtualActSet_InterRATcells_value, new object[] {  });
            	}
            string reportingCellStatus_r10withinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalwithinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq != null )
                {
                    reportingCellStatus_r10withinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq_value = string.Empty;
                 	reportingCellStatus_r10withinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType2Table.Lookup(ie.OptionalwithinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq.Value));
                 	formatData.AddField("withinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq", reportingCellStatus_r10withinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq_value, new object[] {  });
            	}
            string reportingCellStatus_r10allVirtualActSetplusMonitoredSetplusDetectedSetNonUsedFreq_value = string.Empty;
                // IE Field - Enumerated - _BoundType = Optional  Multiplicity  = Required
                if( ie.OptionalallVirtualActSetplusMonitoredSetplusDetectedSetNonUsedFreq != null )
                {
                    reportingCellStatus_r10allVirtualActSetplusMonitoredSetplusDetectedSetNonUsedFreq_value = string.Empty;
                 	reportingCellStatus_r10allVirtualActSetplusMonitoredSetplusDetectedSetNonUsedFreq_value = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfReportingCellsType3Table.Lookup(ie.OptionalallVirtualActSetplusMonitoredSetplusDetectedSetNonUsedFreq.Value));
                 	formatData.AddField("allVirtualActSetplusMonitoredSetplusDetectedSetNonUsedFreq", reportingCellStatus_r10allVirtualActSetplusMonitoredSetplusDetectedSetNonUsedFreq_value, new object[] {  });
            	}
        }
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeReportingCellStatus_r10 ie )
        {
            // take care of Text Decoding for regular fields
            return string.Empty;
        }
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeReportingCellStatus_r10 ie )
        {
            return "ReportingCellStatus_r10" ;
        }
        
               
            
            
        
        
    }
}
