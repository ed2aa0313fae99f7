namespace NORRIRA.Decoder.Messages.HiSilicon {
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public enum SegmentationIndication {

		/// <summary>
		/// segmentation operation need not to be done
		/// </summary>
		NoNeedSegmentation = 0,

		/// <summary>
		/// segmentation operation has been done
		/// </summary>
		NeedSegmentation = 1,

		/// <summary>
		/// invalid value of segment indication
		/// </summary>
		Invalid = 127
	} // SegmentationIndication
} // NORRIRA.Decoder.Messages.HiSilicon
