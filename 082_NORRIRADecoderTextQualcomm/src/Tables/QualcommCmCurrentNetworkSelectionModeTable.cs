using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmCurrentNetworkSelectionModeTable
    {
        private static Dictionary<QualcommCmCurrentNetworkSelectionMode, string> table = new Dictionary<QualcommCmCurrentNetworkSelectionMode, string>()
        {

            { QualcommCmCurrentNetworkSelectionMode.AUTOMATIC, "AUTOMATIC"   },    			  
			{ QualcommCmCurrentNetworkSelectionMode.GSM_ONLY , "GSM ONLY"    },      		  
			{ QualcommCmCurrentNetworkSelectionMode.WCDMA_ONLY , "WCDMA ONLY"  },     		  
			{ QualcommCmCurrentNetworkSelectionMode.NETWORK_SEL_MODE_TDS_ONLY , "TDS ONLY"  },     		  
			{ QualcommCmCurrentNetworkSelectionMode.NETWORK_SEL_MODE_GSM_WCDMA_ONLY  , "GSM WAN ONLY" },  			  
			{ QualcommCmCurrentNetworkSelectionMode.NETWORK_SEL_MODE_GSM_TDS_ONLY , "TDS/GSM WAN ONLY" },   			  
			{ QualcommCmCurrentNetworkSelectionMode.NETWORK_SEL_MODE_CDMA_HDR_ONLY , "CDMA/HDR ONLY" },   			  
			{ QualcommCmCurrentNetworkSelectionMode.NETWORK_SEL_MODE_CDMA_ONLY , "CDMA/HDR ONLY"  },   			  
			{ QualcommCmCurrentNetworkSelectionMode.NETWORK_SEL_MODE_HDR_ONLY , "HDR ONLY" },
			{ QualcommCmCurrentNetworkSelectionMode.LTE_ONLY, "LTE ONLY" },
        };

        public static System.String Lookup(QualcommCmCurrentNetworkSelectionMode key)
        {            
            string rv = System.String.Empty;
            if (table.TryGetValue(key, out rv))
            {
                return rv;
            }

            if (System.Enum.IsDefined(typeof(QualcommCmCurrentNetworkSelectionMode), key))
            {
                rv = System.Enum.GetName(typeof(QualcommCmCurrentNetworkSelectionMode), key);
            }
            else
            {
                rv = "Unknown";
            }

            return rv;
        }

    }

}
