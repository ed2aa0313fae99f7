#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.Message
{
    using System;
    
    using NORRIRA.Core;
    using NORRIRA.Equipment.Norvelio.Message;
    
    
    internal class HeartBeat : IMessage
    {

        private static byte[] responseMessageIdentity;

        private static Data request;

        /// <summary>
        /// Gets バイト列を取得します。
        /// </summary>
        public Data Request
        {
            get {
                    return request;
            }
        }
        
        /// <summary>
        /// Bool値で、メッセージが有効であるかを返します。
        /// </summary>
        /// <param name="data">This is object of Data</param>
        /// <returns>True if the data is verifies otherwise false</returns>
        public bool Verify(Data data)
        {
            return true;
        }

        /// <summary>
        /// Bool値で、メッセージが応答であるかを返します。
        /// </summary>
        /// <param name="data">This is object of Data</param>
        /// <returns>True if the data is response otherwise false</returns>
        public bool IsResponse(Data data)
        {
            if (3 == data.IndexOf(responseMessageIdentity))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Bool値で、メッセージが要求であるかを返します。
        /// </summary>
        /// <param name="data">This is object of Data</param>
        /// <returns>True if the data is request otherwise false</returns>
        public static bool IsRequest(Data data)
        {
            if (3 == data.IndexOf(responseMessageIdentity))
            {
                return true;
            }
            return false;
        }
        
        static HeartBeat()
        {
            byte[] responseMessageIdentityTmp = new byte[4];
            
            responseMessageIdentityTmp[2] = ((byte)(46));
            responseMessageIdentityTmp[3] = ((byte)(252));
            responseMessageIdentity = responseMessageIdentityTmp;

            request = new Data(new byte[] {
                        ((byte)(0)),
                        ((byte)(18)),
                        ((byte)(170)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(47)),
                        ((byte)(55)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(1)),
                        ((byte)(2)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0))});
        }
    }
}
