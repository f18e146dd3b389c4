/*
 * Splits a buffer of variable-length event records into EventInstance objects. EventInstanceList
 * walks the buffer, has each new EventInstance parse itself at the current offset, and advances by
 * the parsed EventLength. It then sorts each event into the sensor list or the other-events list
 * according to the requested event number and DCXUtils.EventList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using DataPlugin;
using Utilities;

namespace OfflineServices
{
    public class EventInstance
    {
        public int ID { get; set; }
        public int DataLen { get; set; }
        public byte EventOrder { get; set; }
        public DateTime TimeStamp { get; set; }
        public int TimeStampOrder { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
        public byte[] Data { get; set; }
        public bool IsParsed { get; set; }
        public int EventLength
        {
            get
            {
                // The number of bytes this event takes up in the buffer, which the list uses to
                // find the next event; an unparsed instance reports 0.
                return (IsValid) ? DataLen + Constants.EVENTDATA_OVERHEAD : 0;
            }
        }
        public bool IsValid { get; set; }
        public bool IsReverse { get; set; }
        public string EventText;

        public EventInstance()
        {
            // A one-byte array keeps Data non-null and lets InitFromBytes write Data[0] when there
            // is no payload.
            Data = new byte[1];   // initialize to empty!
            ID = -1;
            DataLen = -1;
            IsValid = false;
            IsReverse = false;
            TimeStamp = DateTime.Now;
        }
        /// <summary>
        /// Init and event instance from a byte array.
        /// <param name="rawBytes">raw data bytes</param>
        /// <param name="eventBeginOffset">event begin index</param>
        /// </summary>
        public InterrMgrErrCodes InitFromBytes(ref byte[] rawBytes, int eventBeginOffset)
        {
            IsValid = false;
            int iDataLenOffset = 1;
            int iTimeStampHourOffset = 2;
            int iTimeStampMinOffset = 3;

            ID = rawBytes[eventBeginOffset];

            // These IDs use another header order: hour at +1, minute at +2 and length at +3,
            // instead of length at +1, hour at +2 and minute at +3. All four header bytes must
            // exist in rawBytes.
            if (ID == Constants.SENSORDATA_PSEUDO_EVENTID || ID == 101 || ID == 102 || ID == 103)
            {
                IsReverse = true;
                iDataLenOffset = 3;
                iTimeStampHourOffset = 1;
                iTimeStampMinOffset = 2;
            }
            DataLen = rawBytes[eventBeginOffset + iDataLenOffset];
            // The two-digit hour and minute are joined as text into a sortable number: hour 9 and
            // minute 5 give "09" + "05" = 905.
            TimeStampOrder = Convert.ToInt32(rawBytes[eventBeginOffset + iTimeStampHourOffset].ToString("00") + rawBytes[eventBeginOffset + iTimeStampMinOffset].ToString("00"));
            Hour = Convert.ToInt32(rawBytes[eventBeginOffset + iTimeStampHourOffset].ToString("00"));
            Minute = Convert.ToInt32(rawBytes[eventBeginOffset + iTimeStampMinOffset].ToString("00"));
            TimeStamp = DateTimeHelper.GetEventTimeHHMM(rawBytes[eventBeginOffset + iTimeStampHourOffset], rawBytes[eventBeginOffset + iTimeStampMinOffset]);
           
            // A length byte of 0 keeps DataLen at 0 and keeps the one-byte Data, so EventLength is
            // just the overhead.
            if (DataLen > 0)
            {
                // The length byte L gives a payload of L − EVENTDATA_OVERHEAD + 1 bytes, so the
                // next event starts L + 1 bytes on; an L that would pass the buffer end is clamped
                // to the bytes after the header.
                if (DataLen > (rawBytes.Length - eventBeginOffset + 1 - Constants.EVENTDATA_OVERHEAD))
                {
                    DataLen = rawBytes.Length - eventBeginOffset - Constants.EVENTDATA_OVERHEAD;
                }
                else
                    DataLen = DataLen - Constants.EVENTDATA_OVERHEAD + 1;
                // The payload starts right after the EVENTDATA_OVERHEAD header bytes; a
                // non-positive result keeps the one-byte array and zeroes it.
                if (DataLen > 0)
                {
                    Data = new byte[DataLen];
                    Buffer.BlockCopy(rawBytes, eventBeginOffset + Constants.EVENTDATA_OVERHEAD, Data, 0, DataLen);
                }
                else
                    Data[0] = 0;
            }

            // Every call that reaches this line marks the instance valid and returns eOK; an
            // offset too close to the end throws IndexOutOfRangeException from the header reads.
            IsValid = true;
            return InterrMgrErrCodes.eOK;
        }
    }

    public class EventInstanceList
    {
        #region public properties
        public List<EventInstance> EventList { get; set; }
        public bool IsValid { get; set; }
        #endregion

        public EventInstanceList()
        {
            EventList = new List<EventInstance>();
        }
        /// <summary>
        /// Init event instance list from bytes.
        /// </summary>
        /// <param name="dataBytes"></param>
        /// <param name="beginOffset"></param>
        /// <param name="eventBufferLength"></param>
        /// <param name="sensorEvts"></param>
        /// <param name="otherEvents"></param>
        /// <param name="eventNum"></param>
        public InterrMgrErrCodes InitiateEventInstanceListFromBytes(byte[] dataBytes, int beginOffset, int eventBufferLength, ref List<EventInstance> sensorEvts, ref List<EventInstance> otherEvents,  int eventNum = -1)
        {
            // Parses events from beginOffset onward. With eventNum −1 every event goes to
            // sensorEvts; otherwise only events with that ID go there, and they set IsValid. When
            // eventNum is given and otherEvents was non-null, other events listed in
            // DCXUtils.EventList for the current system type go to otherEvents, and the rest are
            // logged and dropped. sensorEvts must be non-null.
            EventInstance eventInstance = null;
            int iEventBeginOffset;
            int iDataLength;
            bool bIsAllEventsBeingProcessed;
            InterrMgrErrCodes err = InterrMgrErrCodes.eErrUnknownError;

            // One past the array length, used for both the overflow check and the loop bound.
            iDataLength = dataBytes.Length + 1;

            // check if there are event data in the buffer
            if (eventBufferLength <= 0)
                return InterrMgrErrCodes.eOK;
            else if ((eventBufferLength + beginOffset) > iDataLength)
            {
                return InterrMgrErrCodes.eErrEventBufferOverflow;
            }

            bIsAllEventsBeingProcessed = false;
            if (eventNum != -1 && otherEvents != null)
                bIsAllEventsBeingProcessed = true;
            // Replaces the caller's list through ref after the flag has been taken from its old
            // value, so the list the caller passed in is never filled.
            otherEvents = new List<EventInstance>();
            iEventBeginOffset = beginOffset;
            // Event order starts at 1; because cnt is a byte, it wraps to 0 after 255 events.
            byte cnt = 0;
            // The loop is bounded by the end of dataBytes, not by eventBufferLength, which is
            // checked only at the start; it always runs at least once and stops when fewer than
            // EVENTDATA_OVERHEAD bytes would remain.
            do
            {
                eventInstance = new EventInstance();
                err = eventInstance.InitFromBytes(ref dataBytes, iEventBeginOffset);
                if (err != InterrMgrErrCodes.eOK)
                {
                    return err;
                }
                cnt++;
                eventInstance.EventOrder = cnt;
                iEventBeginOffset += eventInstance.EventLength;

                if (eventNum == -1)
                    sensorEvts.Add(eventInstance);
                else if (eventInstance.ID == eventNum)
                {
                    IsValid = true;
                    sensorEvts.Add(eventInstance);
                }
                else if(bIsAllEventsBeingProcessed)
                {
                    if (DCXUtils.EventList.Find(item => item.EventCode == eventInstance.ID && item.SysType == DCXUtils.DCXSysType) != null)
                    {
                        otherEvents.Add(eventInstance);
                    }
                    else
                    {
                        MessageLogger.LogMessage("Discarding event : " + (eventInstance.ID).ToString());
                    }
                }
                eventInstance = null;
            } while (iEventBeginOffset + Constants.EVENTDATA_OVERHEAD < iDataLength);

            return InterrMgrErrCodes.eOK;
        }
    }
}
