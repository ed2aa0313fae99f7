using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSectorParameters_FPDCHSupportedIncluded2
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_fPDCHSupportedArray;
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> FPDCHSupportedArray 
        { 
            get
            {
                if (this.m_fPDCHSupportedArray == null)
                {
                    this.m_fPDCHSupportedArray = new ReadOnlyCollection<byte>(new List<byte>());
                }

                return this.m_fPDCHSupportedArray; 
            }
            
            internal set
            {
                this.m_fPDCHSupportedArray = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSectorParameters ieSectorParameters)
        {
            int loopMaxCountFPDCHSupportedArray_loop = 0;
            foreach (var NeighborCount_ARRAY2_item in ieSectorParameters.NeighborCount_ARRAY2)
            {
                if (NeighborCount_ARRAY2_item.OptionalINCL_NeighborChannelIncluded != null && NeighborCount_ARRAY2_item.OptionalINCL_NeighborChannelIncluded.NeighborChannel.SystemType == 1)
                {
                    loopMaxCountFPDCHSupportedArray_loop++;
                }
            }
{
            List<byte> ADD_FPDCHSupportedArray = new List<byte>(loopMaxCountFPDCHSupportedArray_loop);
            for (int i = 0; i < loopMaxCountFPDCHSupportedArray_loop; ++i)
            {
                ADD_FPDCHSupportedArray.Add(
                    (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            
            this.FPDCHSupportedArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(ADD_FPDCHSupportedArray);
            
}
        }
    }
}
