using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
	/// <summary>
	/// Implements the AudioInject command with all IEs.
	/// </summary>
	[Serializable]
	[CLSCompliant(false)]
	public class CasAudioInject: CommonInformationElements
	{
	    // Written: a request of this control's function (its callers build it from the operation alone).
	    public CasAudioInject(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
	        : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.CASFunctionId.AudioInjectControl))
	    {
	    }

		#region members
		private const int StringLength = 64;
		private string m_filePath8K;
		private string m_filePath16K;
		private bool m_useFrameRef;
		private UInt16 m_frameRef;
		private UInt16 m_sampleRef;
		private byte m_repeatCounter;
		private CasAudioInjectStatus m_status;
		private byte m_volume;
		private CasAudioVolumeControl m_volumeControl;
		#endregion

		#region constructor
		public CasAudioInject(CommonControl cc): base(cc)
		{
		}
		#endregion
		#region properties
		/// <summary>
		/// Gets or sets the 8KHz File path.
		/// </summary>
		public string FilePath8K
		{
			get
			{
				return m_filePath8K;
			}
			set
			{
				m_filePath8K = value;
			}
		}
		/// <summary>
		/// Gets or sets the 16KHz File path.
		/// </summary>
		public string FilePath16K
		{
			get
			{
				return m_filePath16K;
			}
			set
			{
				m_filePath16K = value;
			}
		}
		/// <summary>
		/// Gets or sets whether the Use_Frame-ref will be used.
		/// </summary>
		public bool UseFrameRef
		{
			get
			{
				return m_useFrameRef;
			}
			set
			{
				m_useFrameRef = value;
			}
		}
		/// <summary>
		/// Gets or sets the start Frame reference.
		/// </summary>
		public UInt16 FrameRef
		{
			get
			{
				return m_frameRef;
			}
			set
			{
				m_frameRef = value;
			}
		}
		/// <summary>
		/// Gets or sets the start Sample reference.
		/// </summary>
		public UInt16 SampleRef
		{
			get
			{
				return m_sampleRef;
			}
			set
			{
				m_sampleRef = value;
			}
		}
		/// <summary>
		/// Gets or sets the repeat counter.
		/// </summary>
		public byte RepeatCounter
		{
			get
			{
				return m_repeatCounter;
			}
			set
			{
				m_repeatCounter = value;
			}
		}
		/// <summary>
		/// Gets or sets the current status.
		/// </summary>
		public CasAudioInjectStatus Status
		{
			get
			{
				return m_status;
			}
			set
			{
				m_status = value;
			}
		}
		/// <summary>
		/// Gets or sets the volume.
		/// </summary>
		public byte Volume
		{
			get
			{
				return m_volume;
			}
			set
			{
				m_volume = value;
			}
		}

		/// <summary>
		/// Gets or sets how to control the volume
		/// </summary>
		public CasAudioVolumeControl VolumeControl
		{
			get
			{
				return m_volumeControl;
			}
			set
			{
				m_volumeControl = value;
			}
		}
		#endregion

		#region methods
		/// <summary>
		/// Adds the Data as IEs to the corresponding Common-Control.
		/// </summary>
		public void AddIE()
		{
			byte[] byte8KData = GetNullTerminatedExtendedAscii(m_filePath8K);
			byte[] byte16KData = GetNullTerminatedExtendedAscii(m_filePath16K);
			int dataFrameSize = StringLength /* Path8K */ +
								StringLength /* Path16K */ +
								1 /* Status */ +
								1 /* UseFrameRef */ +
								2 /* FrameRef */ +
								2 /* SampleRef */ +
								1 /* RepeatCounter */ +
								1 /* VolumeControl */ +
								1 /* Volume */;

			NORRIRA.DataModel.DataFrame data = new DataFrame(dataFrameSize);

            ByteField status             = new ByteField(data);
            ByteField useFrameRef        = new ByteField(data);
            UShortField frameRef         = new UShortField( data );
            UShortField sampleRef        = new UShortField( data );
            ByteField repeatCounter      = new ByteField(data);
            ByteField volumeControl      = new ByteField(data);
            ByteField volume             = new ByteField(data);
			ByteArrayField filePath8K    = new ByteArrayField(StringLength,data);
			ByteArrayField filePath16K   = new ByteArrayField(StringLength,data);
            filePath8K.Value             = byte8KData;
            filePath16K.Value            = byte16KData;
            status.Value                 = (byte)m_status;
            useFrameRef.Value            = (byte) (m_useFrameRef ? 1 : 0);
            frameRef.Value               = m_frameRef;
            sampleRef.Value              = m_sampleRef;
            repeatCounter.Value          = m_repeatCounter;
            volumeControl.Value          = (byte) m_volumeControl;
            volume.Value                 = m_volume;
			AddIE(new CommonControlIE(0x00,data.Data.GetInternalData(),(UInt16)(data.Data.GetInternalData().Length)));
		}
		#endregion

		#region helper methods
		/// <summary>
		/// Convert a string to a zero-terminated extended ascii string in a byte array of length StringLength Characters.
		/// </summary>
		/// <param name="s">The string to use.</param>
		/// <returns>The corresponding byte[]</returns>
		private static byte[] GetNullTerminatedExtendedAscii(string s)
		{
			ASCIIEncoding encoder = new ASCIIEncoding();
		    byte[]  sb = encoder.GetBytes(s);
			byte[] result = new byte[StringLength];
			Array.Copy(sb,result,Math.Min(sb.Length,StringLength - 1));
			result[Math.Min(sb.Length,StringLength - 1)] = 0;
			return result;
		}
		#endregion
	}
}
