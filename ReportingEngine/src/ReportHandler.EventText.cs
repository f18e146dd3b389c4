/*
 * Converts raw event records into display text for reports and decodes sensor readings from record
 * bytes. GetEventText is the dispatcher. It formats a few event IDs directly and sends the rest to
 * an "EventParser.EventN" class found by reflection, whose output is then expanded as alarm text,
 * trip comment text or plain text. Every path writes its result into the shared _eventText field
 * and reports through isPostingEvent whether the event is posted. GetEventMessages and
 * FormatEventMsg build a short comma-separated acronym summary of the events in one sensor
 * record's time window, carrying state between calls in _evtMsgTime and _evtMsgTimeLapse.
 * CheckForSysTypeChange updates DCXUtils.DCXSysType, which changes how later calls format results,
 * so the order in which events are processed matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Text;
using Common;
using OfflineServices;
using OnlineServices.Configuration;
using EventParser;
using DataPlugin;
using DomainObjects;
using Utilities;
using Common.Resources;
using System.Reflection;

namespace ReportingEngine
{
    public partial class ReportHandler
    {
        /// <summary>
        /// Builds trip comment text from parser output whose fields are separated by
        /// ISO_FIELD_DELIMITER_VAL. It pairs each of the first fifteen fields with the label at the
        /// same index and stores the text in _eventText. Any exception is logged, and a fixed error
        /// string is stored instead.
        /// </summary>
        public void GetEvent20Text(string ParsedMessage)
        {
            try
            {
                StringBuilder reportData = new StringBuilder();
                reportData.Append(MessageResource.ViewData_Event20Text);
                reportData.Append(string.Format("{0}{1}", Environment.NewLine, "        "));

                string[] msgsplit = null;
                string[] Eventdesc = null;
                // Labels are matched to fields only by position, so msgsplit[i] is always printed
                // after Eventdesc[i].
                Eventdesc = new string[] {"Container ID: ", "Vessel Voyage: ", "Origin: ",
                                                                           "Shipper: ", "Temperature Setpoint: ", "Air Exchange Setpoint: ",
                                                                           "Humidity Setpoint: ", "Operator: ", "Date: ", "Time: ",
                                                                           "Product: ", "Intermediate Destination: ", "Final Destination: ",
                                                                           "Booking: ", "Comment: ","ISO Trip Comment Entered"};

                // Padding with fifteen delimiters makes Split return at least sixteen entries, so
                // msgsplit[0..14] is always in range. For example, "ABC" becomes one filled entry
                // and fifteen empty ones, and the missing fields print as labels with no value.
                for (int i = 0; i <= 14; i++)
                {
                    ParsedMessage = string.Format("{0}{1}", ParsedMessage, Convert.ToChar(ISO_FIELD_DELIMITER_VAL));
                }

                msgsplit = ParsedMessage.Split(Convert.ToChar(ISO_FIELD_DELIMITER_VAL));

                for (int i = 0; i <= 14; i++)
                {
                    if (i == 0)
                    {
                        // An empty first field prints nothing, not even its label. A non-empty
                        // first field shorter than four characters makes Remove throw, and the
                        // catch then stores the error text.
                        if (!string.IsNullOrEmpty(msgsplit[i]))
                        {
                            // command bytes counted by the parser - remove them
                            reportData.Append(string.Format("{0}{1}", Eventdesc[i], msgsplit[i].Remove(0, 4)));
                        }
                    }
                    else
                    {
                        reportData.Append(string.Format("{0}{1}", Eventdesc[i], msgsplit[i]));
                    }
                    // The break and indentation are appended even when the first field was
                    // skipped, so the output always has fifteen field lines.
                    reportData.Append(string.Format("{0}{1}", Environment.NewLine, "        "));
                }
                _eventText = reportData.ToString();
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                _eventText = "Unable to Parse Event 20";
            }
        }
        /// <summary>
        /// Decodes pre-trip test results into "Pi-j: result" entries grouped by test. Byte 0 holds
        /// recs, the number of groups, and bytes 1..recs hold the test count of each group. Result
        /// codes follow from byte recs+1 and are read with size 2 at shifts 0, 2, 4 and 6, so four
        /// codes share one byte. Each code is mapped to text through _arstrResult. Errors are
        /// logged, and a fixed message replaces the text.
        /// </summary>
        public void GetEvent24Text(int EventID, byte[] eventData)
        {
            StringBuilder StringBuilder = new StringBuilder();
            StringBuilder.Append("Pre-Trip Test Termination");
            StringBuilder.Append(string.Format("{0}{1}", Environment.NewLine, "      "));
            object Output;
            int recs = 0;
            int Cntr, StartF, testCount, iStep, iFinal, j, Column, k;
            int resultCode = 0;
            int iOffset = 0;
            int iShift = 0;
            int iSize = 8; //byte
            string strResult = string.Empty;

            try
            {
                Output = CommonEventParsing.GetValue(eventData, iOffset, iShift, iSize);
                recs = Convert.ToInt32(Output);

                // Cntr points at the first result byte, just past the count bytes. For example,
                // recs = 3 puts the counts at bytes 1-3 and the first result in byte 4.
                Cntr = (recs + 1);
                Column = 0;

                // Both branches read the same count bytes 1..recs. When recs is 6, 8 or 10, groups
                // are numbered 1..recs; otherwise they are numbered 0..recs-1. The numbering
                // changes the printed P label and whether the group-0 presence rule applies.
                if (recs == 6 || recs == 8 || recs == 10)
                {
                    iStep = 1;
                    iFinal = 0;
                }
                else
                {
                    iStep = 0;
                    iFinal = 1;
                }

                for (int i = iStep; i <= (recs - iFinal); i++)
                {
                    if (iStep == 0)
                    {
                        iOffset = i + 1;
                    }
                    else
                    {
                        iOffset = i;
                    }

                    Output = CommonEventParsing.GetValue(eventData, iOffset, iShift, iSize);

                    // A count byte of 255 is treated as one test, which keeps the inner loop from
                    // reading 255 result fields.
                    if (Convert.ToInt32(Output) == 255)      // Handling Special condition for pre Trip test quick test
                    {
                        Output = 1;
                    }

                    testCount = Convert.ToInt32(Output);
                    StartF = 0;

                    // Column and Cntr are not reset per group, so the result fields of all groups
                    // run on continuously through the bytes.
                    for (j = 0; j <= (testCount - 1); j++)
                    {
                        // Once shift 6 has been used, reading moves on to the next byte at shift
                        // 0.
                        if (Column > 6)
                        {
                            Cntr = Cntr + 1;
                            Column = 0;
                        }

                        iOffset = Cntr;
                        iShift = Column;
                        Output = CommonEventParsing.GetValue(eventData, iOffset, iShift, 2);

                        // When GetValue returns -9999, resultCode keeps its previous value, which
                        // starts at 0.
                        if (Convert.ToInt32(Output) != -9999)
                        {
                            resultCode = Convert.ToInt32(Output);
                        }

                        // If no table entry matches, strResult keeps the text of the previous
                        // result, which starts empty.
                        for (k = 0; k < _arstrResult.Length; k++)
                        {
                            if (_arstrResult[k].iValue == resultCode)
                            {
                                strResult = _arstrResult[k].strResult;
                                break;
                            }
                        }

                        if (recs == 6 || recs == 8 || recs == 10)
                        {
                            //no settings for this trip type
                        }
                        else
                        {
                            // Only when groups are numbered from 0, group 0 reports presence
                            // instead of a table result: code 1 prints "Not Present" and any other
                            // code prints "Present".
                            if (i == 0)
                            {
                                strResult = resultCode == 1 ? "Not Present" : "Present";
                            }
                        }

                        // StartF counts the entries on the current output line. Trace: entries 1-5
                        // raise it to 5, the sixth starts a new line and resets it to 2, and the
                        // ninth brings it back to 5. The first line of a group therefore holds
                        // five entries and each later line holds four.
                        if (StartF > 4)
                        {
                            // for a 3 digits number like 100
                            if (DCXUtils.DCXSysType == SystemType.SCCP_IntelliDriver_G2 & i == 11)
                            {
                                _evt24Message = string.Format("{0}{1}{2}", Environment.NewLine, "        ", "      ");
                                _evt24Message = string.Format("{0}{1}{2}{3}{4}", _evt24Message, "P", 20, "-", j);
                                _evt24Message = string.Format("{0}{1} {2}", _evt24Message, ":", strResult);
                                _evt24Message = string.Format("{0}{1}", _evt24Message, "  ");
                                StartF = 2;
                            }
                            else
                            {
                                _evt24Message = string.Format("{0}{1}{2}", Environment.NewLine, "        ", "      ");
                                _evt24Message = string.Format("{0}{1}{2}{3}{4}", _evt24Message, "P", i, "-", j);
                                _evt24Message = string.Format("{0}{1} {2}", _evt24Message, ":", strResult);
                                _evt24Message = string.Format("{0}{1}", _evt24Message, "  ");
                                // The replacement overwrites the whole entry string, including the
                                // line break and indentation built above it.
                                if (_evt24Message.Contains("P5-8: Not Run"))
                                {
                                    _evt24Message = "P5-8: -----";
                                }
                                StartF = 2;
                            }
                        }
                        else
                        {
                            if (i == 0)
                            {
                                // Group 0 never reaches the P20 relabelling, because that
                                // relabelling applies only to group 11.
                                _evt24Message = string.Format("{0}{1}{2}{3}{4}", "P", i, "-", j, ":");
                                _evt24Message = string.Format("{0} {1}", _evt24Message, strResult);
                                _evt24Message = string.Format("{0}{1}", _evt24Message, " ");
                                StartF = StartF + 1;
                            }
                            else
                            {
                                // for a 3 digits number like 100
                                if (DCXUtils.DCXSysType == SystemType.SCCP_IntelliDriver_G2 & i == 11)
                                {
                                    _evt24Message = string.Format("{0}{1}{2}{3}{4}", "P", "20", "-", j, ":");
                                    _evt24Message = string.Format("{0} {1}", _evt24Message, strResult);
                                    _evt24Message = string.Format("{0}{1}", _evt24Message, " ");
                                    StartF = StartF + 1;
                                }
                                else
                                {
                                    _evt24Message = string.Format("{0}{1}{2}{3}{4}", "P", i, "-", j, ":");
                                    _evt24Message = string.Format("{0} {1}", _evt24Message, strResult);
                                    _evt24Message = string.Format("{0}{1}", _evt24Message, " ");
                                    if (_evt24Message.Contains("P5-8: Not Run"))
                                    {
                                        _evt24Message = "P5-8: -----";
                                    }
                                    StartF = StartF + 1;
                                }

                            }

                        }
                        // Each result uses two bit positions, so the shift advances by 2 per test.
                        Column = Column + 2;
                        StringBuilder.Append(_evt24Message);
                    }
                    // When groups are numbered from 0, i never reaches recs, so every group, the
                    // last included, is followed by a break. When numbered from 1, the last group
                    // has no trailing break.
                    if (i != recs)
                    {
                        _evt24Message = string.Format("{0}{1}", Environment.NewLine, "      ");
                        StringBuilder.Append(_evt24Message);
                    }
                }
                _eventText = StringBuilder.ToString();
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                _eventText = "Unable to parse Event 24";
            }
        }

        /// <summary>
        /// Lists the configuration carried by the event. The bytes are converted to words, and
        /// ConfigurationData resolves them into options for the given revision and system type.
        /// Non-selectable options are printed only when visible, under the fixed-settings heading.
        /// Every selectable option is printed, with no visibility check, under the
        /// selected-settings heading. Errors are logged, and a fixed message replaces the text.
        /// </summary>
        public void GetEvent23Text(int EventId, byte[] eventdata, SystemType sys, int dcrevno)
        {
            try
            {
                ConfigurationData config = new ConfigurationData();
                List<DataPlugin.ConfigOption> options = config.GetOptions(dcrevno, eventdata.GetWordsFromBytes(), sys);

                StringBuilder StringBuilder = new StringBuilder();
                StringBuilder.Append(string.Format("{0}{1}", MessageResource.ViewData_Event23Text, Environment.NewLine));
                StringBuilder.Append(string.Format("{0}{1}{2}", "      ", MessageResource.ViewData_Event23FixedVarText, Environment.NewLine));

                foreach (var item in options.FindAll(item => item.IsSelectable == false))
                {
                    if (item.IsVisible == true)
                    {
                        StringBuilder.Append(string.Format("{0}{1}{2}{3}{4}{5}", "        ", "        ", item.Desc, ": ", item.SelectedSetting.SettingDesc, Environment.NewLine));
                    }
                }

                StringBuilder.Append(string.Format("{0}{1}{2}", "        ", MessageResource.ViewData_Event23SelctecdText, Environment.NewLine));

                foreach (var item in options.FindAll(item => item.IsSelectable == true))
                {
                    StringBuilder.Append(string.Format("{0}{1}{2}{3}{4}{5}", "        ", "        ", item.Desc, ": ", item.SelectedSetting.SettingDesc, Environment.NewLine));
                }
                _eventText = StringBuilder.ToString();
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                _eventText = "Unable to Parse Event23";
            }
        }

        /// <summary>
        /// Reads the software revision from the first two bytes as a signed 16-bit value in the
        /// machine's byte order. The revision is mapped to a system type, and the release number is
        /// discarded. _currentSWRev is later passed to GetEvent23Text as its revision.
        /// DCXUtils.DCXSysType changes formatting in GetEvent24Text, GetAlarmText and
        /// GetSensorValue for every event processed afterwards.
        /// </summary>
        private void CheckForSysTypeChange(byte[] evt11Bytes, AttrSRC source)
        {
            SystemType sysType = SystemType.Unknown;
            int SWReleaseNo = 0;

            _currentSWRev = BitConverter.ToInt16(evt11Bytes, 0);

            CommonData.GetVerToSysTypeAndRel(source, _currentSWRev, ref sysType, ref SWReleaseNo);

            _currentSysType = sysType;

            DCXUtils.DCXSysType = _currentSysType;
        }

        /// <summary>
        /// Produces _eventText for one event and decides whether it is posted. isPostingEvent
        /// starts true. It is cleared for an unknown event ID, for Event141 or Event155 with empty
        /// text, for Event79 whose first byte reads 8, and always for Event70. The Event88 and
        /// Event70 cases leave _eventText as the previous call stored it. Any exception is logged,
        /// _eventText is cleared, and the exception is rethrown.
        /// </summary>
        private void GetEventText(int EventID, int eventlength, byte[] eventData, DateTime time, SystemType systype, int revisonno, ref bool isPostingEvent)
        {
            try
            {
                isPostingEvent = true;
                switch (EventID)
                {
                    case (int)EventEnums.Event24:
                        GetEvent24Text(EventID, eventData);
                        break;
                    case (int)EventEnums.Event23:
                        GetEvent23Text(EventID, eventData, _currentSysType, _currentSWRev);
                        break;
                    case (int)EventEnums.Event88:
                        //parser has no desc
                        break;
                    case (int)EventEnums.Event70:
                        //not ready for use
                        break;
                    default:
                        string className = "Event" + EventID;
                        string methodName = "ParseEvent";
                        MethodInfo fncmethodname = null;
                        // The parser type is looked up by name. It must be exported from Assembly,
                        // have a public parameterless constructor and expose a public method named
                        // ParseEvent.
                        Type type = Assembly.GetType("EventParser." + className);
                        if (Assembly.ExportedTypes.Contains(type))
                        {
                            object ClassObj = Activator.CreateInstance(type);
                            fncmethodname = ClassObj.GetType().GetMethod(methodName);
                            string str = string.Empty;
                            // Reflection copies an out parameter's value back into the argument
                            // array after Invoke, so the parser's text is read from arGuments[2]
                            // once the call returns.
                            object[] arGuments = { eventlength, eventData, str }; //position 2 is the out parameter for event parser
                            try
                            {
                                // A parser failure is logged, and break leaves the switch with
                                // _eventText unchanged and isPostingEvent still true.
                                fncmethodname.Invoke(ClassObj, arGuments);
                            }
                            catch (Exception exc)
                            {
                                MessageLogger.HandleException(exc);
                                break;
                            }
                            // For alarm events, the parser's text is expanded into alarm IDs with
                            // descriptions using _eventSysType. Event11 instead keeps the parser's
                            // raw text and updates the system type used by the events that follow.
                            if (_alarmEvents.Contains(EventID))
                            {
                                string textString = string.Empty;
                                GetAlarmText(arGuments[2].ToString(), time, time, _eventSysType, ref textString);

                                if (EventID == (int)EventEnums.Event11)
                                {
                                    CheckForSysTypeChange(eventData, AttrSRC.Offline);
                                    _eventText = arGuments[2].ToString();
                                }
                                else
                                {
                                    _eventText = textString;
                                }

                            }
                            else
                            {
                                // Event20 output is reformatted into labelled trip comment lines
                                // by GetEvent20Text, which also sets _eventText.
                                if (EventID == (int)EventEnums.Event20)
                                {
                                    GetEvent20Text(arGuments[2].ToString());
                                }
                                else
                                {
                                    _eventText = arGuments[2].ToString();
                                }
                            }

                            // Event141 without text is not posted
                            if (EventID == (int)EventEnums.Event141 && string.IsNullOrEmpty(_eventText))
                            {
                                isPostingEvent = false;
                            }
                        }
                        else
                        {
                            // An ID with no exported parser is not posted and is shown as "UnKown"
                            // followed by the class name it looked for.
                            isPostingEvent = false;
                            _eventText = string.Format("{0}{1}", "UnKown", className);
                        }
                        break;
                }
                // These checks run after the switch, so they apply whichever case handled the
                // event.
                if ((EventID == (int)EventEnums.Event79) && CommonEventParsing.GetValue(eventData, 0, 0, 8) == 8)
                {
                    isPostingEvent = false;
                }
                else if (EventID == (int)EventEnums.Event155 && string.IsNullOrEmpty(_eventText))
                {
                    isPostingEvent = false;
                }

                if ((EventID == (int)EventEnums.Event70))
                {
                    isPostingEvent = false;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                _eventText = string.Empty;
                throw;
            }
        }

        /// <summary>
        /// Expands alarm text of the form "heading: id, id, ..." into one "id-description" entry
        /// per line, using the alarm list for the given system type. Text with no colon is returned
        /// unchanged. Text after a second colon is ignored. IDs missing from the list are skipped.
        /// Non-numeric IDs, or IDs outside the 16-bit range, make Convert.ToInt16 throw. The
        /// exception is logged and rethrown.
        /// </summary>
        public void GetAlarmText(string text, DateTime eventTime, DateTime recdate, SystemType type, ref string txt)
        {
            try
            {
                List<DCXAlarm> AlarmList = new List<DCXAlarm>();
                StringBuilder StringBuilder = new StringBuilder();
                AlarmList = DCXDataPlugin.GetAlarmList(type);

                string AlarmTxt = text;
                string[] strAlarm = AlarmTxt.Trim().Split(':');

                if (strAlarm.Length > 1)
                {
                    // Empty entries are removed, so repeated spaces between IDs do not produce
                    // blank IDs.
                    string[] AlarmIDs = strAlarm[1].Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int index = 0;

                    foreach (var item in AlarmIDs)
                    {
                        index++;

                        if (!string.IsNullOrEmpty(item))
                        {
                            // Commas are stripped from each ID before conversion. For example,
                            // "5," becomes 5.
                            string Alarm = item.Replace(",", "").Trim();
                            int lastid = Convert.ToInt16(Alarm);
                            DCXAlarm alarmRecord = null;
                            // Alarm 72 exists both as a controller alarm and as another alarm type,
                            // so a controller alarm 72 is looked up by its type
                            if (lastid == 72 && strAlarm[0] == "Controller Alarms")
                            {
                                alarmRecord = AlarmList.Where(item1 => item1.AlarmID == lastid && item1.AlarmType == MLComponents.Controller).FirstOrDefault();
                            }
                            else
                            {
                                alarmRecord = AlarmList.Find(item2 => item2.AlarmID == lastid);
                            }
                            if (alarmRecord != null)
                            {
                                // index counts all IDs, including skipped ones. Every entry but
                                // the one for the final ID is followed by a line break and
                                // indentation.
                                if (AlarmIDs.Count() != index)
                                {
                                    if (DCXUtils.DCXSysType == SystemType.SCCP_IntelliDriver_G2)
                                    {
                                        // The {0:000} format pads the ID to three digits, so 5
                                        // prints as 005 on SCCP_IntelliDriver_G2.
                                        StringBuilder.Append(string.Format("{0:000}{1}{2}{3}", alarmRecord.AlarmID, "-", alarmRecord.Desc, ","));
                                    }
                                    else
                                    {
                                        // 26PI13 for ACU,IDLAT,DL
                                        StringBuilder.Append(string.Format("{0}{1}{2}{3}", alarmRecord.AlarmID, "-", alarmRecord.Desc, ","));
                                    }
                                    StringBuilder.Append(string.Format("{0}{1}", Environment.NewLine, "        "));
                                }
                                else
                                {
                                    if (DCXUtils.DCXSysType == SystemType.SCCP_IntelliDriver_G2)
                                    {
                                        StringBuilder.Append(string.Format("{0:000}{1}{2}{3}", alarmRecord.AlarmID, "-", alarmRecord.Desc, ","));
                                    }
                                    else
                                    {
                                        // 26PI13 for ACU,IDLAT,DL
                                        StringBuilder.Append(string.Format("{0}{1}{2}{3}", alarmRecord.AlarmID, "-", alarmRecord.Desc, ","));
                                    }
                                }

                            }
                        }

                    }
                    // Each entry ends with a comma, and TrimEnd drops the last one. For example,
                    // "Controller Alarms: 5, 72" on G2 gives "Controller Alarms: 005-desc," then a
                    // new indented line with "072-desc".
                    txt = string.Format("{0}{1} {2}", strAlarm[0], ":", StringBuilder.ToString().TrimEnd(','));
                }
                else
                {
                    txt = AlarmTxt;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Decodes one sensor reading from a record and stores it in sensorCfg.SensorValue. DCXSize
        /// bytes are copied from DCXOffset and then interpreted according to DCXFmt. BITMAP,
        /// ONE_BYTE_RELATIVE and the other unhandled formats leave SensorValue unchanged.
        /// Exceptions from decoding are logged and rethrown.
        /// </summary>
        public void GetSensorValue(byte[] bytes, DCXSensorCfg sensorCfg, ref int index)
        {
            try
            {
                short sensorValue;

                float resultvalue = 0.0F;


                byte[] _sensordata = new byte[sensorCfg.DCXSize];
                try
                {
                    // If the copy fails, the error is logged and decoding continues with the
                    // zero-filled buffer, so the reading is decoded from zeros.
                    Buffer.BlockCopy(bytes, sensorCfg.DCXOffset, _sensordata, 0, sensorCfg.DCXSize);
                }
                catch (Exception ex)
                {
                    MessageLogger.LogMessage(string.Format("Exception in  getting bytes SensorID:{0} DCXSize:{1}", sensorCfg.SensorID, sensorCfg.DCXSize));
                    MessageLogger.HandleException(ex, LoggingType.Both);
                }
                switch ((SensorFormatValues)sensorCfg.DCXFmt)
                {

                    case SensorFormatValues.BITMAP:
                        break;
                    case SensorFormatValues.UNSIGNED_BYTE:
                        sensorCfg.SensorValue = (float)_sensordata[0];
                        break;
                    case SensorFormatValues.UNSIGNED_INTEGER:
                        sensorCfg.SensorValue = (float)BitConverter.ToUInt16(_sensordata, 0);
                        break;
                    case SensorFormatValues.ONE_BYTE_THERMISTOR:
                    case SensorFormatValues.ONE_BYTE_NON_THERM_OR_SIGNED_BYTE:
                    case SensorFormatValues.ONE_BYTE_NON_THERM_SIGNED_BYTE:
                        // The byte is sign-extended into a 16-bit value. For example, 0xFE (254)
                        // becomes -2, and 0x7F stays 127.
                        sensorValue = (_sensordata[0] > 127) ? (Int16)(_sensordata[0] | 0xff00) : _sensordata[0];

                        // The signed byte is mapped piecewise. Traces: -127 stays -127; -126 or
                        // -128 give -30; -110 gives -14; -98 gives -2; -20 gives 3.15 - 1 = 2.15;
                        // 4 gives 3.35; 10 gives 3.5; 40 gives 10; 121 or more gives 30.
                        if (sensorValue == -127)
                        {
                            resultvalue = sensorValue;
                        }
                        else if (sensorValue <= -126)
                        {
                            resultvalue = (float)-30.0;
                        }
                        else if (sensorValue > -126 && sensorValue <= -99)
                        {
                            resultvalue = Convert.ToSingle(sensorValue + 96.0);
                        }
                        else if (sensorValue == -98)
                        {
                            resultvalue = (float)-2.0;
                        }
                        else if (sensorValue >= -97 && sensorValue <= 4)
                        {
                            resultvalue = 3.15F + (Convert.ToSingle(sensorValue)) / 20.0F;
                        }
                        else if (sensorValue > 4 && sensorValue <= 14)
                        {
                            resultvalue = (float)3.5;
                        }
                        else if (sensorValue >= 15 && sensorValue <= 120)
                        {
                            resultvalue = (Convert.ToSingle(sensorValue)) / 4.0F;
                        }
                        else if (sensorValue >= 121)
                        {
                            resultvalue = (float)30.0;
                        }

                        sensorCfg.SensorValue = resultvalue;
                        break;
                    case SensorFormatValues.TWO_BYTE_THERISTOR_FLOAT:
                        {
                            Int16 intVal = 0;
                            intVal = BitConverter.ToInt16(_sensordata, 0);

                            // Values equal to the configured out-of-range or off markers are
                            // stored raw, without scaling, and the method returns at once.
                            if (intVal == sensorCfg.OutRngVal)
                            {
                                sensorCfg.SensorValue = (float)intVal;
                                return;
                            }

                            if (intVal == sensorCfg.OffVal)
                            {
                                sensorCfg.SensorValue = (float)intVal;
                                return;
                            }

                            int logMult = 0;
                            float finalValue = 0.0F;

                            // On SCCP_IntelliDriver_G2, sensors 46 and 47 always use two decimal
                            // places, whatever DCXLogMult is configured to.
                            if (DCXUtils.DCXSysType == SystemType.SCCP_IntelliDriver_G2 && (sensorCfg.SensorID == 47 || sensorCfg.SensorID == 46))
                            {
                                logMult = 2;
                            }
                            else
                            {
                                logMult = sensorCfg.DCXLogMult;
                            }

                            // The raw value is divided by a power of ten. For example, 1234 with
                            // logMult 2 gives 12.34, and with logMult 0 stays 1234.
                            finalValue = (Convert.ToSingle(intVal)) / (Convert.ToSingle(Math.Pow(10, logMult)));
                            sensorCfg.SensorValue = finalValue;
                            break;
                        }
                    case SensorFormatValues.SIGNED_INTEGER:
                        sensorCfg.SensorValue = (float)BitConverter.ToInt16(_sensordata, 0);
                        break;
                    case SensorFormatValues.ONE_BYTE_RELATIVE:
                        break;
                    case SensorFormatValues.UNKNOWN:
                        break;
                    case SensorFormatValues.OTHER:
                        break;
                    case SensorFormatValues.FOR_DEFECT_IN_OLD_FILES:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the acronym summary for one sensor record from the events in its time window. An
        /// event is used only when it has an acronym entry that is not hidden and its ID is in
        /// _eventIDList. The message is always prefixed with two spaces, even when no event
        /// matched.
        /// </summary>
        private void GetEventMessages(List<EventInstance> Eventdata, DateTime dtTimeStamp, DateTime oldtime, int sensorRecordIndex, int maxnoofrecords, ref string message)
        {
            try
            {
                DateTime eventDateTime = new DateTime();

                bool blnFlag = false;
                message = "";
                if (Eventdata.Count > 0)
                {
                    foreach (var sensorEvent in Eventdata)
                    {
                        blnFlag = true;

                        // Events with no acronym entry are skipped.
                        EventAcronym _eventAcrn = _eventAcrnymList.Find(item => item.EventCode == sensorEvent.ID);

                        if (_eventAcrn != null)
                        {
                            if (_eventAcrn.Hidden)
                            {
                                blnFlag = false;
                            }

                            if (blnFlag)
                            {
                                if (_eventIDList.Contains(sensorEvent.ID))
                                {
                                    _eventAcrn.EventCode = sensorEvent.ID;

                                    eventDateTime = sensorEvent.TimeStamp;
                                    DateTime newtime = dtTimeStamp;
                                    DateTime eventtime = eventDateTime;
                                    DateTime oldTime = oldtime;
                                    TimeSpan spanMin = new TimeSpan(0, 0, 0);

                                    // In the first record, events whose hour and minute equal
                                    // EVNT_MIN_TIME are added.
                                    if (sensorRecordIndex == 1)
                                    {
                                        if (string.Format("{0:HH:mm}", eventDateTime) == EVNT_MIN_TIME)
                                        {
                                            FormatEventMsg(_eventAcrn.Decoded, _eventAcrn.Acronym, ref message, sensorEvent);
                                        }
                                    }

                                    // In the last record, events later than dtTimeStamp are added
                                    // when their time of day is no later than EVNT_MAX_TIME.
                                    if (sensorRecordIndex == maxnoofrecords)
                                    {
                                        if (((newtime - eventtime) < spanMin) && eventDateTime.TimeOfDay <= EVNT_MAX_TIME)
                                        {
                                            FormatEventMsg(_eventAcrn.Decoded, _eventAcrn.Acronym, ref message, sensorEvent);
                                        }
                                    }

                                    TimeSpan differenceMins1 = (eventtime - newtime);
                                    TimeSpan differenceMins2 = (oldTime - eventtime);

                                    // spanMin is zero, so this selects events with oldtime < event
                                    // time <= dtTimeStamp. An event that also met one of the
                                    // checks above is added a second time.
                                    if (differenceMins1 <= spanMin && differenceMins2 < spanMin)
                                    {
                                        FormatEventMsg(_eventAcrn.Decoded, _eventAcrn.Acronym, ref message, sensorEvent);
                                    }
                                }

                            }

                        }
                    }
                }

                message = "  " + message;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Appends one event's acronym, rewritten by event ID, to strEvtMessage, using ", " between
        /// entries. When decode is set, the event's parser is run by reflection, as in
        /// GetEventText, and its text drives the rewriting. A parser failure clears the whole
        /// accumulated message and returns. Any other exception is logged and swallowed.
        /// </summary>
        public void FormatEventMsg(bool decode, string strNewString, ref string strEvtMessage, EventInstance Event)
        {
            try
            {
                string blank = string.Empty;
                int minute = 0;
                string eventString = string.Empty;

                if (decode)
                {
                    string className = "Event" + Event.ID.ToString();
                    string methodName = "ParseEvent";
                    MethodInfo fncmethodname = null;
                    Type type = Assembly.GetType("EventParser." + className);
                    if (Assembly.ExportedTypes.Contains(type))
                    {
                        object ClassObj = Activator.CreateInstance(type);
                        fncmethodname = ClassObj.GetType().GetMethod(methodName);
                        string str = string.Empty;
                        object[] arGuments = { Event.DataLen, Event.Data, str }; //position 2 is the out parameter for event parser
                        try
                        {
                            fncmethodname.Invoke(ClassObj, arGuments);
                        }
                        catch (Exception exc)
                        {
                            strEvtMessage = string.Empty;
                            MessageLogger.HandleException(exc);
                            return;
                        }
                        if (Event.ID == (int)EventEnums.Event1)
                        {
                            var setStr = string.Empty;
                            // For Event1, only the text after the last 't' is kept, with "o "
                            // removed. For example, "... set to 5.0" ends in "o 5.0" and yields
                            // "5.0".
                            string[] str2 = arGuments[2].ToString().Split('t');
                            foreach (var item in str2)
                            {
                                setStr = item;
                            }
                            eventString = setStr.Replace("o ", "");
                        }
                        else
                        {
                            eventString = arGuments[2].ToString();
                        }
                    }
                }

                switch (Event.ID)
                {
                    case (int)EventEnums.Event1:
                        // Event1 shows as "acronym=value".
                        strNewString = string.Format("{0}{1}{2}", strNewString, "=", eventString.Trim());
                        break;
                    case (int)EventEnums.Event2:
                        // Event2 and Event3 share _evtMsgTime and _evtMsgTimeLapse across calls.
                        // An Event3 after an Event2 gets "=Nmin" with whole minutes truncated:
                        // Event2 at 10:00 and Event3 at 10:47:30 give "=47min". An Event3 without
                        // a pending Event2 gets no suffix.
                        _evtMsgTime = Event.TimeStamp;
                        _evtMsgTimeLapse = true;
                        break;
                    case (int)EventEnums.Event3:
                        if (_evtMsgTimeLapse)
                        {
                            minute = (int)(Event.TimeStamp - _evtMsgTime).TotalMinutes;
                            blank = string.Format("{0}{1}{2}", "=", minute, "min");
                        }
                        _evtMsgTimeLapse = false;
                        break;
                    case (int)EventEnums.Event77:
                        try
                        {
                            // The value after '=' is taken from the second and third
                            // comma-separated parts. For example, "x,CO2=5,O2=3" becomes "CO2SP=5,
                            // O2SP=3". Any other shape makes the indexing throw, and the acronym
                            // becomes empty.
                            string CO2SetVal = eventString.Split(',')[1].Split('=')[1];
                            string O2SetVal = eventString.Split(',')[2].Split('=')[1];
                            strNewString = string.Format("CO2SP={0}, O2SP={1}", CO2SetVal, O2SetVal);
                        }
                        catch (Exception) { strNewString = string.Empty; }
                        break;
                    case (int)EventEnums.Event10:
                    case (int)EventEnums.Event52:
                    case (int)EventEnums.Event78:
                        {
                            // For these alarm events, the text after the first colon is appended
                            // with double spaces removed and trailing commas trimmed. A "No Active
                            // Controller Alarms" heading appends " none".
                            string[] alarm = eventString.Trim().Split(':');

                            if (alarm.Length > 1)
                            {
                                strNewString = string.Format("{0}{1}", strNewString, alarm[1].Trim().Replace("  ", "").TrimEnd(','));
                            }

                            if (alarm[0] == "No Active Controller Alarms")
                            {
                                strNewString = string.Format("{0}{1}", strNewString, " none");
                            }
                            break;
                        }
                    case (int)EventEnums.Event50:
                        {
                            string[] alarm1 = eventString.Trim().Split(':');
                            if (alarm1.Length > 1)
                            {
                                strNewString = string.Format("{0}{1}", strNewString, alarm1[1].Trim());
                            }
                            break;
                        }
                    case (int)EventEnums.Event140:
                        // Event140 uses the event's own EventText, not the parser output. "on" is
                        // tested first, so any text containing "on" anywhere, even inside a longer
                        // word, yields an ON form.
                        if (!string.IsNullOrEmpty(Event?.EventText))
                        {
                            var eventTxt = Event.EventText.ToLower();
                            if (eventTxt.Contains("on"))
                            {
                                if (eventTxt.Contains("with backup battery"))
                                {
                                    strNewString = "ONwb";
                                }
                                else
                                {
                                    strNewString = "ON";
                                }
                            }
                            else if (eventTxt.Contains("off"))
                            {
                                if (eventTxt.Contains("with backup battery"))
                                {
                                    strNewString = "OFFwb";
                                }
                                else
                                {
                                    strNewString = "OFF";
                                }
                            }
                        }

                        break;
                    case (int)EventEnums.Event143:
                        try
                        {
                            // Newline characters are split individually. The value after the colon
                            // on the second entry is used: a value containing both a comma and
                            // PURGE gives "PURG", OFF gives "XFOFF", and anything else gives the
                            // trimmed value.
                            string[] str1 = eventString.Trim().Split(Environment.NewLine.ToCharArray());
                            string str2 = str1[1].Split(':')[1];
                            if (str2.Contains(',') && str2.Contains("PURGE"))
                            {
                                strNewString = "PURG";
                                break;
                            }
                            strNewString = str2.Trim() == "OFF" ? "XFOFF" : str2.Trim();
                        }
                        catch (Exception) { strNewString = string.Empty; }
                        break;
                    case (int)EventEnums.Event144:
                        try
                        {
                            string[] str1 = eventString.Trim().Split(Environment.NewLine.ToCharArray());
                            // The value after the colon on the second line gets the "SC_" prefix;
                            // a missing line or colon empties the acronym.
                            string str2 = str1[1].Split(':')[1];
                            strNewString = "SC_" + str2.Trim();
                        }
                        catch (Exception) { strNewString = string.Empty; }
                        break;
                    case (int)EventEnums.Event145:
                        try
                        {
                            // The text after the first colon gets the "FAV_" prefix.
                            string[] str1 = eventString.Trim().Split(':');

                            string str2 = str1[1];
                            strNewString = "FAV_" + str2.Trim();
                        }
                        catch (Exception) { strNewString = string.Empty; }
                        break;
                    case (int)EventEnums.Event141:
                        try
                        {
                            // This parses the same way as Event77, but prints the second part's
                            // value after "O2 SP" and the third part's value after "CO2 SP".
                            string CO2SetVal = eventString.Split(',')[1].Split('=')[1];
                            string O2SetVal = eventString.Split(',')[2].Split('=')[1];
                            strNewString = string.Format("CO2 SP={0}, O2 SP={1}", O2SetVal, CO2SetVal);
                        }
                        catch (Exception) { strNewString = string.Empty; }
                        break;
                    case (int)EventEnums.Event148:
                        try
                        {
                            string[] str1 = eventString.Split(':');
                            strNewString = "N2_" + str1[1].Trim();
                        }
                        catch (Exception) { strNewString = string.Empty; }
                        break;
                    case (int)EventEnums.Event151:
                        try
                        {
                            string[] str1 = eventString.Trim().Split(Environment.NewLine.ToCharArray());
                            // This follows the Event143 rules, except that OFF gives "EFOFF".
                            string str2 = str1[1].Split(':')[1];
                            if (str2.Contains(',') && str2.Contains("PURGE"))
                            {
                                strNewString = "PURG";
                                break;
                            }
                            strNewString = str2.Trim() == "OFF" ? "EFOFF" : str2.Trim();
                        }
                        catch (Exception) { strNewString = string.Empty; }
                        break;
                    case (int)EventEnums.Event152:
                        try
                        {
                            // The text after the first colon gets the "CSV_" prefix.
                            string[] str1 = eventString.Split(':');
                            strNewString = "CSV_" + str1[1].Trim();
                        }
                        catch (Exception) { strNewString = string.Empty; }
                        break;
                    default:
                        break;
                }

                // blank is non-empty only for an Event3 that follows an Event2.
                strNewString = string.Format("{0}{1}", strNewString, blank);

                // The first entry is added without a separator, and every later one is preceded by
                // ", ".
                if (string.IsNullOrEmpty(strEvtMessage))
                {
                    strEvtMessage = string.Format("{0}{1}", strEvtMessage, strNewString);
                }
                else
                {
                    strEvtMessage = string.Format("{0}{1}{2}", strEvtMessage, ", ", strNewString);
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
            }
        }

        #region PROPERTY_Section

        /// <summary>
        /// Returns the executing assembly's version as its first three components, for example
        /// "2.4.1".
        /// </summary>
        public string AssemblyVersion
        {
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(3); }
        }

        #endregion

    }
}
