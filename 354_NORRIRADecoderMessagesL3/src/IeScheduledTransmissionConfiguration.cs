using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// sequenceOfCommonE-DCH-ResourceInfoListExt ::= SEQUENCE(SIZE (1..32)) OF Common-E-DCH-ResourceInfoListExt
	////🐱‍🏍UnitName = "IeScheduledTransmissionConfiguration", UnitType = "UNIT_CLASS", UnitAlias = "long_name1"🐱‍🏍////
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeScheduledTransmissionConfiguration
	{
        #region Variable declaration
		
		byte __sequence_1_size;
		ReadOnlyCollection<IeCommon_E_DCH_ResourceInfoListExt> __sequence_1;
		
        #endregion
        
        #region Constructors

        //🐱‍🏍UnitRule = "general"🐱‍🏍//
        public IeScheduledTransmissionConfiguration()
        {
        }

        #endregion
		
		public byte _sequence_1_size
        {
            get { return __sequence_1_size; }
            internal set { __sequence_1_size = value; }
        }
		
		public ReadOnlyCollection<IeCommon_E_DCH_ResourceInfoListExt> _sequence_1
        {
            get {
						if (__sequence_1 == null)
						{
							__sequence_1 = new ReadOnlyCollection<IeCommon_E_DCH_ResourceInfoListExt>(new List<IeCommon_E_DCH_ResourceInfoListExt>());
						}
						return __sequence_1;
				}
            internal set {
				 __sequence_1 = value;
			}
        }
		// field: field:_sequence_1 of, Typereference: IeCommon_E_DCH_ResourceInfoListExt, Quantifier: lower=1;upper=32;unit=1;
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			//action exists
			//task length: singleValued
			byte __sequence_1_length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			_sequence_1_size = (byte)(__sequence_1_length + 1);
			//list is sequence of
			//🐱‍🏍UnitRule = "sequenceOf restriction inList item general"🐱‍🏍//
            int iteration_1 = _sequence_1_size;
            if (_sequence_1_size > 32)
            {
                iteration_1 = 32;
            }
			List<IeCommon_E_DCH_ResourceInfoListExt> obj_sequence_1;
			obj_sequence_1 = new List<IeCommon_E_DCH_ResourceInfoListExt>(iteration_1);
			//Spec path
			// .decoder.get item data
			//spec path end
			for (int __iterator_sequence_1 = 0; __iterator_sequence_1 < 32 && __iterator_sequence_1 < _sequence_1_size; __iterator_sequence_1++)
			{
				//decode element
				var obj = new IeCommon_E_DCH_ResourceInfoListExt();
				obj.Decode(frame, cursor, context);
				obj_sequence_1.Add(obj);
			}
			_sequence_1  = new ReadOnlyCollection<IeCommon_E_DCH_ResourceInfoListExt>(obj_sequence_1);
		}
		
    }
	
}
