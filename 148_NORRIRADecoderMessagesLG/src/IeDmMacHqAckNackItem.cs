using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDmMacHqAckNackItem
    {
        // private fields:
		#region Fields 
		private UInt32 __processIndex;
        private UInt16 __rxsti;
        private Byte __newDataIndicator;
        private Byte __kValue;
        private MacAckResult __result;
        private UInt16 __previousRxsti;
        private Byte __previousNewDataIndicator;
        private Byte __previousKValue;
        private MacAckResult __previousResult;
        #endregion Fields 

       // public properties:

        public UInt32 ProcessIndex
        {

            get
            {

                return __processIndex;
            }
            internal set
            {

                __processIndex = value;
            }
        }
        
        public UInt16 RxSTI
        {

            get
            {
                return __rxsti;
            }
            internal set
            {

                __rxsti = value;
            }
        }
    
        public Byte NewDataIndicator
        {

            get
            {
                return __newDataIndicator;
            }
            internal set
            {

                __newDataIndicator = value;
            }
        }
    
        public Byte KValue
        {

            get
            {

                return __kValue;
            }
            internal set
            {

                __kValue = value;
            }
        }

        public MacAckResult Result
        {
            get
            {
                return __result;
            }
            internal set
            {
                __result = value;
            }
        }
    

        public UInt16 PreviousRxSTI
        {
            get
            {
                return __previousRxsti;
            }
            internal set
            {
                __previousRxsti = value;
            }
        }

        public Byte PreviousNewDataIndicator
        {
            get
            {
                return __previousNewDataIndicator;
            }
            internal set
            {
                __previousNewDataIndicator = value;
            }
        }

   
        public Byte PreviousKValue
        {
            get
            {
                return __previousKValue;
            }
            internal set
            {
                __previousKValue = value;
            }
        }


        public MacAckResult PreviousResult
        {
            get
            {
                return __previousResult;
            }
            internal set
            {
                __previousResult = value;
            }
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        {
			{
                ProcessIndex = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
			{
                RxSTI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
			{
                NewDataIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
			{
                KValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            Result = (MacAckResult)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			{
                PreviousRxSTI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
			{
                PreviousNewDataIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
			{
                PreviousKValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            PreviousResult = (MacAckResult)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
        }
    }
}
