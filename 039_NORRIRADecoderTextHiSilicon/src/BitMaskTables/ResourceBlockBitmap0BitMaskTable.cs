using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.HiSilicon.BitMaskTables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ResourceBlockBitmap0BitMaskTable
    {
        public static String Lookup(int bitNo, uint value)
        {
            switch (value)
            {
                case 0: 
                    return((gnga8s.qfuvok("", 39756)));
            }

            switch (1 << bitNo)
            {
                case 1: 
                    return (((value & (uint)(1UL))== (uint)(1UL))?gnga8s.qfuvok("", 57110):String.Empty);
                case 2: 
                    return (((value & (uint)(2UL))== (uint)(2UL))?gnga8s.qfuvok("", 14238):String.Empty);
                case 4: 
                    return (((value & (uint)(4UL))== (uint)(4UL))?gnga8s.qfuvok("", 34296):String.Empty);
                case 8: 
                    return (((value & (uint)(8UL))== (uint)(8UL))?gnga8s.qfuvok("8(Y", 106):String.Empty);
                case 16: 
                    return (((value & (uint)(16UL))== (uint)(16UL))?gnga8s.qfuvok("", 27505):String.Empty);
                case 32: 
                    return (((value & (uint)(32UL))== (uint)(32UL))?gnga8s.qfuvok("", 32195):String.Empty);
                case 64: 
                    return (((value & (uint)(64UL))== (uint)(64UL))?gnga8s.qfuvok("", 64323):String.Empty);
                case 128: 
                    return (((value & (uint)(128UL))== (uint)(128UL))?gnga8s.qfuvok("", 34740):String.Empty);
                case 256: 
                    return (((value & (uint)(256UL))== (uint)(256UL))?gnga8s.qfuvok("", 44674):String.Empty);
                case 512: 
                    return (((value & (uint)(512UL))== (uint)(512UL))?gnga8s.qfuvok("", 57304):String.Empty);
                case 1024: 
                    return (((value & (uint)(1024UL))== (uint)(1024UL))?gnga8s.qfuvok("", 32915):String.Empty);
                case 2048: 
                    return (((value & (uint)(2048UL))== (uint)(2048UL))?gnga8s.qfuvok("", 62612):String.Empty);
                case 4096: 
                    return (((value & (uint)(4096UL))== (uint)(4096UL))?gnga8s.qfuvok("", 58341):String.Empty);
                case 8192: 
                    return (((value & (uint)(8192UL))== (uint)(8192UL))?gnga8s.qfuvok("", 9072):String.Empty);
                case 16384: 
                    return (((value & (uint)(16384UL))== (uint)(16384UL))?gnga8s.qfuvok("", 54331):String.Empty);
                case 32768: 
                    return (((value & (uint)(32768UL))== (uint)(32768UL))?gnga8s.qfuvok("", 23001):String.Empty);
                case 65536: 
                    return (((value & (uint)(65536UL))== (uint)(65536UL))?gnga8s.qfuvok("", 10024):String.Empty);
                case 131072: 
                    return (((value & (uint)(131072UL))== (uint)(131072UL))?gnga8s.qfuvok("", 55406):String.Empty);
                case 262144: 
                    return (((value & (uint)(262144UL))== (uint)(262144UL))?gnga8s.qfuvok("", 1261):String.Empty);
                case 524288: 
                    return (((value & (uint)(524288UL))== (uint)(524288UL))?gnga8s.qfuvok("", 51300):String.Empty);
                case 1048576: 
                    return (((value & (uint)(1048576UL))== (uint)(1048576UL))?gnga8s.qfuvok("", 51111):String.Empty);
                case 2097152: 
                    return (((value & (uint)(2097152UL))== (uint)(2097152UL))?gnga8s.qfuvok("", 62121):String.Empty);
                case 4194304: 
                    return (((value & (uint)(4194304UL))== (uint)(4194304UL))?gnga8s.qfuvok("", 60028):String.Empty);
                case 8388608: 
                    return (((value & (uint)(8388608UL))== (uint)(8388608UL))?gnga8s.qfuvok("", 39060):String.Empty);
                case 16777216: 
                    return (((value & (uint)(16777216UL))== (uint)(16777216UL))?gnga8s.qfuvok("", 36046):String.Empty);
                default: 
                    return string.Empty;
            }
        }
	}
}
