/*
 * Builds the POLQA configuration request, operation 0x12. The base constructor gets its payload
 * size from PayloadLength before the body runs. SetupFields then creates every field, with this
 * message as owner, in the order PayloadLength counts them, and the constructor body fills in the
 * values. GetReferenceFiles and GetInjectFiles return fixed name lists and are called twice: once
 * for the size and once for the fields. Size and layout stay in step only while PayloadLength
 * counts exactly what SetupFields creates.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Polqa.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.OnDevice.Adb;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// See page 216 in PP4.5V081 atc_spec_sy (section 2.2.7.1)
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class SetPolqaConfigurationRequest : BasePolqaRequest
    {
        #region Fields
        /// <summary>
        /// The log measurement mode, see section 2.2.7.1.
        /// </summary>
        private ByteField measurementMode;
        /// <summary>
        /// The fields follow the layout PayloadLength counts. First come eight fixed fields, then a
        /// length, name, recording length and delay for each reference file, then the inject count
        /// and a length and name for each inject file.
        /// </summary>
        private ByteField polqaCalculationMode;
        private UShortField initialDelay;
        private UShortField recordingsQueue;
        private UShortField MOSLQOThreshold;
        private ByteField keepRecordingsBelowMOSLQOThreshold;
        private ByteField numberOfSpeechReferencesToSkip;
        private ByteField numberOfReferencefiles;
        private List<ByteField> referenceFileLength;
        private List<ByteArrayField> referenceFile;
        private List<UShortField> recordingLength;
        private List<UShortField> DelayToNextRecordingStart;
        private ByteField numberOfInjectfiles;
        private List<ByteField> injectFileLength;
        private List<ByteArrayField> injectFile;
        #endregion
        #region Properties

        /// <summary>
        /// See: PP4.5V081 atc_spec_sy_2.2.7.1 (page 216).
        /// </summary>
        // It stood nowhere: written from its caller (the POLQA session) and the fields above. The measurement mode is the
        // call direction and the calculation mode the algorithm; recordings below the MOS limit are kept when a limit is set.
        // The initial delay, recordings queue, references to skip and the reference files' recording lengths and delays
        // are not given by the caller and go as 0 (guesses).
        public SetPolqaConfigurationRequest(ushort contextId, CallDirection callDirection, MosAlgorithmType algorithm, ushort mosLimit)
            : base(contextId, 0x12, PayloadLength(algorithm))
        {
            // The lists are fetched again here rather than shared with PayloadLength. Both calls
            // must return the same names, or the declared payload size and the fields SetupFields
            // builds will differ.
            var refFiles = GetReferenceFiles(algorithm);
            var injFiles = GetInjectFiles();
            // SetupFields must run before any Value assignment below, because it creates the field
            // objects and sizes each name field from its list entry.
            SetupFields(refFiles, injFiles);
            measurementMode.Value = (byte) callDirection;
            polqaCalculationMode.Value = (byte) algorithm;
            MOSLQOThreshold.Value = mosLimit;
            // The keep flag follows the limit: a mosLimit of 0 gives flag 0, and any positive
            // limit, such as 300, gives 1.
            keepRecordingsBelowMOSLQOThreshold.Value = (byte) (mosLimit > 0 ? 1 : 0);
            numberOfReferencefiles.Value = (byte) refFiles.Count;
            for (var i = 0; i < refFiles.Count; i++)
            {
                // The name length goes out as one byte taken from the string's char count. The
                // fixed names are plain ASCII, so char count equals byte count and matches the
                // field size SetupFields set.
                referenceFileLength[i].Value = (byte) refFiles[i].Length;
                referenceFile[i].Value = System.Text.Encoding.ASCII.GetBytes(refFiles[i]);
            }

            // Inject files follow the same rule as reference files: a count byte, then each name's
            // char count as a byte and its ASCII bytes.
            numberOfInjectfiles.Value = (byte) injFiles.Count;
            for (var i = 0; i < injFiles.Count; i++)
            {
                injectFileLength[i].Value = (byte) injFiles[i].Length;
                injectFile[i].Value = System.Text.Encoding.ASCII.GetBytes(injFiles[i]);
            }
        }

        /// <summary>
        /// Lists the two message identities accepted as replies to this request. A new list is
        /// built on every get.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                return new List<MessageIdentity>
                {
                   MessageIdentity.PolqaResponse,
                   MessageIdentity.PolqaConfigurationStatusResponse
                };
            }
        }
        #endregion

        #region TempMethods

        /// <summary>
        /// Get reference files for a specific wiseq algorithm.
        /// </summary>
        private static IList<string> GetReferenceFiles(MosAlgorithmType alg)
        {
            // WhisqSwb_Internal gets its own four names, and every other algorithm value falls
            // through to the default list. A capacity of 4 matches the four names each branch
            // adds.
            List<string> referenceFiles = new List<string>(4);

            switch (alg)
            {
                case MosAlgorithmType.WhisqSwb_Internal:
                    {
                        referenceFiles.Add("whisqb_ff.pcm");
                        referenceFiles.Add("whisqswb.flt");
                        referenceFiles.Add("dqr_swb.pcm");
                        referenceFiles.Add("dqn_swb.pcm");
                        break;
                    }
                default:
                    {
                        referenceFiles.Add("ptsqswb_ff.pcm");
                        referenceFiles.Add("ptswbff.flt");
                        referenceFiles.Add("ptsqswb_ref_12.k");
                        referenceFiles.Add("Disappointed_David.amr");
                        break;
                    }
            }

            return referenceFiles;
        }

        /// <summary>
        /// Returns the same four names whatever the algorithm, identical to the WhisqSwb_Internal
        /// reference list. Both PayloadLength and the constructor rely on it never changing between
        /// calls.
        /// </summary>
        private static IList<string> GetInjectFiles()
        {
            List<string> referenceFiles = new List<string>(4);
            referenceFiles.Add("whisqb_ff.pcm");
            referenceFiles.Add("whisqswb.flt");
            referenceFiles.Add("dqr_swb.pcm");
            referenceFiles.Add("dqn_swb.pcm");

            return referenceFiles;
        }

        #endregion

        #region ProtocolMethods
        private static ushort PayloadLength(MosAlgorithmType alg)
        {
            // The fixed part is the two mode bytes, the three ushort fields (initial delay, queue
            // and threshold) and three bytes for the keep flag, the skip count and the reference
            // file count.
            ushort payloadLength = (ushort)((2 * ByteField.SizeOf) + (3 * UShortField.SizeOf) + (3 * ByteField.SizeOf));
            
            var refFiles = GetReferenceFiles(alg);
            ushort size = 0;
            foreach (string refFile in refFiles)
            {
                // Each reference file adds its length byte and the two ushort fields for recording
                // length and delay, plus one byte per char of its name.
                size = (ushort)(size + ByteField.SizeOf +(2 * UShortField.SizeOf));
                size = (ushort)(size + refFile.Length);
            }
            
            var injFiles = GetInjectFiles();

            // size2 starts with the inject count byte, then adds a length byte and the name's
            // chars for each inject file.
            ushort size2= (ushort)ByteField.SizeOf;
            foreach (string injFile in injFiles)
            {
                size2=(ushort)( size2 + ByteField.SizeOf);
                size2 =(ushort)( size2 + injFile.Length);
            }

            // Worked example, assuming a one-byte ByteField, a two-byte UShortField and
            // WhisqSwb_Internal. The fixed part is 2+6+3 = 11. The references are 4×5 plus 47 name
            // chars, giving 67. The injects are 1+4+47 = 52. The total is 130. Each sum is cast to
            // ushort, so a total above 65535 would wrap.
            payloadLength = (ushort)(payloadLength + size + size2);

            return payloadLength;
        }
        #endregion

        /// <summary>
        /// Creates every field with this message as owner, in the order PayloadLength counts them.
        /// Each name field gets a fixed size equal to its char count. The lists are made fresh, so
        /// field counts come only from refFiles and injFiles.
        /// </summary>
        private void SetupFields(IList<string> refFiles, IList<string> injFiles)
        {
            measurementMode = new ByteField(this);
            polqaCalculationMode = new ByteField(this);
            initialDelay = new UShortField(this);
            recordingsQueue = new UShortField(this);
            MOSLQOThreshold = new UShortField(this);
            keepRecordingsBelowMOSLQOThreshold = new ByteField(this);
            numberOfSpeechReferencesToSkip = new ByteField(this);
            numberOfReferencefiles = new ByteField(this);
            referenceFileLength = new List<ByteField>();
            referenceFile = new List<ByteArrayField>();
            recordingLength = new List<UShortField>();
            DelayToNextRecordingStart = new List<UShortField>();
            for (byte i = 0; i < (byte)refFiles.Count; i++)
            {
                referenceFileLength.Add(new ByteField(this));
                referenceFile.Add(new ByteArrayField(refFiles[i].Length, this));
                recordingLength.Add(new UShortField(this));
                DelayToNextRecordingStart.Add(new UShortField(this));
            }

            numberOfInjectfiles = new ByteField(this);
            injectFileLength = new List<ByteField>();
            injectFile = new List<ByteArrayField>();
            for (byte i = 0; i < (byte)injFiles.Count; i++)
            {
                injectFileLength.Add(new ByteField(this));
                injectFile.Add(new ByteArrayField(injFiles[i].Length, this));
            }
        }
    }
}
