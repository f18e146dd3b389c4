using Common;
using System;
using System.Linq;
using System.Text;

using Utilities;

namespace Communication
{
    public class CCNHelper
    {
        private const byte LIIDATA_OFFSET = 3;

        /// <summary>
        /// Locates the CCN message within the received buffer, loads it into a response structure and calls the CRC
        /// checking function to test the CRC.  The returned structure contains  a pointer to the message data and the
        /// message size as well as the verification status.
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public static CCNResponse ValidateResponse(byte[] inputData)
        {
            /* Create the response */
            var ret = new CCNResponse();
            /* Set the Response of status code as -2 */
            ret.StatusCode = StatusCodes.MSG_INVALID_DATA;


            System.Diagnostics.Debug.WriteLine(string.Format("=========ValidateResponse(): Start {0}: Data  :{1}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff"), inputData != null ? BitConverter.ToString(inputData) : string.Empty));

            /*finds the start sync characters and find the length of the data in that message */
            int startIndex = 0;

            if (inputData == null)
            {
                /* Input data is null */
                System.Diagnostics.Debug.WriteLine(string.Format("=========ValidateResponse(): End with Null {0}: ", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                return null;
            }
            else
            {
                /* Check input data containing sync character 239 */
                startIndex = inputData.ToList<byte>().FindIndex(x => x == 239);
                /* The data found */
                if (startIndex != -1)
                {
                    /* Check TLS Enabled */
                    if (AppSettings.IsTLSEnabled)
                    {
                        /* Calculated from Length of Response + Size of response (3 bytes) + 2 Bytes Request Header + 2 Bytes CRC + 1 offset */
                        int lenth_keeping_CRC = inputData[startIndex + 4] + 10;

                        /* Buffer Length dataToCheck + 2 Bytes Request Header + 2 Bytes CRC + 1 offset */
                        byte[] Combined_Data = new byte[lenth_keeping_CRC];

                        /* Data CRC calculation from ff to Response data Index: from startIndex to Combined_Data.Length */
                        System.Array.Copy(inputData, startIndex, Combined_Data, 0, Combined_Data.Length);

                        /* Find the CRC from buffer */
                        var returnedCRC = BitConverter.ToUInt16(Combined_Data, Combined_Data.Length - 2);

                        /* Buffer Length dataToCheck (CRC to Response Data) + 1 Bytes Request Header */
                        byte[] calculationBytes = new byte[Combined_Data.Length - 2];

                        /* Copy from index startIndex to DataToCheck buffer calculationBytes to calculate CRC */
                        System.Array.Copy(Combined_Data, 0, calculationBytes, 0, calculationBytes.Length);

                        /* Caclulate CRC with CrcToCheck and TobeCheck buffers */
                        byte[] dataToCheck = null;
                        if (returnedCRC == GetCCNCRC(calculationBytes, (ushort)(calculationBytes.Length), 0))
                        {
                            if (calculationBytes.Length < 11)
                            {
                                /* Return if the length of dataToCheck length less than 11 */
                                ret.StatusCode = StatusCodes.MSG_INVALID_DATA;
                                dataToCheck = new byte[calculationBytes.Length];
                                System.Array.Copy(calculationBytes, 0, dataToCheck, 0, dataToCheck.Length);
                            }
                            else
                            {
                                /* Else set as success */
                                ret.StatusCode = StatusCodes.OK;
                                dataToCheck = new byte[calculationBytes.Length - 11];
                                ret.ResponseData = dataToCheck;
                                ret.BufferSize = (byte)(dataToCheck.Length);
                                /* Copy input data 11 Bytes to property dataToCheck */
                                System.Array.Copy(calculationBytes, 11, dataToCheck, 0, dataToCheck.Length);
                            }
                            System.Diagnostics.Debug.WriteLine(string.Format("=========ValidateResponse(): {0}: End with Actual Data  :{1}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff"), BitConverter.ToString(dataToCheck)));

                            /* Return with response */
                            return ret;
                        }
                    }
                    else
                    {
                        /* Find the CRC from buffer */
                        var returnedCRC = BitConverter.ToUInt16(inputData, inputData.Length - 2);

                        /* Buffer Length dataToCheck (CRC to Response Data) + 1 Bytes Request Header */
                        byte[] calculationBytes = new byte[inputData.Length - startIndex - 2];

                        /* Copy from index startIndex to DataToCheck buffer calculationBytes to calculate CRC */
                        System.Array.Copy(inputData, startIndex, calculationBytes, 0, calculationBytes.Length);

                        /* Caclulate CRC with CrcToCheck and TobeCheck buffers */
                        byte[] dataToCheck = null;
                        if (returnedCRC == GetCCNCRC(calculationBytes, (ushort)(calculationBytes.Length), 0))
                        {
                            if (calculationBytes.Length <= 11)
                            {
                                /* Return if the length of dataToCheck length not more than 11 */
                                ret.StatusCode = StatusCodes.MSG_INVALID_DATA;
                                dataToCheck = new byte[calculationBytes.Length];
                                System.Array.Copy(calculationBytes, 0, dataToCheck, 0, dataToCheck.Length);
                            }
                            else
                            {
                                /* Else set as success */
                                ret.StatusCode = StatusCodes.OK;
                                dataToCheck = new byte[calculationBytes.Length - 11];
                                ret.ResponseData = dataToCheck;
                                ret.BufferSize = (byte)(dataToCheck.Length);
                                /* Copy input data 11 Bytes to property dataToCheck */
                                System.Array.Copy(calculationBytes, 11, dataToCheck, 0, dataToCheck.Length);
                            }
                            System.Diagnostics.Debug.WriteLine(string.Format("=========ValidateResponse(): {0}: End with Actual Data  :{1}", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff"), BitConverter.ToString(dataToCheck)));

                            /* Return with response */
                            return ret;
                        }
                    }
                    System.Diagnostics.Debug.WriteLine(string.Format("=========ValidateResponse(): End with Null {0}: ", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                }

                return null;
            }
        }

        /// <summary>
        /// This Method is to get the Actual response for Download Data
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public static byte[] ValidateResponseForDownload(byte[] inputData)
        {
            if (inputData == null)
            {
                System.Diagnostics.Debug.WriteLine(string.Format("=========ValidateResponseForDownload(): End with Null {0}: ", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                /* Input data is null */
                return null;
            }
            else
            {
                try
                {
                    int OFFSET = 0;
                    /* Check input data containing sync character 239 */
                    int startIndex = inputData.ToList<byte>().FindIndex(x => x == 239);
                    /* The data found */
                    if (startIndex != -1)
                    {

                        /* Buffer Length dataToCheck (startIndex to Response Data) */

                        byte[] dataToCheck = new byte[inputData.Length - startIndex];

                        /* Copy from index startIndex to Output buffer */
                        System.Array.Copy(inputData, startIndex, dataToCheck, 0, dataToCheck.Length);

                        /* Response Data size from startIndex to 5 bytes (Read with "GET_DATA_TABLE_RESPONDS_CCN_V3_14" command) */
                        int responseDataLength = dataToCheck[4];

                        /* Find the CRC from buffer */
                        var returnedCRC = BitConverter.ToUInt16(inputData, inputData.Length - 2);

                        /* A response whose CRC does not match is not returned */
                        if (returnedCRC != GetCCNCRC(dataToCheck, (ushort)(dataToCheck.Length - 2), 0))
                            return null;

                        if (responseDataLength > LIIDATA_OFFSET)
                        {
                            /* Assign actual offset for calculation */
                            OFFSET = (byte)(OFFSET < (responseDataLength - 3) ? OFFSET - 3 : responseDataLength - 3);
                        }
                        else
                        {
                            OFFSET = (byte)(OFFSET - 3);
                        }

                        /* Get the single byte returned from Diag */
                        byte[] dataToCheckExcludeCRC = new byte[dataToCheck.Length - 2];
                        Array.Copy(dataToCheck, 8, dataToCheckExcludeCRC, 0, responseDataLength + 2);

                        byte[] dataToCheckCompressed;
                        /* Remove the first 3 bytes and return the full response actual data */
                        if (responseDataLength >= LIIDATA_OFFSET)
                        {
                            dataToCheckCompressed = new byte[responseDataLength - LIIDATA_OFFSET];
                            System.Array.Copy(dataToCheckExcludeCRC, LIIDATA_OFFSET, dataToCheckCompressed, 0, responseDataLength - LIIDATA_OFFSET);
                            /* Return the full response actual data */
                            return dataToCheckCompressed;
                        }
                        else
                        {
                            /* Return the single bytes from response actual data */
                            dataToCheckCompressed = new byte[responseDataLength];
                            System.Array.Copy(dataToCheckExcludeCRC, LIIDATA_OFFSET, dataToCheckCompressed, 0, responseDataLength);
                            /* Return the single bytes from response actual data */
                            return dataToCheckCompressed;

                        }
                    }

                }
                catch (Exception)
                {
                    System.Diagnostics.Debug.WriteLine(string.Format("=========ValidateResponseForDownload(): End with Null {0}: ", DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:ffff")));
                }

                /* Input Data is null */
                return null;
            }
        }

        /// <summary>
        /// Inputs native CCN message to CRC calculator.
        /// </summary>
        /// <param name="inputData">The communication data.</param>
        /// <param name="dMsgSize">Size of the d MSG.</param>
        /// <param name="startIndex">The offset.</param>
        /// <returns>UInt32.</returns>
        public static UInt16 GetCCNCRC(byte[] inputData, ushort dMsgSize, ushort startIndex)
        {
            int i;
            UInt16 CRC;

            CRC = 0;

            for (i = 0; i < dMsgSize; i++)
            {
                CcnCRC(ref CRC, inputData[i + startIndex]);
            }
            return CRC;
        } /* end get_crc */


        /// <summary>
        /// Calculates the CRC
        /// </summary>
        /// <param name="accum">The accum.</param>
        /// <param name="ch">The ch.</param>
        public static void CcnCRC(ref ushort accum, byte ch)
        {
            ushort[] ccncrclo1 =
            {   //0x00,  0x01,  0x02,  0x03,  0x04,  0x05,  0x06,  0x07,  0x08,  0x09,  0x0a,  0x0b,  0x0c,  0x0d,  0x0e,  0x0f
	            0x0000,0xc0c1,0xc181,0x0140,0xc301,0x03c0,0x0280,0xc241,0xc601,0x06c0,0x0780,0xc741,0x0500,0xc5c1,0xc481,0x0440
            };

            ushort[] ccncrchi1 = {
	            //0x00,    0x01,    0x02,    0x03,    0x04,    0x05,    0x06,    0x07,    0x08,    0x09,    0x0a,    0x0b,    0x0c,    0x0d,    0x0e,    0x0f
	            0x0000,0xCC01,0xD801,0x1400,0xF001,0x3C00,0x2800,0xE401,0xA001,0x6C00,0x7800,0xB401,0x5000,0x9C01,0x8801,0x4400
                };

            ushort idx;
            ushort lo;

            idx = (ushort)(ch ^ accum);
            lo = (ushort)(ccncrclo1[(idx & (0x0F))] ^ ccncrchi1[((idx & (0xF0)) >> 4)]);
            accum = (ushort)(((accum >> 8) & (0x00ff)) ^ lo);
        } /* end crc calc */

        /// <summary>
        /// Converts to write request.
        /// </summary>
        /// <param name="DestAddr">The dest addr.</param>
        /// <param name="TableNum">The table num.</param>
        /// <param name="BlockNum">The block num.</param>
        /// <param name="data">The data.</param>
        /// <returns>System.Byte[].</returns>
        public static byte[] ConvertoWriteRequest(byte DestAddr, byte TableNum, byte BlockNum, byte[] data)
        {
            byte[] frame = new byte[13 + data.Length];
            frame[0] = DestAddr;
            frame[1] = 0;
            frame[2] = 239;
            frame[3] = 0;
            frame[4] = (byte)(3 + data.Length);
            frame[5] = 0;
            frame[6] = 0;
            frame[7] = 12;
            frame[8] = 0;
            frame[9] = TableNum;
            frame[10] = BlockNum;
            int index = 11;
            for (int dataIndex = 0; dataIndex < data.Length; ++dataIndex)
            {
                frame[index] = data[dataIndex];
                ++index;
            }
            ushort ccncrc = GetCCNCRC(frame, (byte)(11 + data.Length), 0);
            byte[] bytes = BitConverter.GetBytes(ccncrc);
            frame[index] = bytes[0];
            ++index;
            frame[index] = bytes[1];
            return frame;
        }

        /// <summary>
        /// Converts to read request.
        /// </summary>
        /// <param name="DestAddr">The dest addr.</param>
        /// <param name="TableNum">The table num.</param>
        /// <param name="BlockNum">The block num.</param>
        /// <returns>System.Byte[].</returns>
        public static byte[] ConvertoReadRequest(byte DestAddr, byte TableNum, byte BlockNum)
        {
            byte[] frame = new byte[13];
            frame[0] = DestAddr;
            frame[1] = 0;
            frame[2] = 239;
            frame[3] = 0;
            frame[4] = 3;
            frame[5] = 0;
            frame[6] = 0;
            frame[7] = 11;
            frame[8] = 0;
            frame[9] = TableNum;
            frame[10] = BlockNum;
            ushort ccncrc = GetCCNCRC(frame, 11, 0);
            byte[] bytes = BitConverter.GetBytes(ccncrc);
            frame[11] = bytes[0];
            frame[12] = bytes[1];
            return frame;
        }
    }
}
