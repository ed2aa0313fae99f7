using System;
using System.Text;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    /// <summary>
    /// Audio profile file for multimedia calls
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class MultimediaAudioProfileFile : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public MultimediaAudioProfileFile(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.MultimediaFunctionId.AudioProfileFile))
        {
        }

        /// <summary>
        /// Carries the audio profile file name as an ASCII-encoded IE.
        /// </summary>
        public MultimediaAudioProfileFile(CommonControl cc) : base(cc) { }

        /// <summary>
        /// Gets the audio profile file
        /// </summary>
        public string AudioProfileFileName
        {
            get
            {
                string audioProfileFileName = string.Empty;
                CommonControlIE commonIE = GetIE((byte)MultimediaIEI.AudioProfileFileNameIEI);

                if (commonIE != null)
                {
                    // A missing IE gives an empty string. Bytes outside ASCII decode as '?'.
                    audioProfileFileName = new System.Text.ASCIIEncoding().GetString(commonIE.GetValue());
                }

                return audioProfileFileName;
            }
        }

        /// <summary>
        /// Adds the audio profile file name
        /// </summary>
        /// <param name="fileName">File name to add</param>
        public void AddAudioProfileFileNameIE(string fileName)
        {
            // A null or empty name adds the AllDefault default IE instead of a name IE.
            if (!string.IsNullOrEmpty(fileName))
            {
                ASCIIEncoding encode = new ASCIIEncoding();
                // Characters outside ASCII are encoded as '?', so they do not survive a round trip
                // through AudioProfileFileName.
                byte[] fileNameByte = encode.GetBytes(fileName);
                AddIE(new CommonControlIE((byte)MultimediaIEI.AudioProfileFileNameIEI, fileNameByte, (byte)(fileNameByte.Length)));
            }
            else
            {
                AddDefaultIE(DefaultSetting.AllDefault);
            }
        }
    }
}
