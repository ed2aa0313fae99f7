using System;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.BitMaskTables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommNorriraWcdmaBand_MaskBitMaskTable
    {
        public static System.String Lookup( int bitNo, uint value)
        {
            int andoperand = 1 << bitNo;
            switch(andoperand)
            {            
				case 1:
					if ( (value & (uint)1) == 1      ) return "BC0";    
					break;

				case 2:
					if ( (value & (uint)2) == 2     ) return "BC1";        
					break;

				case 4:
					if ( (value & (uint)4) == 4     ) return "BC3"; 
					break;
            
				case 8:
					if ( (value & (uint)8) == 8     ) return "BC2";        
					break;

				case 16:
					 if ( (value & (uint)16) == 16  ) return "BC4"; 
					 break;

				case 32:
					if ( (value & (uint)32) == 32   ) return "BC5";
					break;

				case 64:
					if ( (value & (uint)64) == 64   ) return "BC6";
					break;

				case 128:
					if ( (value & (uint)128) == 128 ) return "BC7";
					break;
            
				case 256:
					if ( (value & (uint)256) == 256 ) return "BC8";    
					break;

				case 512:
					if ( (value & (uint)512) == 512 ) return "BC9";
					break;

				case 1024:
					if ( (value & (uint)1024) == 1024 ) return "BC10"; 
					break;

				case 2048:
					if ( (value & (uint)2048) == 2048 ) return "BC11"; 
					break;

				case 4096:
					if ( (value & (uint)4096) == 4096 ) return "BC12"; 
					break;

				case 8192:
					if ( (value & (uint)8192) == 8192 ) return "BC13"; 
					break;

				case 16384:
					if ( (value & (uint)16384) == 16384 ) return "BC13"; 
					break;

				case 32768:
					if ( (value & (uint)32768) == 32768 ) return "BC13"; 
					break;

				case 65536:
					if ( (value & (uint)65536) == 65536 ) return "BC13"; 
					break;
                
				case 131072:
					if ( (value & (uint)131072) == 131072 ) return "BC13"; 
					break;
                
				case 262144:
					if ( (value & (uint)262144) == 262144 ) return "BC18"; 
					break;
                
				default:
					break;
            }
            return string.Empty;
        }
    }
}
