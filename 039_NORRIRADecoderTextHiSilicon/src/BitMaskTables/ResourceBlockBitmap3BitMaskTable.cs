using System;
using System.CodeDom.Compiler;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Text.HiSilicon.BitMaskTables

{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ResourceBlockBitmap3BitMaskTable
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
                    return (((value & (uint)(1UL))== (uint)(1UL))?gnga8s.qfuvok("", 2700):String.Empty);
                case 2: 
                    return (((value & (uint)(2UL))== (uint)(2UL))?gnga8s.qfuvok("", 2748):String.Empty);
                case 4: 
                    return (((value & (uint)(4UL))== (uint)(4UL))?gnga8s.qfuvok("", 23225):String.Empty);
                case 8: 
                    return (((value & (uint)(8UL))== (uint)(8UL))?gnga8s.qfuvok("", 36193):String.Empty);
                case 16: 
                    return (((value & (uint)(16UL))== (uint)(16UL))?gnga8s.qfuvok("", 14925):String.Empty);
                case 32: 
                    return (((value & (uint)(32UL))== (uint)(32UL))?gnga8s.qfuvok("", 2622):String.Empty);
                case 64: 
                    return (((value & (uint)(64UL))== (uint)(64UL))?gnga8s.qfuvok("", 32908):String.Empty);
                case 128: 
                    return (((value & (uint)(128UL))== (uint)(128UL))?gnga8s.qfuvok("", 6850):String.Empty);
                case 256: 
                    return (((value & (uint)(256UL))== (uint)(256UL))?gnga8s.qfuvok("", 65091):String.Empty);
                case 512: 
                    return (((value & (uint)(512UL))== (uint)(512UL))?gnga8s.qfuvok("", 8462):String.Empty);
                case 1024: 
                    return (((value & (uint)(1024UL))== (uint)(1024UL))?gnga8s.qfuvok("", 41110):String.Empty);
                case 2048: 
                    return (((value & (uint)(2048UL))== (uint)(2048UL))?gnga8s.qfuvok("", 47182):String.Empty);
                case 4096: 
                    return (((value & (uint)(4096UL))== (uint)(4096UL))?gnga8s.qfuvok("", 49416):String.Empty);
                case 8192: 
                    return (((value & (uint)(8192UL))== (uint)(8192UL))?gnga8s.qfuvok("", 17107):String.Empty);
                case 16384: 
                    return (((value & (uint)(16384UL))== (uint)(16384UL))?gnga8s.qfuvok("", 9498):String.Empty);
                case 32768: 
                    return (((value & (uint)(32768UL))== (uint)(32768UL))?gnga8s.qfuvok("", 19617):String.Empty);
                case 65536: 
                    return (((value & (uint)(65536UL))== (uint)(65536UL))?gnga8s.qfuvok("ǤǴƏƇ", 438):String.Empty);
                case 131072: 
                    return (((value & (uint)(131072UL))== (uint)(131072UL))?gnga8s.qfuvok("", 17496):String.Empty);
                case 262144: 
                    return (((value & (uint)(262144UL))== (uint)(262144UL))?gnga8s.qfuvok("", 9837):String.Empty);
                case 524288: 
                    return (((value & (uint)(524288UL))== (uint)(524288UL))?gnga8s.qfuvok("", 13981):String.Empty);
                case 1048576: 
                    return (((value & (uint)(1048576UL))== (uint)(1048576UL))?gnga8s.qfuvok("", 41220):String.Empty);
                case 2097152: 
                    return (((value & (uint)(2097152UL))== (uint)(2097152UL))?gnga8s.qfuvok("", 15210):String.Empty);
                case 4194304: 
                    return (((value & (uint)(4194304UL))== (uint)(4194304UL))?gnga8s.qfuvok("", 38822):String.Empty);
                case 8388608: 
                    return (((value & (uint)(8388608UL))== (uint)(8388608UL))?gnga8s.qfuvok("", 37969):String.Empty);
                case 16777216: 
                    return (((value & (uint)(16777216UL))== (uint)(16777216UL))?gnga8s.qfuvok("", 56986):String.Empty);
                default:
                    return string.Empty;
            }
        }
	}
}
