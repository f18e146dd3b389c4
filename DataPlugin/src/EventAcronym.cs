/*
 * Holds one event-code entry built from integer inputs, which are turned into enums and flags,
 * plus a selection flag that raises change notification for bound views.
 */
using Common;

namespace DataPlugin
{
public class EventAcronym : NotifyPropertyChangedBase
{
        /// <summary>
        /// Notification fires on every assignment, even when the value does not change.
        /// </summary>
        public bool Selected { get { return _selected; } set { _selected = value; OnPropertyChanged("Selected"); } }
        public int EventCode { get; set; }
        public SystemType SysType { get; set; }
        public MLComponents EventSource { get; set; }
        public string Description { get; set; }
        public string Acronym { get; set; }
        public bool Hidden;
        public bool Decoded;

        bool _selected = false;

        public EventAcronym(int eventCode, int sysType, int eventSource, string description, string acronym, int decoded, int hidden)
        {
            EventCode = eventCode;
            SysType = CommonData.GetSystemType(sysType);
            EventSource = (MLComponents)eventSource;
            Description = description;
            Acronym = acronym;
            // Any nonzero value counts as true, so both 1 and 5 give true.
            Decoded = (decoded == 0 ? false : true);
            Hidden = (hidden == 0 ? false : true);
        }

        public EventAcronym DeepCopy()
        {
            // Selected is not passed on, so the copy always starts unselected.
            return new EventAcronym(EventCode, (int)SysType, (int)EventSource, Description, Acronym, Decoded == true ? 1 : 0, Hidden == true ? 1 : 0);
        }
    }
}
