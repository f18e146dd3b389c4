using System.Runtime.InteropServices;

namespace COMCOSVRLib
{
    public enum result_success_codes : int
    {
        CCNACCESS_SUCCESS = 30001,
        CCNACCESS_SUCCESS_RESPPENDING,
        CCNACCESS_SUCCESS_PORTRW,
        CCNACCESS_SUCCESS_REQREQUEUED,
        CCNACCESS_SUCCESS_PORTOWNER,
        CCNACCESS_SUCCESS_PORTEXCLOWNER,
        CCNACCESS_SUCCESS_PORTWASOPEN,
   };

   [StructLayout(LayoutKind.Sequential, Pack = 1)]
   public struct LIIMSG
   {
       public byte m_destAddr;
       public byte m_destBus;
       public byte m_srcAddr;
       public byte m_srcBus;
       public byte m_dataLen;
       public byte m_POCId;
       public byte m_ext;
       public byte m_cmd;
       [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256, ArraySubType = (UnmanagedType)80)]
       public byte[] m_msgData;
   };
}
