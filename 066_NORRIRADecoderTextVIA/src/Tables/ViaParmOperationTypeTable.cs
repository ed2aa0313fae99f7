namespace NORRIRA.Decoder.Text.VIA.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.VIA;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ViaParmOperationTypeTable
    {
        #region Private Static Fields

        private static Dictionary<ViaParmOperationType, string> table = new Dictionary<ViaParmOperationType, string>() { 
																		{ ViaParmOperationType.Set
																								, gnga8s.qfuvok("", 5886) },
																		{ ViaParmOperationType.DumpRequest
																								, gnga8s.qfuvok("", 24435) },
																		{ ViaParmOperationType.DumpResponse
																								, gnga8s.qfuvok("", 21485) },
																		{ ViaParmOperationType.Reset
																								, gnga8s.qfuvok("", 2514) }
																		};

		#endregion
        #region Public Static Methods
        public static string Lookup(ViaParmOperationType key)
        {
            string tableValue = string.Empty;

            if (!(table.TryGetValue(key, out tableValue)))
            {
                if (Enum.IsDefined(typeof(ViaParmOperationType), key))
                {
                    tableValue = Enum.GetName(typeof(ViaParmOperationType), key);
                }
                else
                {
					tableValue = gnga8s.qfuvok("", 3211);
                }
            }
            return tableValue;
        }
        #endregion

    }
}
