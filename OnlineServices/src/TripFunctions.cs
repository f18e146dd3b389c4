using DomainObjects;
using Common;
using Utilities;

namespace OnlineServices
{
    public class TripFunctions
    {
        /// <param name="withComment">pass true if comment text needs to entered</param>
        /// <param name="comment">(Optional) pass - if there is a comment message to be added with new trip</param>    
        public NewTripStartStatus StartNewTrip(bool withComment, string comment = "")
        {
            NewTripStartStatus result = NewTripStartStatus.TRIPSTART_BOTH_FAILED;

            // start trip attrib
            var attrib = MLControllerInfo.GetAttribute( 101, CommonData.DatacorderSoftwareRev, CommonData.SysType);
            if (attrib != null)
            {
                byte[] data = new byte[3] { 14, 2, 2 };

                attrib.AttributeValue = data;
                
                // known issue - start-trip writes success but returns a unwanted exception

                StatusCodes status = attrib.Write( true );
                if (status == StatusCodes.Success || status == StatusCodes.CCN_ACK)
                {
                    result = NewTripStartStatus.TRIPSTART_BOTH_SUCCESS;
                }
                else
                    return result;
            }
            else
                return result;

            // comment attrib
            if (withComment)
            {
                var cAttrib = MLControllerInfo.GetAttribute( 102, CommonData.DatacorderSoftwareRev, CommonData.SysType);
                if (cAttrib != null)
                {
                   
                    // comment Processing
                    if(comment == null) comment = string.Empty;
                    byte[] data = new byte[82];
                    data[0] = 15;
                    data[1] = (byte)(data.Length - 1);

                    int iterator = 2;
                    foreach (var ch in comment.ToCharArray())
                    {
                        if (iterator >= data.Length) break;
                        data[iterator] = (byte)ch;
                        ++iterator;
                    }

                    // set the data
                    cAttrib.AttributeValue = data;

                    //? known issue - comment writes success but returns a unwanted exception
                    StatusCodes status = cAttrib.Write( true );
                    if (status == StatusCodes.Success || status == StatusCodes.CCN_ACK)
                    {
                        result = NewTripStartStatus.TRIPSTART_BOTH_SUCCESS;
                    }
                    else
                        result = NewTripStartStatus.TRIPSTART_COMMENTS_FAILED;
                }
                else
                    result = NewTripStartStatus.TRIPSTART_COMMENTS_FAILED;
            }

            return result;
        }
    }
}
