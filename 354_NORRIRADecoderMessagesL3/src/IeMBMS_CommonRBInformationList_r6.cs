using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMBMS_CommonRBInformationList_r6
    {        
        public byte _sequence_1_size { get; internal set; }
        
        private ReadOnlyCollection<IeMBMS_CommonRBInformation_r6> m__sequence_1;
        public ReadOnlyCollection<IeMBMS_CommonRBInformation_r6> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null) {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeMBMS_CommonRBInformation_r6>(new IeMBMS_CommonRBInformation_r6[] { });
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
			
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{					
						this._sequence_1_size = (byte)(1 + DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));			
						var cappedLoop0 = (this._sequence_1_size > 32) ? 32 : this._sequence_1_size;
			var list0 = new List<IeMBMS_CommonRBInformation_r6>(cappedLoop0);
			for(var x=0; x < 32 && x < this._sequence_1_size; x++){
				var element = new IeMBMS_CommonRBInformation_r6();
				element.Decode(frame, cursor, context);
				list0.Add(element);
			}
			this._sequence_1 = new ReadOnlyCollection<IeMBMS_CommonRBInformation_r6>(list0);
								}		
	}
}
