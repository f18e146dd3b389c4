/*
 * Keeps one shared set of report filter choices, reached only through GetReportFilter, so every
 * caller reads and writes the same values. Each setter stores its value and then raises
 * PropertyChanged with the property's name, even when the value is unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ReportingEngine
{
    public class ReportFilter:INotifyPropertyChanged
    {
        private bool? _isAllDataSelected;
        DateTime? _startDate;
        DateTime? _endDate;
        bool? _isStandardReportSelected;
        List<int> _sensorList;
        bool? _isOverrideCTISelected;
        /// <summary>
        /// Not nullable, so until TripStartDate is set it reads as DateTime.MinValue, while the
        /// nullable fields start as null.
        /// </summary>
        DateTime _tripStartDate;
        private static ReportFilter _reportFilterInstance;
       
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers first, because raising an event that has no handlers would throw
        /// a NullReferenceException.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public bool? IsAllDataSelected
        {
            get { return _isAllDataSelected; }
            set { _isAllDataSelected = value;
                OnPropertyChanged("IsAllDataSelected");
            }
        }

        public DateTime? StartDate
        {
            get { return _startDate; }
            set { _startDate = value;
                OnPropertyChanged("StartDate");
            }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value;
                OnPropertyChanged("EndDate");
            }
        }

        public bool? IsStandardReportSelected
        {
            get { return _isStandardReportSelected; }
            set { _isStandardReportSelected = value;
                OnPropertyChanged("IsStandardReportSelected");
            }
        }


        /// <summary>
        /// Only assigning a new list raises a notification; adding or removing items in the current
        /// list goes unreported to bound screens.
        /// </summary>
        public List<int> SensorList
        {
            get { return _sensorList; }
            set { _sensorList = value;
                OnPropertyChanged("SensorList");
            }
        }

        public bool? IsOverrideCTISelected
        {
            get { return _isOverrideCTISelected; }
            set { _isOverrideCTISelected = value;
                OnPropertyChanged("IsOverrideCTISelected");
            }
        }
        public DateTime TripStartDate
        {
            get { return _tripStartDate; }
            set { _tripStartDate = value;
                OnPropertyChanged("TripStartDate");
            }
        }


        /// <summary>
        /// Private, so outside code cannot create a second filter.
        /// </summary>
        private ReportFilter()
        {

        }

        //Make this a Singleton
        public static ReportFilter GetReportFilter()
        {
            // The first call creates the instance, and every later call returns that same one.
            if(_reportFilterInstance==null)
                _reportFilterInstance = new ReportFilter();
            return _reportFilterInstance;
        }
    }
}
