using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /*
         * Class			: CommonControlIdTable
         * Description		: This is a static class of look-up table for $tvpCommand ControlIdType 
        */
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CommonControlIdTable
    {
        /*
         * Variable			: table
         * Description		: Dictionary for $tvpdefs.idl commoncontrolidtype Look-up table 
        */
        static Dictionary<UInt32, string> table;

        /*
         * Function name	: NORRIRA.Decoder.Text.BraneNia.Tables.CommonControlIdTable.Lookup
         * Description		: Returns string item corresponding to the key value 
         * Input param		: System.UInt32 key
         * Output			: System.String
        */

        public static string Lookup(UInt32 key)
        {
            string item = string.Empty;
            if (table.TryGetValue(key, out item))
            {
                return item;
            }
            else
                return dxx1n.eu6rja("pcuD98S2usS20Q==");
        }

        static CommonControlIdTable()
        {

            Dictionary<UInt32, string> temp = new Dictionary<UInt32, string>();
            temp.Add(0, dxx1n.eu6rja("5ZPz7YqQ0Nm7/8CtvNzG1LTbz8vToU8QBg=="));              //- CommonControlId_NoID
            temp.Add(0x00000001, dxx1n.eu6rja("/JDf2oT9rfCLlA=="));           //- CommonControlId_WindowObj
            temp.Add(0x00000080, dxx1n.eu6rja("55rJpt6xzo3DznDmoOS6q4WUp5Q="));            //- CommonControlId_ButtonActivate
            temp.Add(0x00000081, dxx1n.eu6rja("joW46IC20YTB9rG6v6GZ9LGmp+Ho"));            //- CommonControlId_ButtonFocus
            temp.Add(0x00000082, dxx1n.eu6rja("/vihyInQqfjh+9L2qZuPsufn/cLc"));            //- CommonControlId_ButtonPending
            temp.Add(0x00000083, dxx1n.eu6rja("/vihyInQqfjp7L+7sa+8uOuh679Yxg=="));            //- CommonControlId_ButtonUnpending
            temp.Add(0x00000084, dxx1n.eu6rja("952nmNWA2pnP6563s4imxsyscg=="));
            temp.Add(0x00000085, dxx1n.eu6rja("957urOCz2cLC+rT+nMOC3cqU+s4="));            //- CommonControlId_CheckboxOfState
            temp.Add(0x00000086, dxx1n.eu6rja("957uoMuA6KrB/rKslNDkprSKn5U="));            //- CommonControlId_CheckboxOnState
            temp.Add(0x00000087, dxx1n.eu6rja("pb+Vq82D7bt1sJxurZmV2oKrrg=="));            //- CommonControlId_SetItemChoice
            temp.Add(0x00000088, dxx1n.eu6rja("9benn9W71b6XvH6cufGd1sy47dawc6E="));            //- CommonControlId_ChangeChoiceTemporarilyTMP
            temp.Add(0x00000089, dxx1n.eu6rja("/vihyqjulrbNpf7Dt46coOmsvJ26/quUnKDKopPWg4I="));        //- CommonControlId_UnpendButtonAndContinue
            temp.Add(0x0000008A, dxx1n.eu6rja("pdmh7Yeo5c68rG62qNG6"));
            temp.Add(0x0000008B, dxx1n.eu6rja("pL+V68+r7bs="));
            temp.Add(0x00000100, dxx1n.eu6rja("u76esdmn1t/jpfjKy6erx7awxQ=="));
            temp.Add(0x00000101, dxx1n.eu6rja("/fielN7BhY7y1ad1sLK3wcmgyejDlZyl7Ma25bYt"));            //- CommonControlId_DynamicTextObj
            temp.Add(0x00000102, dxx1n.eu6rja("pe2s7521z7+vtG7SoeWrq5i63+M="));            //- CommonControlId_DynamicImageObj
            temp.Add(0x00000103, dxx1n.eu6rja("tbyX7Yey5s63qW7SoeWrq5i63+M="));            //- CommonControlId_DynamicBitmapObj
            temp.Add(0x00000104, dxx1n.eu6rja("tbyX7Yey5s63pG7SoeWrq5i63+M="));            //- CommonControlId_DynamicAnimationObj
            temp.Add(0x00000105, dxx1n.eu6rja("tbyX7Yey5s63uG7SoeWrq5i63+M="));            //- CommonControlId_DynamicWallpaperObj
            temp.Add(0x00000106, dxx1n.eu6rja("pL+V68C+waXqp/i2wamt55OU"));
            temp.Add(0x00000107, dxx1n.eu6rja("pL+V685BsLu/036hpsKvvLQ="));
            temp.Add(0x00000108, dxx1n.eu6rja("erWusaazob7oqrL0c8rJ7qSatwo="));
            temp.Add(0x00000109, dxx1n.eu6rja("957urOCz2tTX/as2vMvV3Mqk886wN8jj76DG3OQ="));            //- CommonControlId_DynamicListObj
            temp.Add(0x0000010A, dxx1n.eu6rja("v6q//7q3vLbqtrHAuqbRw8g="));
            temp.Add(0x0000010B, dxx1n.eu6rja("erW0vKah8aG8vfHf9+nR89DS+sc="));
            temp.Add(0x0000010C, dxx1n.eu6rja("pdmh7Yeo5c67rMm6o9W71aec"));            //- CommonControlId_DynamicHiliObj
            temp.Add(0x0000010D, dxx1n.eu6rja("9oqnmxavB77A1I+73g=="));            //- CommonControlId_DynamicSpinObj
            temp.Add(0x00000110, dxx1n.eu6rja("sqaospyiqJennL+oz8D10LCetcc="));
            temp.Add(0x00000111, dxx1n.eu6rja("v6q//bPEwh4="));
            temp.Add(0x00000180, dxx1n.eu6rja("pd+9m8+45qbB/rKslNDkprSKn5U="));            //- CommonControlId_StaticTextObj
            temp.Add(0x00000181, dxx1n.eu6rja("pLqwu8m3zqLDznDmoOS6q4WUp5Q="));            //- CommonControlId_StaticImageObj
            temp.Add(0x00000182, dxx1n.eu6rja("u76es83AlcHGnnTqoeO8tZ2Co5A="));            //- CommonControlId_StaticBitmapObj
            temp.Add(0x00000183, dxx1n.eu6rja("u76ez8Ow0Z3Ga3Dmq+Go5533i7wc"));            //- CommonControlId_StaticAnimationObj
            temp.Add(0x00000184, dxx1n.eu6rja("u76es9Wx1bbhqG7NsO2k"));            //- CommonControlId_StaticWallpaperObj
            temp.Add(0x00000185, dxx1n.eu6rja("95a1prmmr6a7sMuyr+O4876cwuM="));
            temp.Add(0x00000186, dxx1n.eu6rja("s7Ss7Oeirqiwu6m2u/KqtaWr"));
            temp.Add(0x00000187, dxx1n.eu6rja("pb+Vq8+2xZzqrn66tqvY4sS4msc="));            //- CommonControlId_StaticVolumeObj
            temp.Add(0x00000380, dxx1n.eu6rja("pd+9tr6zs7vs2qvZsu2yq5i699Q="));
            temp.Add(0x00000381, dxx1n.eu6rja("pKKwqbm2oJDaxoXctPHRxYKrs9Y="));
            temp.Add(0x00000200, dxx1n.eu6rja("95anqrSz55zCrLTqp+m7u8Slscs="));            //- CommonControlId_StaticMenuList
            temp.Add(0x00000201, dxx1n.eu6rja("97W+sbatoabvwsvQrfiwussA597T"));            //- CommonControlId_StaticLazyMenuList
            table = temp;
        }
    }
}
