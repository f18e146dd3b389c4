using System;
using Common;

namespace DomainObjects
{
    /// <summary>
    /// This class is a data model for system alarm events
    /// </summary>
    public class DCXAlarm : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Gets/sets whether or not the alarm event is selected in the list view
        /// </summary>

        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set 
            { 
                _selected = value;
                OnPropertyChanged("Selected");
            }
        }
        public int AlarmID{get;set;}

        public MLComponents AlarmType{get;set;}

        public SystemType SysType{get;set;}

        public string Desc{get;set;}

        public DateTime TimeStamp{get;set;}

        public string AlarmName{get;set;}


        /// <summary>
        /// Constructs DCXAlarm class and initializes its properties
        /// </summary>
        /// <param name="alarmId">Integer representing ID of the alarm</param>
        /// <param name="alarmType">Integer representing the alarm type</param>
        /// <param name="sysType">Integer representing the system type as per Admin, CPU, Cifs</param>
        /// <param name="desc">String containing the address in case of float alarm or description in case of HB alarm</param>
        public DCXAlarm(int alarmId, int alarmType, int sysType, string desc, string alarmName)
        {
            AlarmID = alarmId;
            switch (alarmType)
            {
                case 0: AlarmType = MLComponents.MLAdmin; 
                    break;
                case 1: AlarmType = MLComponents.MLCIFS; 
                    break;
                case 2: AlarmType = MLComponents.MLCPU; 
                    break;
            }
            SysType = CommonData.GetSystemType(sysType);
            Desc = desc;
            AlarmName = alarmName;
        }

        /// <summary>
        /// Makes a deep copy of the current instance of DCXAlarm and returns it
        /// </summary>
        /// <returns>DCXAlarm</returns>
        public DCXAlarm DeepCopy()
        {
            DCXAlarm alarm = new DCXAlarm(AlarmID, (int)AlarmType,(int) SysType,Desc,AlarmName);
            alarm.TimeStamp = TimeStamp;
            return alarm;
        }
    }
}
