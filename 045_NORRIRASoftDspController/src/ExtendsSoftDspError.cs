/*
 * Maps each SoftDspError value to a pair of texts: a fixed Chinese name, and a description read
 * from the assembly's localized resources. The static constructor fills the table once, before
 * first use. Name and ShortDescription look a value up there and return an empty string, never
 * null, when it has no entry or its text is null.
 */
using System;
using System.Collections.Generic;
using NORRIRA.SoftDspController.Properties;

namespace NORRIRA.SoftDspController {
    public static class ExtendsSoftDspError {

        static ExtendsSoftDspError() {
            
            // Resource lookups run only once, under the UI culture that is current at first use,
            // so a later culture change does not refresh the descriptions.
            softDspErrorStrings = new Dictionary<SoftDspError, Tuple<string, string>>();
            // Add throws on a repeated key, so each error value may appear only once. NoError and
            // OthersError get an empty description.
            softDspErrorStrings.Add(SoftDspError.NoError, Tuple.Create<string, string>("无错误", String.Empty));
            softDspErrorStrings.Add(SoftDspError.OthersError, Tuple.Create<string, string>("其他错误", String.Empty));
            // If a resource key is missing, GetString returns null, and ShortDescription turns
            // that null into an empty string.
            softDspErrorStrings.Add(SoftDspError.SamplePlayFail, Tuple.Create<string, string>("播放失败", Resource.StringErrorSamplePlayFail));
            softDspErrorStrings.Add(SoftDspError.EmptySampleFileList, Tuple.Create<string, string>("样本列表为空", Resource.StringErrorEmptySampleFileList));
            softDspErrorStrings.Add(SoftDspError.RecordingAlreadyRunning, Tuple.Create<string, string>("录制重复", Resource.StringErrorRecordingAlreadyRunning));
            softDspErrorStrings.Add(SoftDspError.SampleRecordFail, Tuple.Create<string, string>("录制失败", Resource.StringErrorSampleRecordFail));
            softDspErrorStrings.Add(SoftDspError.ItemInitFailure, Tuple.Create<string, string>("项目初始化失败", Resource.StringErrorItemInitFailure));
        }

        private static Dictionary<SoftDspError, Tuple<string, string>> softDspErrorStrings;

        public static string Name(this SoftDspError value) {
            Tuple<string, string> descritions;
            if (!softDspErrorStrings.TryGetValue(value, out descritions)) {
                return String.Empty;
            }

            if (descritions.Item1 == null) {
                return String.Empty;
            }
            return descritions.Item1;
        }

        public static string ShortDescription(this SoftDspError value) {
            Tuple<string, string> descritions;
            if (softDspErrorStrings.TryGetValue(value, out descritions)) {
                if (descritions.Item2 != null) {
                    return descritions.Item2;
                }
            }
            return String.Empty;
        }
    }
}
