/*
 * Recognises the same replies as UeAccess: the same identity bytes at offset 3 and more than 14
 * bytes. Verify reports success when byte 14 is 0. Its Request carries no bytes.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.Message
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.Equipment.Norvelio.Message;
    
    internal class UeAccessCiphering : IMessage
    {

        private static byte[] responseMessageIdentity;
        
        private static Data request;
        
        public Data Request
        {
            get {
                return request;
            }
        }
        
        public bool Verify(Data data)
        {
            bool result = false;
            if (((IMessage)(this)).IsResponse(data))
            {
                // Reading data[14] is in range because IsResponse returns true only when Count is
                // 15 or more.
                result = (data[14] == 0);
            }
            return result;
        }
        
        public bool IsResponse(Data data)
        {
            if (3 == data.IndexOf(responseMessageIdentity))
            {
                return (data.Count > 14);
            }
            return false;
        }
        
        static UeAccessCiphering()
        {
            // The identity is written out in full here and equals the one UeAccess builds by
            // setting only its last two bytes.
            responseMessageIdentity = new byte[] {
                    ((byte)(0)),
                    ((byte)(0)),
                    ((byte)(46)),
                    ((byte)(251))};

            request = new Data(new byte[0]);
        }
    }
}
