using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeUlMapDedicatedMimoUlCntrlIe
	{

		private IeMatrixIndType matrixInd;
		private ushort numLayer;

		/// <summary>
		/// Decoded value of _MATRIX_IND field
		/// </summary>
		public IeMatrixIndType MatrixInd
		{
		get {
			return matrixInd;
		}
		internal set {
			this.matrixInd = value;
		}
		}

		/// <summary>
		/// Decoded value of _NUM_LAYER field
		/// </summary>
		public ushort NumLayer
		{
		get {
			return numLayer;
		}
		internal set {
			this.numLayer = value;
		}
		}

		/// <summary>
		/// Decode packet data and fill all public fields with decoded values
		/// </summary>
		/// <param name="frame">Frame contained packet content</param>
		/// <param name="cursor">Cursor contained current position inside of frame</param>
		/// <param name="context">Decoder service provider</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeMatrixIndType matrixIndValue = new IeMatrixIndType();
			matrixIndValue.Decode(frame, cursor, context);
			MatrixInd = matrixIndValue;
			NumLayer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}


	}
}
