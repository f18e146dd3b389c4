/*
 * Declares the contract a CCN transport implements: probing and opening a connection with retries,
 * closing it, and reading or writing one table/block of bytes at a destination address, each
 * reporting a StatusCodes result.
 */
using Common;

namespace Communication
{
    public abstract class Connection
    {        
        public abstract StatusCodes TryConnection();
        public abstract StatusCodes Connect(int iRetryCount = 0, int lRetryDelay = 50);
        public abstract StatusCodes DisConnect();
        public abstract StatusCodes ReadData(byte DestAddr, byte TableNum, byte BlockNum, ref byte[] arbyMsgBuf, ref byte iBufferSize, int iRetryCount, int lRetryDelay);
        public abstract StatusCodes WriteData(byte DestAddr, byte TableNum, byte BlockNum, ref byte[] arbyMsgBuf, byte iBufferSize);
        public abstract StatusCodes ReadData(byte DestAddr, byte TableNum, byte BlockNum, ref byte[] MsgBuffer, ref short BufferSize, int RetryCount, int RetryDelay);
    }
}
