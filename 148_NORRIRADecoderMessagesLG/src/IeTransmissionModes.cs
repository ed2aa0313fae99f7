using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTransmissionModes
    {
        // private fields:
		#region Fields 
		private Byte __data;
        private Byte __cqi;
        private Byte __ack;
        private Byte __sr;
        private Byte __srs;
        #endregion Fields 

        // public properties:

        public Byte Data
        {

            get
            {
                return __data;
            }
            internal set
            {

                __data = value;
            }
        }

        public Byte Cqi
        {

            get
            {
                return __cqi;
            }
            internal set
            {

                __cqi = value;
            }
        }

        public Byte Ack
        {

            get
            {
                return __ack;
            }
            internal set
            {

                __ack = value;
            }
        }

        public Byte Sr
        {

            get
            {
                return __sr;
            }
            internal set
            {

                __sr = value;
            }
        }
    

        public Byte Srs
        {

            get
            {
                return __srs;
            }
            internal set
            {

                __srs = value;
            }
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        {
			{
                cursor.Move(3);
            }
			{
                Data = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
            }
			{
                Cqi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4); 
            }
			{
                Ack = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
            }
			{
                Sr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); 
            }
			{
                Srs = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
    }
}
