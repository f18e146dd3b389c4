using DataLINE.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace DataLINE.ViewModel
{
    public partial class ProbeCalibrationViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets the probe supply calibration time.
        /// </summary>
        /// <value>
        /// The probe supply calibration time.
        /// </value>
        public DateTime ProbeSupplyCalibrationTime
        {
            get { return probeSupplyCalibrationTime; }
            set { probeSupplyCalibrationTime = value; this.OnPropertyChanged("ProbeSupplyCalibrationTime"); }
        }

        /// <summary>
        /// Gets or sets the probe return calibration time.
        /// </summary>
        /// <value>
        /// The probe return calibration time.
        /// </value>
        public DateTime ProbeReturnCalibrationTime
        {
            get { return probeReturnCalibrationTime; }
            set { probeReturnCalibrationTime = value; this.OnPropertyChanged("ProbeReturnCalibrationTime"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show cargo].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show cargo]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowCARGO
        { get { return showCARGO; } set { showCARGO = value; this.OnPropertyChanged("ShowCARGO"); } }

        /// <summary>
        /// Gets or sets the probe supply comment date.
        /// </summary>
        /// <value>
        /// The probe supply comment date.
        /// </value>
        public string ProbeSupplyCommentDate
        {
            get { return probeSupplyCommentDate; }
            set { probeSupplyCommentDate = value; this.OnPropertyChanged("ProbeSupplyCommentDate"); }
        }

        /// <summary>
        /// Gets or sets the probe supply date.
        /// </summary>
        /// <value>
        /// The probe supply date.
        /// </value>
        public string ProbeSupplyDate
        {
            get { return probeSupplyDate; }
            set { probeSupplyDate = value; OnPropertyChanged("ProbeSupplyDate"); }
        }

        /// <summary>
        /// Gets or sets the probe supply comment hour.
        /// </summary>
        /// <value>
        /// The probe supply comment hour.
        /// </value>
        public string ProbeSupplyCommentHour
        {
            get { return probeSupplyCommentHour; }
            set
            {
                probeSupplyCommentHour = value;
                if (probeSupplyCommentHour != "" && Convert.ToInt32(probeSupplyCommentHour) < 10 && (probeSupplyCommentHour ?? "").Length < 2)
                {
                    probeSupplyCommentHour = "0" + probeSupplyCommentHour;
                }
                OnPropertyChanged("ProbeSupplyCommentHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe supply comment minute.
        /// </summary>
        /// <value>
        /// The probe supply comment minute.
        /// </value>
        public string ProbeSupplyCommentMinute
        {
            get { return probeSupplyCommentMinute; }
            set
            {
                probeSupplyCommentMinute = value;
                if (probeSupplyCommentMinute != "" && Convert.ToInt32(probeSupplyCommentMinute) < 10 && (probeSupplyCommentMinute ?? "").Length < 2)
                {
                    probeSupplyCommentMinute = "0" + probeSupplyCommentMinute;
                }
                OnPropertyChanged("ProbeSupplyCommentMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe supply comment month.
        /// </summary>
        /// <value>
        /// The probe supply comment month.
        /// </value>
        public string ProbeSupplyCommentMonth
        {
            get { return probeSupplyCommentMonth; }
            set { probeSupplyCommentMonth = value; OnPropertyChanged("ProbeSupplyCommentMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe supply comment day.
        /// </summary>
        /// <value>
        /// The probe supply comment day.
        /// </value>
        public string ProbeSupplyCommentDay
        {
            get { return probeSupplyCommentDay; }
            set { probeSupplyCommentDay = value; OnPropertyChanged("ProbeSupplyCommentDay"); }
        }

        /// <summary>
        /// Gets or sets the probe supply comment year.
        /// </summary>
        /// <value>
        /// The probe supply comment year.
        /// </value>
        public string ProbeSupplyCommentYear
        {
            get { return probeSupplyCommentYear; }
            set { probeSupplyCommentYear = value; OnPropertyChanged("ProbeSupplyCommentYear"); }
        }

        /// <summary>
        /// Gets or sets the probe supply service center.
        /// </summary>
        /// <value>
        /// The probe supply service center.
        /// </value>
        public string ProbeSupplyServiceCenter
        {
            get { return probeSupplyServiceCenter; }
            set { probeSupplyServiceCenter = value; OnPropertyChanged("ProbeSupplyServiceCenter"); }
        }

        /// <summary>
        /// Gets or sets the probe supply location.
        /// </summary>
        /// <value>
        /// The probe supply location.
        /// </value>
        public string ProbeSupplyLocation
        {
            get { return probeSupplyLocation; }
            set { probeSupplyLocation = value; OnPropertyChanged("ProbeSupplyLocation"); }
        }

        /// <summary>
        /// Gets or sets the probe supply hour.
        /// </summary>
        /// <value>
        /// The probe supply hour.
        /// </value>
        public string ProbeSupplyHour
        {
            get { return probeSupplyHour; }
            set
            {
                probeSupplyHour = value;
                if (probeSupplyHour != "" && Convert.ToInt32(probeSupplyHour) < 10 && (probeSupplyHour ?? "").Length < 2)
                {
                    probeSupplyHour = "0" + probeSupplyHour;
                }
                OnPropertyChanged("ProbeSupplyHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe supply minute.
        /// </summary>
        /// <value>
        /// The probe supply minute.
        /// </value>
        public string ProbeSupplyMinute
        {
            get { return probeSupplyMinute; }
            set
            {
                probeSupplyMinute = value;
                if (probeSupplyMinute != "" && Convert.ToInt32(probeSupplyMinute) < 10 && (probeSupplyMinute ?? "").Length < 2)
                {
                    probeSupplyMinute = "0" + probeSupplyMinute;
                }
                OnPropertyChanged("ProbeSupplyMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe supply day.
        /// </summary>
        /// <value>
        /// The probe supply day.
        /// </value>
        public string ProbeSupplyDay
        {
            get { return probeSupplyDay; }
            set { probeSupplyDay = value; OnPropertyChanged("ProbeSupplyDay"); }
        }

        /// <summary>
        /// Gets or sets the probe supply month.
        /// </summary>
        /// <value>
        /// The probe supply month.
        /// </value>
        public string ProbeSupplyMonth
        {
            get { return probeSupplyMonth; }
            set { probeSupplyMonth = value; OnPropertyChanged("ProbeSupplyMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe supply year.
        /// </summary>
        /// <value>
        /// The probe supply year.
        /// </value>
        public string ProbeSupplyYear
        {
            get { return probeSupplyYear; }
            set { probeSupplyYear = value; OnPropertyChanged("ProbeSupplyYear"); }
        }

        /// <summary>
        /// Gets or sets the probe primary supply status.
        /// </summary>
        /// <value>
        /// The probe primary supply status.
        /// </value>
        public string ProbePrimarySupplyStatus
        {
            get { return probePrimarySupplyStatus; }
            set { probePrimarySupplyStatus = value; OnPropertyChanged("ProbePrimarySupplyStatus"); }
        }

        /// <summary>
        /// Gets or sets the probe primary supply status value.
        /// </summary>
        /// <value>
        /// The probe primary supply status value.
        /// </value>
        public string ProbePrimarySupplyStatusValue
        {
            get { return probePrimarySupplyStatusValue; }
            set { probePrimarySupplyStatusValue = value; OnPropertyChanged("ProbePrimarySupplyStatusValue"); }
        }

        /// <summary>
        /// Gets or sets the probe supply visible.
        /// </summary>
        /// <value>
        /// The probe supply visible.
        /// </value>
        public Visibility ProbeSupplyVisible
        {
            get { return probeSupplyVisible; }
            set { probeSupplyVisible = value; OnPropertyChanged("ProbeSupplyVisible"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is probe supply visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is probe supply visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsProbeSupplyVisible { get { return isProbeSupplyVisible; } set { isProbeSupplyVisible = value; OnPropertyChanged("IsProbeSupplyVisible"); } }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is probe return visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is probe return visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsProbeReturnVisible { get { return isProbeReturnVisible; } set { isProbeReturnVisible = value; OnPropertyChanged("IsProbeReturnVisible"); } }

        /// <summary>
        /// Gets or sets the probe sts offset.
        /// </summary>
        /// <value>
        /// The probe sts offset.
        /// </value>
        public string ProbeSTSOffset
        {
            get { return probeSTSOffset; }
            set { probeSTSOffset = value; OnPropertyChanged("ProbeSTSOffset"); }
        }

        /// <summary>
        /// Gets or sets the probe secondary supply status.
        /// </summary>
        /// <value>
        /// The probe secondary supply status.
        /// </value>
        public string ProbeSecondarySupplyStatus
        {
            get { return probeSecondarySupplyStatus; }
            set { probeSecondarySupplyStatus = value; OnPropertyChanged("ProbeSecondarySupplyStatus"); }
        }

        /// <summary>
        /// Gets or sets the probe secondary supply status value.
        /// </summary>
        /// <value>
        /// The probe secondary supply status value.
        /// </value>
        public string ProbeSecondarySupplyStatusValue
        {
            get { return probeSecondarySupplyStatusValue; }
            set { probeSecondarySupplyStatusValue = value; OnPropertyChanged("ProbeSecondarySupplyStatusValue"); }
        }

        /// <summary>
        /// Gets or sets the probe SRS offset.
        /// </summary>
        /// <value>
        /// The probe SRS offset.
        /// </value>
        public string ProbeSRSOffset
        {
            get { return probeSRSOffset; }
            set { probeSRSOffset = value; OnPropertyChanged("ProbeSRSOffset"); }
        }

        /// <summary>
        /// Gets or sets the probe return comment date.
        /// </summary>
        /// <value>
        /// The probe return comment date.
        /// </value>
        public string ProbeReturnCommentDate
        {
            get { return probeReturnCommentDate; }
            set { probeReturnCommentDate = value; OnPropertyChanged("ProbeReturnCommentDate"); }
        }

        /// <summary>
        /// Gets or sets the probe return date.
        /// </summary>
        /// <value>
        /// The probe return date.
        /// </value>
        public string ProbeReturnDate
        {
            get { return probeReturnDate; }
            set { probeReturnDate = value; OnPropertyChanged("ProbeReturnDate"); }
        }

        /// <summary>
        /// Gets or sets the probe return comment hour.
        /// </summary>
        /// <value>
        /// The probe return comment hour.
        /// </value>
        public string ProbeReturnCommentHour
        {
            get { return probeReturnCommentHour; }
            set
            {
                probeReturnCommentHour = value;
                if (probeReturnCommentHour != "" && Convert.ToInt32(probeReturnCommentHour) < 10 && (probeReturnCommentHour ?? "").Length < 2)
                {
                    probeReturnCommentHour = "0" + probeReturnCommentHour;
                }
                OnPropertyChanged("ProbeReturnCommentHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe return comment minute.
        /// </summary>
        /// <value>
        /// The probe return comment minute.
        /// </value>
        public string ProbeReturnCommentMinute
        {
            get { return probeReturnCommentMinute; }
            set
            {
                probeReturnCommentMinute = value;
                if (probeReturnCommentMinute != "" && Convert.ToInt32(probeReturnCommentMinute) < 10 && (probeReturnCommentMinute ?? "").Length < 2)
                {
                    probeReturnCommentMinute = "0" + probeReturnCommentMinute;
                }
                OnPropertyChanged("ProbeReturnCommentMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe return comment month.
        /// </summary>
        /// <value>
        /// The probe return comment month.
        /// </value>
        public string ProbeReturnCommentMonth
        {
            get { return probeReturnCommentMonth; }
            set { probeReturnCommentMonth = value; OnPropertyChanged("ProbeReturnCommentMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe return comment day.
        /// </summary>
        /// <value>
        /// The probe return comment day.
        /// </value>
        public string ProbeReturnCommentDay
        {
            get { return probeReturnCommentDay; }
            set { probeReturnCommentDay = value; OnPropertyChanged("ProbeReturnCommentDay"); }
        }

        /// <summary>
        /// Gets or sets the probe return comment year.
        /// </summary>
        /// <value>
        /// The probe return comment year.
        /// </value>
        public string ProbeReturnCommentYear
        {
            get { return probeReturnCommentYear; }
            set { probeReturnCommentYear = value; OnPropertyChanged("ProbeReturnCommentYear"); }
        }

        /// <summary>
        /// Gets or sets the probe return service center.
        /// </summary>
        /// <value>
        /// The probe return service center.
        /// </value>
        public string ProbeReturnServiceCenter
        {
            get { return probeReturnServiceCenter; }
            set { probeReturnServiceCenter = value; OnPropertyChanged("ProbeReturnServiceCenter"); }
        }

        /// <summary>
        /// Gets or sets the probe return location.
        /// </summary>
        /// <value>
        /// The probe return location.
        /// </value>
        public string ProbeReturnLocation
        {
            get { return probeReturnLocation; }
            set { probeReturnLocation = value; OnPropertyChanged("ProbeReturnLocation"); }
        }

        /// <summary>
        /// Gets or sets the probe return hour.
        /// </summary>
        /// <value>
        /// The probe return hour.
        /// </value>
        public string ProbeReturnHour
        {
            get { return probeReturnHour; }
            set
            {
                probeReturnHour = value;
                if (probeReturnHour != "" && Convert.ToInt32(probeReturnHour) < 10 && (probeReturnHour ?? "").Length < 2)
                {
                    probeReturnHour = "0" + probeReturnHour;
                }
                OnPropertyChanged("ProbeReturnHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe return minute.
        /// </summary>
        /// <value>
        /// The probe return minute.
        /// </value>
        public string ProbeReturnMinute
        {
            get { return probeReturnMinute; }
            set
            {
                probeReturnMinute = value;
                if (probeReturnMinute != "" && Convert.ToInt32(probeReturnMinute) < 10 && (probeReturnMinute ?? "").Length < 2)
                {
                    probeReturnMinute = "0" + probeReturnMinute;
                }
                OnPropertyChanged("ProbeReturnMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe return month.
        /// </summary>
        /// <value>
        /// The probe return month.
        /// </value>
        public string ProbeReturnMonth
        {
            get { return probeReturnMonth; }
            set { probeReturnMonth = value; OnPropertyChanged("ProbeReturnMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe return day.
        /// </summary>
        /// <value>
        /// The probe return day.
        /// </value>
        public string ProbeReturnDay
        {
            get { return probeReturnDay; }
            set { probeReturnDay = value; OnPropertyChanged("ProbeReturnDay"); }
        }

        /// <summary>
        /// Gets or sets the probe return year.
        /// </summary>
        /// <value>
        /// The probe return year.
        /// </value>
        public string ProbeReturnYear
        {
            get { return probeReturnYear; }
            set { probeReturnYear = value; OnPropertyChanged("ProbeReturnYear"); }
        }

        /// <summary>
        /// Gets or sets the probe primary return status.
        /// </summary>
        /// <value>
        /// The probe primary return status.
        /// </value>
        public string ProbePrimaryReturnStatus
        {
            get { return probePrimaryReturnStatus; }
            set { probePrimaryReturnStatus = value; OnPropertyChanged("ProbePrimaryReturnStatus"); }
        }

        /// <summary>
        /// Gets or sets the probe return visible.
        /// </summary>
        /// <value>
        /// The probe return visible.
        /// </value>
        public Visibility ProbeReturnVisible
        {
            get { return probeReturnVisible; }
            set { probeReturnVisible = value; OnPropertyChanged("ProbeReturnVisible"); }
        }

        /// <summary>
        /// Gets or sets the probe primary return status value.
        /// </summary>
        /// <value>
        /// The probe primary return status value.
        /// </value>
        public string ProbePrimaryReturnStatusValue
        {
            get { return probePrimaryReturnStatusValue; }
            set { probePrimaryReturnStatusValue = value; OnPropertyChanged("ProbePrimaryReturnStatusValue"); }
        }

        /// <summary>
        /// Gets or sets the probe RTS offset.
        /// </summary>
        /// <value>
        /// The probe RTS offset.
        /// </value>
        public string ProbeRTSOffset
        {
            get { return probeRTSOffset; }
            set { probeRTSOffset = value; OnPropertyChanged("ProbeRTSOffset"); }
        }

        /// <summary>
        /// Gets or sets the probe secondary return status.
        /// </summary>
        /// <value>
        /// The probe secondary return status.
        /// </value>
        public string ProbeSecondaryReturnStatus
        {
            get { return probeSecondaryReturnStatus; }
            set { probeSecondaryReturnStatus = value; OnPropertyChanged("ProbeSecondaryReturnStatus"); }
        }

        /// <summary>
        /// Gets or sets the probe secondary return status value.
        /// </summary>
        /// <value>
        /// The probe secondary return status value.
        /// </value>
        public string ProbeSecondaryReturnStatusValue
        {
            get { return probeSecondaryReturnStatusValue; }
            set { probeSecondaryReturnStatusValue = value; OnPropertyChanged("ProbeSecondaryReturnStatusValue"); }
        }

        /// <summary>
        /// Gets or sets the probe RRS offset.
        /// </summary>
        /// <value>
        /// The probe RRS offset.
        /// </value>
        public string ProbeRRSOffset
        {
            get { return probeRRSOffset; }
            set { probeRRSOffset = value; OnPropertyChanged("ProbeRRSOffset"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da1 comment date.
        /// </summary>
        /// <value>
        /// The probe u s da1 comment date.
        /// </value>
        public string ProbeUSDA1CommentDate
        {
            get { return probeUSDA1CommentDate; }
            set { probeUSDA1CommentDate = value; OnPropertyChanged("ProbeUSDA1CommentDate"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da2 comment date.
        /// </summary>
        /// <value>
        /// The probe u s da2 comment date.
        /// </value>
        public string ProbeUSDA2CommentDate
        {
            get { return probeUSDA2CommentDate; }
            set { probeUSDA2CommentDate = value; OnPropertyChanged("ProbeUSDA2CommentDate"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da3 comment date.
        /// </summary>
        /// <value>
        /// The probe u s da3 comment date.
        /// </value>
        public string ProbeUSDA3CommentDate
        {
            get { return probeUSDA3CommentDate; }
            set { probeUSDA3CommentDate = value; OnPropertyChanged("ProbeUSDA3CommentDate"); }
        }

        /// <summary>
        /// Gets or sets the probe cargo comment date.
        /// </summary>
        /// <value>
        /// The probe cargo comment date.
        /// </value>
        public string ProbeCARGOCommentDate
        {
            get { return probeCARGOCommentDate; }
            set { probeCARGOCommentDate = value; OnPropertyChanged("ProbeCARGOCommentDate"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da1 comment hour.
        /// </summary>
        /// <value>
        /// The probe u s da1 comment hour.
        /// </value>
        public string ProbeUSDA1CommentHour
        {
            get { return probeUSDA1CommentHour; }
            set
            {
                probeUSDA1CommentHour = value;
                if (probeUSDA1CommentHour != "" && Convert.ToInt32(probeUSDA1CommentHour) < 10 && (probeUSDA1CommentHour ?? "").Length < 2)
                {
                    probeUSDA1CommentHour = "0" + probeUSDA1CommentHour;
                }
                OnPropertyChanged("ProbeUSDA1CommentHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe u s da1 comment minute.
        /// </summary>
        /// <value>
        /// The probe u s da1 comment minute.
        /// </value>
        public string ProbeUSDA1CommentMinute
        {
            get { return probeUSDA1CommentMinute; }
            set
            {
                probeUSDA1CommentMinute = value;
                if (probeUSDA1CommentMinute != "" && Convert.ToInt32(probeUSDA1CommentMinute) < 10 && (probeUSDA1CommentMinute ?? "").Length < 2)
                {
                    probeUSDA1CommentMinute = "0" + probeUSDA1CommentMinute;
                }
                OnPropertyChanged("ProbeUSDA1CommentMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe u s da1 comment month.
        /// </summary>
        /// <value>
        /// The probe u s da1 comment month.
        /// </value>
        public string ProbeUSDA1CommentMonth
        {
            get { return probeUSDA1CommentMonth; }
            set { probeUSDA1CommentMonth = value; OnPropertyChanged("ProbeUSDA1CommentMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da1 comment day.
        /// </summary>
        /// <value>
        /// The probe u s da1 comment day.
        /// </value>
        public string ProbeUSDA1CommentDay
        {
            get { return probeUSDA1CommentDay; }
            set { probeUSDA1CommentDay = value; OnPropertyChanged("ProbeUSDA1CommentDay"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da1 comment year.
        /// </summary>
        /// <value>
        /// The probe u s da1 comment year.
        /// </value>
        public string ProbeUSDA1CommentYear
        {
            get { return probeUSDA1CommentYear; }
            set { probeUSDA1CommentYear = value; OnPropertyChanged("ProbeUSDA1CommentYear"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da1 service center.
        /// </summary>
        /// <value>
        /// The probe u s da1 service center.
        /// </value>
        public string ProbeUSDA1ServiceCenter
        {
            get { return probeUSDA1ServiceCenter; }
            set { probeUSDA1ServiceCenter = value; OnPropertyChanged("ProbeUSDA1ServiceCenter"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da1 location.
        /// </summary>
        /// <value>
        /// The probe u s da1 location.
        /// </value>
        public string ProbeUSDA1Location
        {
            get { return probeUSDA1Location; }
            set { probeUSDA1Location = value; this.OnPropertyChanged("ProbeUSDA1Location"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da2 comment hour.
        /// </summary>
        /// <value>
        /// The probe u s da2 comment hour.
        /// </value>
        public string ProbeUSDA2CommentHour
        {
            get { return probeUSDA2CommentHour; }
            set
            {
                probeUSDA2CommentHour = value;
                if (probeUSDA2CommentHour != "" && Convert.ToInt32(probeUSDA2CommentHour) < 10 && (probeUSDA2CommentHour ?? "").Length < 2)
                {
                    probeUSDA2CommentHour = "0" + probeUSDA2CommentHour;
                }
                OnPropertyChanged("ProbeUSDA2CommentHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe u s da2 comment minute.
        /// </summary>
        /// <value>
        /// The probe u s da2 comment minute.
        /// </value>
        public string ProbeUSDA2CommentMinute
        {
            get { return probeUSDA2CommentMinute; }
            set
            {
                probeUSDA2CommentMinute = value;
                if (probeUSDA2CommentMinute != "" && Convert.ToInt32(probeUSDA2CommentMinute) < 10 && (probeUSDA2CommentMinute ?? "").Length < 2)
                {
                    probeUSDA2CommentMinute = "0" + probeUSDA2CommentMinute;
                }
                OnPropertyChanged("ProbeUSDA2CommentMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe u s da2 comment month.
        /// </summary>
        /// <value>
        /// The probe u s da2 comment month.
        /// </value>
        public string ProbeUSDA2CommentMonth
        {
            get { return probeUSDA2CommentMonth; }
            set { probeUSDA2CommentMonth = value; OnPropertyChanged("ProbeUSDA2CommentMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da2 comment day.
        /// </summary>
        /// <value>
        /// The probe u s da2 comment day.
        /// </value>
        public string ProbeUSDA2CommentDay
        {
            get { return probeUSDA2CommentDay; }
            set { probeUSDA2CommentDay = value; OnPropertyChanged("ProbeUSDA2CommentDay"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da2 comment year.
        /// </summary>
        /// <value>
        /// The probe u s da2 comment year.
        /// </value>
        public string ProbeUSDA2CommentYear
        {
            get { return probeUSDA2CommentYear; }
            set { probeUSDA2CommentYear = value; OnPropertyChanged("ProbeUSDA2CommentYear"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da2 service center.
        /// </summary>
        /// <value>
        /// The probe u s da2 service center.
        /// </value>
        public string ProbeUSDA2ServiceCenter
        {
            get { return probeUSDA2ServiceCenter; }
            set { probeUSDA2ServiceCenter = value; OnPropertyChanged("ProbeUSDA2ServiceCenter"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da2 location.
        /// </summary>
        /// <value>
        /// The probe u s da2 location.
        /// </value>
        public string ProbeUSDA2Location
        {
            get { return probeUSDA2Location; }
            set { probeUSDA2Location = value; OnPropertyChanged("ProbeUSDA2Location"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da3 comment hour.
        /// </summary>
        /// <value>
        /// The probe u s da3 comment hour.
        /// </value>
        public string ProbeUSDA3CommentHour
        {
            get { return probeUSDA3CommentHour; }
            set
            {
                probeUSDA3CommentHour = value;
                if (probeUSDA3CommentHour != "" && Convert.ToInt32(probeUSDA3CommentHour) < 10 && (probeUSDA3CommentHour ?? "").Length < 2)
                {
                    probeUSDA3CommentHour = "0" + probeUSDA3CommentHour;
                }
                OnPropertyChanged("ProbeUSDA3CommentHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe u s da3 comment minute.
        /// </summary>
        /// <value>
        /// The probe u s da3 comment minute.
        /// </value>
        public string ProbeUSDA3CommentMinute
        {
            get { return probeUSDA3CommentMinute; }
            set
            {
                probeUSDA3CommentMinute = value;
                if (probeUSDA3CommentMinute != "" && Convert.ToInt32(probeUSDA3CommentMinute) < 10 && (probeUSDA3CommentMinute ?? "").Length < 2)
                {
                    probeUSDA3CommentMinute = "0" + probeUSDA3CommentMinute;
                }
                OnPropertyChanged("ProbeUSDA3CommentMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe u s da3 comment month.
        /// </summary>
        /// <value>
        /// The probe u s da3 comment month.
        /// </value>
        public string ProbeUSDA3CommentMonth
        {
            get { return probeUSDA3CommentMonth; }
            set { probeUSDA3CommentMonth = value; OnPropertyChanged("ProbeUSDA3CommentMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da3 comment day.
        /// </summary>
        /// <value>
        /// The probe u s da3 comment day.
        /// </value>
        public string ProbeUSDA3CommentDay
        {
            get { return probeUSDA3CommentDay; }
            set { probeUSDA3CommentDay = value; OnPropertyChanged("ProbeUSDA3CommentDay"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da3 comment year.
        /// </summary>
        /// <value>
        /// The probe u s da3 comment year.
        /// </value>
        public string ProbeUSDA3CommentYear
        {
            get { return probeUSDA3CommentYear; }
            set { probeUSDA3CommentYear = value; OnPropertyChanged("ProbeUSDA3CommentYear"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da3 service center.
        /// </summary>
        /// <value>
        /// The probe u s da3 service center.
        /// </value>
        public string ProbeUSDA3ServiceCenter
        {
            get { return probeUSDA3ServiceCenter; }
            set { probeUSDA3ServiceCenter = value; OnPropertyChanged("ProbeUSDA3ServiceCenter"); }
        }

        /// <summary>
        /// Gets or sets the probe u s da3 location.
        /// </summary>
        /// <value>
        /// The probe u s da3 location.
        /// </value>
        public string ProbeUSDA3Location
        {
            get { return probeUSDA3Location; }
            set { probeUSDA3Location = value; OnPropertyChanged("ProbeUSDA3Location"); }
        }

        /// <summary>
        /// Gets or sets the probe cargo comment hour.
        /// </summary>
        /// <value>
        /// The probe cargo comment hour.
        /// </value>
        public string ProbeCARGOCommentHour
        {
            get { return probeCARGOCommentHour; }
            set
            {
                probeCARGOCommentHour = value;
                if (probeCARGOCommentHour != "" && Convert.ToInt32(probeCARGOCommentHour) < 10 && (probeCARGOCommentHour ?? "").Length < 2)
                {
                    probeCARGOCommentHour = "0" + probeCARGOCommentHour;
                }
                OnPropertyChanged("ProbeCARGOCommentHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe cargo comment minute.
        /// </summary>
        /// <value>
        /// The probe cargo comment minute.
        /// </value>
        public string ProbeCARGOCommentMinute
        {
            get { return probeCARGOCommentMinute; }
            set
            {
                probeCARGOCommentMinute = value;
                if (probeCARGOCommentMinute != "" && Convert.ToInt32(probeCARGOCommentMinute) < 10 && (probeCARGOCommentMinute ?? "").Length < 2)
                {
                    probeCARGOCommentMinute = "0" + probeCARGOCommentMinute;
                }
                OnPropertyChanged("ProbeCARGOCommentMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe cargo comment month.
        /// </summary>
        /// <value>
        /// The probe cargo comment month.
        /// </value>
        public string ProbeCARGOCommentMonth
        {
            get { return probeCARGOCommentMonth; }
            set { probeCARGOCommentMonth = value; OnPropertyChanged("ProbeCARGOCommentMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe cargo comment day.
        /// </summary>
        /// <value>
        /// The probe cargo comment day.
        /// </value>
        public string ProbeCARGOCommentDay
        {
            get { return probeCARGOCommentDay; }
            set { probeCARGOCommentDay = value; OnPropertyChanged("ProbeCARGOCommentDay"); }
        }

        /// <summary>
        /// Gets or sets the probe cargo comment year.
        /// </summary>
        /// <value>
        /// The probe cargo comment year.
        /// </value>
        public string ProbeCARGOCommentYear
        {
            get { return probeCARGOCommentYear; }
            set { probeCARGOCommentYear = value; OnPropertyChanged("ProbeCARGOCommentYear"); }
        }

        /// <summary>
        /// Gets or sets the probe cargo service center.
        /// </summary>
        /// <value>
        /// The probe cargo service center.
        /// </value>
        public string ProbeCARGOServiceCenter
        {
            get { return probeCARGOServiceCenter; }
            set { probeCARGOServiceCenter = value; OnPropertyChanged("ProbeCARGOServiceCenter"); }
        }

        /// <summary>
        /// Gets or sets the probe cargo location.
        /// </summary>
        /// <value>
        /// The probe cargo location.
        /// </value>
        public string ProbeCARGOLocation
        {
            get { return probeCARGOLocation; }
            set { probeCARGOLocation = value; OnPropertyChanged("ProbeCARGOLocation"); }
        }

        /// <summary>
        /// Gets or sets the probe results.
        /// </summary>
        /// <value>
        /// The probe results.
        /// </value>
        public List<ProbeResult> ProbeResults
        {
            get { return probeResults; }
            set { probeResults = value; this.OnPropertyChanged("ProbeResults"); }
        }

        /// <summary>
        /// Gets or sets the probe int v download hour.
        /// </summary>
        /// <value>
        /// The probe int v download hour.
        /// </value>
        public string ProbeINTVDownloadHour
        {
            get { return probeINTVDownloadHour; }
            set
            {
                probeINTVDownloadHour = value;
                if (probeINTVDownloadHour != "" && Convert.ToInt32(probeINTVDownloadHour) < 10 && (probeINTVDownloadHour ?? "").Length < 2)
                {
                    probeINTVDownloadHour = "0" + probeINTVDownloadHour;
                }
                OnPropertyChanged("ProbeINTVDownloadHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe int v download minute.
        /// </summary>
        /// <value>
        /// The probe int v download minute.
        /// </value>
        public string ProbeINTVDownloadMinute
        {
            get { return probeINTVDownloadMinute; }
            set
            {
                probeINTVDownloadMinute = value;
                if (probeINTVDownloadMinute != "" && Convert.ToInt32(probeINTVDownloadMinute) < 10 && (probeINTVDownloadMinute ?? "").Length < 2)
                {
                    probeINTVDownloadMinute = "0" + probeINTVDownloadMinute;
                }
                OnPropertyChanged("ProbeINTVDownloadMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe int v download month.
        /// </summary>
        /// <value>
        /// The probe int v download month.
        /// </value>
        public string ProbeINTVDownloadMonth
        {
            get { return probeINTVDownloadMonth; }
            set { probeINTVDownloadMonth = value; OnPropertyChanged("ProbeINTVDownloadMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe int v download year.
        /// </summary>
        /// <value>
        /// The probe int v download year.
        /// </value>
        public string ProbeINTVDownloadYear
        {
            get { return probeINTVDownloadYear; }
            set { probeINTVDownloadYear = value; OnPropertyChanged("ProbeINTVDownloadYear"); }
        }

        /// <summary>
        /// Gets or sets the probe int v download day.
        /// </summary>
        /// <value>
        /// The probe int v download day.
        /// </value>
        public string ProbeINTVDownloadDay
        {
            get { return probeINTVDownloadDay; }
            set { probeINTVDownloadDay = value; OnPropertyChanged("ProbeINTVDownloadDay"); }
        }

        /// <summary>
        /// Gets or sets the probe int v calibration date time.
        /// </summary>
        /// <value>
        /// The probe int v calibration date time.
        /// </value>
        public string ProbeINTVCalibrationDateTime
        {
            get { return probeINTVCalibrationDateTime; }
            set { probeINTVCalibrationDateTime = value; OnPropertyChanged("ProbeINTVCalibrationDateTime"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da1 download hour.
        /// </summary>
        /// <value>
        /// The probe int v u s da1 download hour.
        /// </value>
        public string ProbeINTVUSDA1DownloadHour
        {
            get { return probeINTVUSDA1DownloadHour; }
            set
            {
                probeINTVUSDA1DownloadHour = value;
                if (probeINTVUSDA1DownloadHour != "" && Convert.ToInt32(probeINTVUSDA1DownloadHour) < 10 && (probeINTVUSDA1DownloadHour ?? "").Length < 2)
                {
                    probeINTVUSDA1DownloadHour = "0" + probeINTVUSDA1DownloadHour;
                }
                OnPropertyChanged("ProbeINTVUSDA1DownloadHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da1 download minute.
        /// </summary>
        /// <value>
        /// The probe int v u s da1 download minute.
        /// </value>
        public string ProbeINTVUSDA1DownloadMinute
        {
            get { return probeINTVUSDA1DownloadMinute; }
            set
            {
                probeINTVUSDA1DownloadMinute = value;
                if (probeINTVUSDA1DownloadMinute != "" && Convert.ToInt32(probeINTVUSDA1DownloadMinute) < 10 && (probeINTVUSDA1DownloadMinute ?? "").Length < 2)
                {
                    probeINTVUSDA1DownloadMinute = "0" + probeINTVUSDA1DownloadMinute;
                }
                OnPropertyChanged("ProbeINTVUSDA1DownloadMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da1 download month.
        /// </summary>
        /// <value>
        /// The probe int v u s da1 download month.
        /// </value>
        public string ProbeINTVUSDA1DownloadMonth
        {
            get { return probeINTVUSDA1DownloadMonth; }
            set { probeINTVUSDA1DownloadMonth = value; OnPropertyChanged("ProbeINTVUSDA1DownloadMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da1 download year.
        /// </summary>
        /// <value>
        /// The probe int v u s da1 download year.
        /// </value>
        public string ProbeINTVUSDA1DownloadYear
        {
            get { return probeINTVUSDA1DownloadYear; }
            set { probeINTVUSDA1DownloadYear = value; OnPropertyChanged("ProbeINTVUSDA1DownloadYear"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da1 download day.
        /// </summary>
        /// <value>
        /// The probe int v u s da1 download day.
        /// </value>
        public string ProbeINTVUSDA1DownloadDay
        {
            get { return probeINTVUSDA1DownloadDay; }
            set { probeINTVUSDA1DownloadDay = value; OnPropertyChanged("ProbeINTVUSDA1DownloadDay"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da1 download status.
        /// </summary>
        /// <value>
        /// The probe int v u s da1 download status.
        /// </value>
        public string ProbeINTVUSDA1DownloadStatus
        {
            get { return probeINTVUSDA1DownloadStatus; }
            set { probeINTVUSDA1DownloadStatus = value; OnPropertyChanged("ProbeINTVUSDA1DownloadStatus"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da1 download status value.
        /// </summary>
        /// <value>
        /// The probe int v u s da1 download status value.
        /// </value>
        public string ProbeINTVUSDA1DownloadStatusValue
        {
            get { return probeINTVUSDA1DownloadStatusValue; }
            set { probeINTVUSDA1DownloadStatusValue = value; OnPropertyChanged("ProbeINTVUSDA1DownloadStatusValue"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da1 download offset.
        /// </summary>
        /// <value>
        /// The probe int v u s da1 download offset.
        /// </value>
        public string ProbeINTVUSDA1DownloadOffset
        {
            get { return probeINTVUSDA1DownloadOffset; }
            set { probeINTVUSDA1DownloadOffset = value; OnPropertyChanged("ProbeINTVUSDA1DownloadOffset"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da1 calibration date time.
        /// </summary>
        /// <value>
        /// The probe int v u s da1 calibration date time.
        /// </value>
        public string ProbeINTVUSDA1CalibrationDateTime
        {
            get { return probeINTVUSDA1CalibrationDateTime; }
            set { probeINTVUSDA1CalibrationDateTime = value; OnPropertyChanged("ProbeINTVUSDA1CalibrationDateTime"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show i n t v u s da1].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show i n t v u s da1]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowINTVUSDA1
        { get { return showINTVUSDA1; } set { showINTVUSDA1 = value; OnPropertyChanged("ShowINTVUSDA1"); } }

        /// <summary>
        /// Gets or sets the probe int v u s da2 download hour.
        /// </summary>
        /// <value>
        /// The probe int v u s da2 download hour.
        /// </value>
        public string ProbeINTVUSDA2DownloadHour
        {
            get { return probeINTVUSDA2DownloadHour; }
            set
            {
                probeINTVUSDA2DownloadHour = value;
                if (probeINTVUSDA2DownloadHour != "" && Convert.ToInt32(probeINTVUSDA2DownloadHour) < 10 && (probeINTVUSDA2DownloadHour ?? "").Length < 2)
                {
                    probeINTVUSDA2DownloadHour = "0" + probeINTVUSDA2DownloadHour;
                }
                OnPropertyChanged("ProbeINTVUSDA2DownloadHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da2 download minute.
        /// </summary>
        /// <value>
        /// The probe int v u s da2 download minute.
        /// </value>
        public string ProbeINTVUSDA2DownloadMinute
        {
            get { return probeINTVUSDA2DownloadMinute; }
            set
            {
                probeINTVUSDA2DownloadMinute = value;
                if (probeINTVUSDA2DownloadMinute != "" && Convert.ToInt32(probeINTVUSDA2DownloadMinute) < 10 && (probeINTVUSDA2DownloadMinute ?? "").Length < 2)
                {
                    probeINTVUSDA2DownloadMinute = "0" + probeINTVUSDA2DownloadMinute;
                }
                OnPropertyChanged("ProbeINTVUSDA2DownloadMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da2 download month.
        /// </summary>
        /// <value>
        /// The probe int v u s da2 download month.
        /// </value>
        public string ProbeINTVUSDA2DownloadMonth
        {
            get { return probeINTVUSDA2DownloadMonth; }
            set { probeINTVUSDA2DownloadMonth = value; OnPropertyChanged("ProbeINTVUSDA2DownloadMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da2 download year.
        /// </summary>
        /// <value>
        /// The probe int v u s da2 download year.
        /// </value>
        public string ProbeINTVUSDA2DownloadYear
        {
            get { return probeINTVUSDA2DownloadYear; }
            set { probeINTVUSDA2DownloadYear = value; OnPropertyChanged("ProbeINTVUSDA2DownloadYear"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da2 download day.
        /// </summary>
        /// <value>
        /// The probe int v u s da2 download day.
        /// </value>
        public string ProbeINTVUSDA2DownloadDay
        {
            get { return probeINTVUSDA2DownloadDay; }
            set { probeINTVUSDA2DownloadDay = value; OnPropertyChanged("ProbeINTVUSDA2DownloadDay"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da2 download status.
        /// </summary>
        /// <value>
        /// The probe int v u s da2 download status.
        /// </value>
        public string ProbeINTVUSDA2DownloadStatus
        {
            get { return probeINTVUSDA2DownloadStatus; }
            set { probeINTVUSDA2DownloadStatus = value; OnPropertyChanged("ProbeINTVUSDA2DownloadStatus"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da2 download status value.
        /// </summary>
        /// <value>
        /// The probe int v u s da2 download status value.
        /// </value>
        public string ProbeINTVUSDA2DownloadStatusValue
        {
            get { return probeINTVUSDA2DownloadStatusValue; }
            set { probeINTVUSDA2DownloadStatusValue = value; OnPropertyChanged("ProbeINTVUSDA2DownloadStatusValue"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da2 download offset.
        /// </summary>
        /// <value>
        /// The probe int v u s da2 download offset.
        /// </value>
        public string ProbeINTVUSDA2DownloadOffset
        {
            get { return probeINTVUSDA2DownloadOffset; }
            set { probeINTVUSDA2DownloadOffset = value; OnPropertyChanged("ProbeINTVUSDA2DownloadOffset"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da2 calibration date time.
        /// </summary>
        /// <value>
        /// The probe int v u s da2 calibration date time.
        /// </value>
        public string ProbeINTVUSDA2CalibrationDateTime
        {
            get { return probeINTVUSDA2CalibrationDateTime; }
            set { probeINTVUSDA2CalibrationDateTime = value; OnPropertyChanged("ProbeINTVUSDA2CalibrationDateTime"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show i n t v u s da2].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show i n t v u s da2]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowINTVUSDA2
        { get { return showINTVUSDA2; } set { showINTVUSDA2 = value; OnPropertyChanged("ShowINTVUSDA2"); } }

        /// <summary>
        /// Gets or sets the probe int v u s da3 download hour.
        /// </summary>
        /// <value>
        /// The probe int v u s da3 download hour.
        /// </value>
        public string ProbeINTVUSDA3DownloadHour
        {
            get { return probeINTVUSDA3DownloadHour; }
            set
            {
                probeINTVUSDA3DownloadHour = value;
                if (probeINTVUSDA3DownloadHour != "" && Convert.ToInt32(probeINTVUSDA3DownloadHour) < 10 && (probeINTVUSDA3DownloadHour ?? "").Length < 2)
                {
                    probeINTVUSDA3DownloadHour = "0" + probeINTVUSDA3DownloadHour;
                }
                OnPropertyChanged("ProbeINTVUSDA3DownloadHour");
            }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da3 download minute.
        /// </summary>
        /// <value>
        /// The probe int v u s da3 download minute.
        /// </value>
        public string ProbeINTVUSDA3DownloadMinute
        {
            get { return probeINTVUSDA3DownloadMinute; }
            set
            {
                probeINTVUSDA3DownloadMinute = value;
                if (probeINTVUSDA3DownloadMinute != "" && Convert.ToInt32(probeINTVUSDA3DownloadMinute) < 10 && (probeINTVUSDA3DownloadMinute ?? "").Length < 2)
                {
                    probeINTVUSDA3DownloadMinute = "0" + probeINTVUSDA3DownloadMinute;
                }
                OnPropertyChanged("ProbeINTVUSDA3DownloadMinute");
            }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da3 download month.
        /// </summary>
        /// <value>
        /// The probe int v u s da3 download month.
        /// </value>
        public string ProbeINTVUSDA3DownloadMonth
        {
            get { return probeINTVUSDA3DownloadMonth; }
            set { probeINTVUSDA3DownloadMonth = value; OnPropertyChanged("ProbeINTVUSDA3DownloadMonth"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da3 download year.
        /// </summary>
        /// <value>
        /// The probe int v u s da3 download year.
        /// </value>
        public string ProbeINTVUSDA3DownloadYear
        {
            get { return probeINTVUSDA3DownloadYear; }
            set { probeINTVUSDA3DownloadYear = value; OnPropertyChanged("ProbeINTVUSDA3DownloadYear"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da3 download day.
        /// </summary>
        /// <value>
        /// The probe int v u s da3 download day.
        /// </value>
        public string ProbeINTVUSDA3DownloadDay
        {
            get { return probeINTVUSDA3DownloadDay; }
            set { probeINTVUSDA3DownloadDay = value; OnPropertyChanged("ProbeINTVUSDA3DownloadDay"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da3 download status.
        /// </summary>
        /// <value>
        /// The probe int v u s da3 download status.
        /// </value>
        public string ProbeINTVUSDA3DownloadStatus
        {
            get { return probeINTVUSDA3DownloadStatus; }
            set { probeINTVUSDA3DownloadStatus = value; OnPropertyChanged("ProbeINTVUSDA3DownloadStatus"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da3 download status value.
        /// </summary>
        /// <value>
        /// The probe int v u s da3 download status value.
        /// </value>
        public string ProbeINTVUSDA3DownloadStatusValue
        {
            get { return probeINTVUSDA3DownloadStatusValue; }
            set { probeINTVUSDA3DownloadStatusValue = value; OnPropertyChanged("ProbeINTVUSDA3DownloadStatusValue"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da3 download offset.
        /// </summary>
        /// <value>
        /// The probe int v u s da3 download offset.
        /// </value>
        public string ProbeINTVUSDA3DownloadOffset
        {
            get { return probeINTVUSDA3DownloadOffset; }
            set { probeINTVUSDA3DownloadOffset = value; OnPropertyChanged("ProbeINTVUSDA3DownloadOffset"); }
        }

        /// <summary>
        /// Gets or sets the probe int v u s da3 calibration date time.
        /// </summary>
        /// <value>
        /// The probe int v u s da3 calibration date time.
        /// </value>
        public string ProbeINTVUSDA3CalibrationDateTime
        {
            get { return probeINTVUSDA3CalibrationDateTime; }
            set { probeINTVUSDA3CalibrationDateTime = value; OnPropertyChanged("ProbeINTVUSDA3CalibrationDateTime"); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show i n t v u s da3].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show i n t v u s da3]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowINTVUSDA3
        { get { return showINTVUSDA3; } set { showINTVUSDA3 = value; OnPropertyChanged("ShowINTVUSDA3"); } }

        /// <summary>
        /// Gets or sets the probe int v cargo download hour.
        /// </summary>
        /// <value>
        /// The probe int v cargo download hour.
        /// </value>
        public string ProbeINTVCARGODownloadHour
        {
            get { return probeINTVCARGODownloadHour; }
            set
            {
                probeINTVCARGODownloadHour = value;
                if (probeINTVCARGODownloadHour != "" && Convert.ToInt32(probeINTVCARGODownloadHour) < 10 && (probeINTVCARGODownloadHour ?? "").Length < 2)
                {
                    probeINTVCARGODownloadHour = "0" + probeINTVCARGODownloadHour;
                }
                OnPropertyChanged("ProbeINTVCARGODownloadHour");
            }
        }
    }
}
