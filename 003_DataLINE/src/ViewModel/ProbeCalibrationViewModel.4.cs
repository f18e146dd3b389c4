using System;
using System.ComponentModel;


using System.Runtime.ExceptionServices;


using Utilities;

using DataLINE.Model;

using OnlineServices;
using OnlineServices.ProbeCalibration;

using CommEngine;



using System.Windows;




namespace DataLINE.ViewModel
{
    /// <summary>
    /// View Model class for the Probe Calibration view
    /// </summary>
    public partial class ProbeCalibrationViewModel : INotifyPropertyChanged
    {

        public void DownloadCalibration(object context)
        {
            ProbeSecINTVReturnVisible = Visibility.Collapsed;
            ProbeSecINTVSupplyVisible = Visibility.Collapsed;

            OnlineServices.ProbeCalibration.ProbeCalibrationData d = new OnlineServices.ProbeCalibration.ProbeCalibrationData();

            ProbeINTVResults.Clear();

            ProbeSecINTVResults.Clear();

            d.Read(intervalIndex);

            ProbeDownloadHour = d.ProbeDownloadHour;
            ProbeDownloadMinute = d.ProbeDownloadMinute;
            ProbeDownloadMonth = d.ProbeDownloadMonth;
            ProbeDownloadYear = YearDecade + d.ProbeDownloadYear;
            ProbeDownloadDay = d.ProbeDownloadDay;

            ProbeUSDA1DownloadHour = d.ProbeUSDA1DownloadHour;
            ProbeUSDA1DownloadMinute = d.ProbeUSDA1DownloadMinute;
            ProbeUSDA1DownloadMonth = d.ProbeUSDA1DownloadMonth;
            ProbeUSDA1DownloadYear = (d.ProbeUSDA1DownloadYear == "0" ? d.ProbeUSDA1DownloadYear : YearDecade + d.ProbeUSDA1DownloadYear);
            ProbeUSDA1DownloadDay = d.ProbeUSDA1DownloadDay;
            ProbeUSDA1DownloadStatus = d.ProbeUSDA1DownloadStatus;
            ProbeUSDA1DownloadOffset = d.ProbeUSDA1DownloadOffset;

            ProbeUSDA2DownloadHour = d.ProbeUSDA2DownloadHour;
            ProbeUSDA2DownloadMinute = d.ProbeUSDA2DownloadMinute;
            ProbeUSDA2DownloadMonth = d.ProbeUSDA2DownloadMonth;
            ProbeUSDA2DownloadYear = (d.ProbeUSDA2DownloadYear == "0" ? d.ProbeUSDA2DownloadYear : YearDecade + d.ProbeUSDA2DownloadYear);
            ProbeUSDA2DownloadDay = d.ProbeUSDA2DownloadDay;
            ProbeUSDA2DownloadStatus = d.ProbeUSDA2DownloadStatus;
            ProbeUSDA2DownloadOffset = d.ProbeUSDA2DownloadOffset;

            ProbeUSDA3DownloadHour = d.ProbeUSDA3DownloadHour;
            ProbeUSDA3DownloadMinute = d.ProbeUSDA3DownloadMinute;
            ProbeUSDA3DownloadMonth = d.ProbeUSDA3DownloadMonth;
            ProbeUSDA3DownloadYear = (d.ProbeUSDA3DownloadYear == "0" ? d.ProbeUSDA3DownloadYear : YearDecade + d.ProbeUSDA3DownloadYear);
            ProbeUSDA3DownloadDay = d.ProbeUSDA3DownloadDay;
            ProbeUSDA3DownloadStatus = d.ProbeUSDA3DownloadStatus;
            ProbeUSDA3DownloadOffset = d.ProbeUSDA3DownloadOffset;

            ProbeCARGODownloadHour = d.ProbeCARGODownloadHour;
            ProbeCARGODownloadMinute = d.ProbeCARGODownloadMinute;
            ProbeCARGODownloadMonth = d.ProbeCARGODownloadMonth;
            ProbeCARGODownloadYear = (d.ProbeCARGODownloadYear == "0" ? d.ProbeCARGODownloadYear : YearDecade + d.ProbeCARGODownloadYear);
            ProbeCARGODownloadDay = d.ProbeCARGODownloadDay;
            ProbeCARGODownloadStatus = d.ProbeCARGODownloadStatus;
            ProbeCARGODownloadOffset = d.ProbeCARGODownloadOffset;



            if ((!string.IsNullOrEmpty(ProbeDownloadDay)) &&
                (!string.IsNullOrEmpty(ProbeDownloadMonth)) &&
                (!string.IsNullOrEmpty(ProbeDownloadYear)))
            {
                int day = Convert.ToInt32(ProbeDownloadDay);
                int month = Convert.ToInt32(ProbeDownloadMonth);
                int year = Convert.ToInt32(ProbeDownloadYear);

                DateTime date = new DateTime(year, month, day);

                ProbeCalibrationDateTime = date.ToString("MMM dd, yyyy");

                if ((!string.IsNullOrEmpty(ProbeDownloadHour)) &&
                    (!string.IsNullOrEmpty(ProbeDownloadMinute)))
                {
                    ProbeCalibrationDateTime = ProbeCalibrationDateTime + " " + ProbeDownloadHour + ":" + ProbeDownloadMinute;

                    currentDateTime = new DateTime(year, month, day, Convert.ToInt32(ProbeDownloadHour), Convert.ToInt32(ProbeDownloadMinute), 0);
                    
                    ProbeCalibrationTime  = new DateTime(year, month, day, Convert.ToInt32(ProbeDownloadHour), Convert.ToInt32(ProbeDownloadMinute), 0);
                    
                }
            }





            if ((!string.IsNullOrEmpty(ProbeUSDA1DownloadDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA1DownloadMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA1DownloadYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA1DownloadDay);
                int month = Convert.ToInt32(ProbeUSDA1DownloadMonth);
                int year = Convert.ToInt32(ProbeUSDA1DownloadYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA1CalibrationDateTime = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeUSDA1DownloadHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA1DownloadMinute)))
                    {
                        ProbeUSDA1CalibrationDateTime = ProbeUSDA1CalibrationDateTime + " " + ProbeUSDA1DownloadHour + ":" + ProbeUSDA1DownloadMinute;
                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeUSDA1DownloadHour), Convert.ToInt32(ProbeUSDA1DownloadMinute), 0);

                        ProbeUSDA1CalibrationTime = calTime;
                        
                    }
                }
                else
                {
                    ProbeUSDA1CalibrationDateTime = string.Empty;
                }
            }


            if (!string.IsNullOrEmpty(ProbeUSDA1DownloadStatus))
            {
                ProbeUSDA1DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeUSDA1DownloadStatus), false);
            }


            if (!string.IsNullOrEmpty(ProbeUSDA2DownloadStatus))
            {
                ProbeUSDA2DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeUSDA2DownloadStatus), false);
            }


            if ((!string.IsNullOrEmpty(ProbeUSDA2DownloadDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA2DownloadMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA2DownloadYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA2DownloadDay);
                int month = Convert.ToInt32(ProbeUSDA2DownloadMonth);
                int year = Convert.ToInt32(ProbeUSDA2DownloadYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA2CalibrationDateTime = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeUSDA2DownloadHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA2DownloadMinute)))
                    {
                        ProbeUSDA2CalibrationDateTime = ProbeUSDA2CalibrationDateTime + " " + ProbeUSDA2DownloadHour + ":" + ProbeUSDA2DownloadMinute;
                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeUSDA2DownloadHour), Convert.ToInt32(ProbeUSDA2DownloadMinute), 0);

                        ProbeUSDA2CalibrationTime = calTime;
                        
                    }
                }
                else
                {
                    ProbeUSDA2CalibrationDateTime = string.Empty;
                }
            }


            if (!string.IsNullOrEmpty(ProbeUSDA3DownloadStatus))
            {
                ProbeUSDA3DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeUSDA3DownloadStatus), false);
            }


            if ((!string.IsNullOrEmpty(ProbeUSDA3DownloadDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA3DownloadMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA3DownloadYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA3DownloadDay);
                int month = Convert.ToInt32(ProbeUSDA3DownloadMonth);
                int year = Convert.ToInt32(ProbeUSDA3DownloadYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA3CalibrationDateTime = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeUSDA3DownloadHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA3DownloadMinute)))
                    {
                        ProbeUSDA3CalibrationDateTime = ProbeUSDA3CalibrationDateTime + " " + ProbeUSDA3DownloadHour + ":" + ProbeUSDA3DownloadMinute;

                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeUSDA3DownloadHour), Convert.ToInt32(ProbeUSDA3DownloadMinute), 0);

                        ProbeUSDA3CalibrationTime = calTime;

                        DateTime c = currentDateTime;

                        double diff = (c - calTime).TotalHours;

                        if(diff <= 24 && diff >= 0)
                            ShowUSDA3 = true;
                        else
                            ShowUSDA3 = false;

                    }
                }
                else
                {
                    ProbeUSDA3CalibrationDateTime = string.Empty;
                }
            }



            if (!string.IsNullOrEmpty(ProbeCARGODownloadStatus))
            {
                ProbeCARGODownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeCARGODownloadStatus), false);
            }


            if ((!string.IsNullOrEmpty(ProbeCARGODownloadDay)) &&
                (!string.IsNullOrEmpty(ProbeCARGODownloadMonth)) &&
                (!string.IsNullOrEmpty(ProbeCARGODownloadYear)))
            {
                int day = Convert.ToInt32(ProbeCARGODownloadDay);
                int month = Convert.ToInt32(ProbeCARGODownloadMonth);
                int year = Convert.ToInt32(ProbeCARGODownloadYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeCARGOCalibrationDateTime = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeCARGODownloadHour)) &&
                        (!string.IsNullOrEmpty(ProbeCARGODownloadMinute)))
                    {
                        ProbeCARGOCalibrationDateTime = ProbeCARGOCalibrationDateTime + " " + ProbeCARGODownloadHour + ":" + ProbeCARGODownloadMinute;

                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeCARGODownloadHour), Convert.ToInt32(ProbeCARGODownloadMinute), 0);

                        ProbeCARGOCalibrationTime = calTime;

                        DateTime c = currentDateTime;

                        double diff = (c - calTime).TotalHours;

                        if(diff <= 24 && diff >= 0)
                            ShowCARGO = true;
                        else
                            ShowCARGO = false;
                    }
                }
                else
                {
                    ProbeCARGOCalibrationDateTime = string.Empty;
                }
            }



            if (!string.IsNullOrEmpty(ProbeUSDA1DownloadOffset))
            {
                ProbeUSDA1DownloadOffset = Math.Round(Convert.ToDecimal(ProbeUSDA1DownloadOffset), 1).ToString();
            }

            if (!string.IsNullOrEmpty(ProbeUSDA2DownloadOffset))
            {
                ProbeUSDA2DownloadOffset = Math.Round(Convert.ToDecimal(ProbeUSDA2DownloadOffset), 1).ToString();
            }

            if (!string.IsNullOrEmpty(ProbeUSDA3DownloadOffset))
            {
                ProbeUSDA3DownloadOffset = Math.Round(Convert.ToDecimal(ProbeUSDA3DownloadOffset), 1).ToString();
            }

            if (!string.IsNullOrEmpty(ProbeCARGODownloadOffset))
            {
                ProbeCARGODownloadOffset = Math.Round(Convert.ToDecimal(ProbeCARGODownloadOffset), 1).ToString();
            }




            ProbeSupplyCommentHour = d.ProbeSupplyCommentHour;
            ProbeSupplyCommentMinute = d.ProbeSupplyCommentMinute;
            ProbeSupplyCommentMonth = d.ProbeSupplyCommentMonth;
            ProbeSupplyCommentDay = d.ProbeSupplyCommentDay;
            ProbeSupplyCommentYear = (d.ProbeSupplyCommentYear == "0" ? d.ProbeSupplyCommentYear : YearDecade + d.ProbeSupplyCommentYear);
            ProbeSupplyServiceCenter = d.ProbeSupplyServiceCenter;
            ProbeSupplyLocation = d.ProbeSupplyLocation;

            ProbeSupplyHour = d.ProbeSupplyHour;
            ProbeSupplyMinute = d.ProbeSupplyMinute;
            ProbeSupplyDay = d.ProbeSupplyDay;
            ProbeSupplyMonth = d.ProbeSupplyMonth;
            ProbeSupplyYear = (d.ProbeSupplyYear == "0" ? d.ProbeSupplyYear : YearDecade + d.ProbeSupplyYear);

            ProbePrimarySupplyStatus = d.ProbePrimarySupplyStatus;
            ProbeSTSOffset = d.ProbeSTSOffset;
            ProbeSecondarySupplyStatus = d.ProbeSecondarySupplyStatus;
            ProbeSRSOffset = d.ProbeSRSOffset;


            if (!string.IsNullOrEmpty(ProbeSTSOffset))
            {
                ProbeSTSOffset = Math.Round(Convert.ToDecimal(ProbeSTSOffset), 1).ToString();
            }

            if (!string.IsNullOrEmpty(ProbeSRSOffset))
            {
                ProbeSRSOffset = Math.Round(Convert.ToDecimal(ProbeSRSOffset), 1).ToString();
            }


            ProbeReturnCommentHour = d.ProbeReturnCommentHour;
            ProbeReturnCommentMinute = d.ProbeReturnCommentMinute;
            ProbeReturnCommentMonth = d.ProbeReturnCommentMonth;
            ProbeReturnCommentDay = d.ProbeReturnCommentDay;
            ProbeReturnCommentYear = (d.ProbeReturnCommentYear == "0" ? d.ProbeReturnCommentYear : YearDecade + d.ProbeReturnCommentYear);
            ProbeReturnServiceCenter = d.ProbeReturnServiceCenter;
            ProbeReturnLocation = d.ProbeReturnLocation;

            ProbeReturnHour = d.ProbeReturnHour;
            ProbeReturnMinute = d.ProbeReturnMinute;
            ProbeReturnMonth = d.ProbeReturnMonth;
            ProbeReturnDay = d.ProbeReturnDay;
            ProbeReturnYear = (d.ProbeReturnYear == "0" ? d.ProbeReturnYear : YearDecade + d.ProbeReturnYear);

            ProbePrimaryReturnStatus = d.ProbePrimaryReturnStatus;
            ProbeRTSOffset = d.ProbeRTSOffset;
            ProbeSecondaryReturnStatus = d.ProbeSecondaryReturnStatus;
            ProbeRRSOffset = d.ProbeRRSOffset;


            if (!string.IsNullOrEmpty(ProbeRTSOffset))
            {
                ProbeRTSOffset = Math.Round(Convert.ToDecimal(ProbeRTSOffset), 1).ToString();
            }

            if (!string.IsNullOrEmpty(ProbeRRSOffset))
            {
                ProbeRRSOffset = Math.Round(Convert.ToDecimal(ProbeRRSOffset), 1).ToString();
            }



            if ((!string.IsNullOrEmpty(ProbeSupplyCommentDay)) &&
                (!string.IsNullOrEmpty(ProbeSupplyCommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeSupplyCommentYear)))
            {
                int day = Convert.ToInt32(ProbeSupplyCommentDay);
                int month = Convert.ToInt32(ProbeSupplyCommentMonth);
                int year = Convert.ToInt32(ProbeSupplyCommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeSupplyCommentDate = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeSupplyCommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeSupplyCommentMinute)))
                    {
                        ProbeSupplyCommentDate = ProbeSupplyCommentDate + " " + ProbeSupplyCommentHour + ":"  + ProbeSupplyCommentMinute;
                    }
                }
                else
                {
                    ProbeSupplyCommentDate = string.Empty;
                }
            }


            if ((!string.IsNullOrEmpty(ProbeSupplyDay)) &&
                (!string.IsNullOrEmpty(ProbeSupplyYear)))
            {
                int day = Convert.ToInt32(ProbeSupplyDay);
                int month = Convert.ToInt32(ProbeSupplyMonth);
                int year = Convert.ToInt32(ProbeSupplyYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeSupplyDate = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeSupplyHour)) &&
                        (!string.IsNullOrEmpty(ProbeSupplyMinute)))
                    {
                        ProbeSupplyDate = ProbeSupplyDate + " " + ProbeSupplyHour + ":" + ProbeSupplyMinute;

                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSupplyHour), Convert.ToInt32(ProbeSupplyMinute), 0);

                        ProbeSupplyCalibrationTime = calTime;

                        DateTime c = currentDateTime;

                        double diff = (c - calTime).TotalHours;

                        if(diff <= 24 && diff >= 0)
                        {
                            ProbeSupplyVisible = Visibility.Visible;
                            IsProbeSupplyVisible = true;

                        }
                        else
                        {
                            IsProbeSupplyVisible = false;
                            ProbeSupplyVisible = Visibility.Collapsed;
                        }
                    }
                }
                else
                {
                    ProbeSupplyDate = string.Empty;
                    IsProbeSupplyVisible = false;
                    ProbeSupplyVisible = Visibility.Collapsed;
                }
            }


            if (!string.IsNullOrEmpty(ProbePrimarySupplyStatus))
            {
                ProbePrimarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbePrimarySupplyStatus), true);
            }


            if (!string.IsNullOrEmpty(ProbeSecondarySupplyStatus))
            {
                ProbeSecondarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecondarySupplyStatus), true);
            }


            if ((!string.IsNullOrEmpty(ProbeReturnCommentDay)) &&
                (!string.IsNullOrEmpty(ProbeReturnCommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeReturnCommentYear)))
            {
                int day = Convert.ToInt32(ProbeReturnCommentDay);
                int month = Convert.ToInt32(ProbeReturnCommentMonth);
                int year = Convert.ToInt32(ProbeReturnCommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeReturnCommentDate = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeReturnCommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeReturnCommentMinute)))
                    {
                        ProbeReturnCommentDate = ProbeReturnCommentDate + " " + ProbeReturnCommentHour + ":" + ProbeReturnCommentMinute;
                    }
                }
                else
                {
                    ProbeReturnCommentDate = string.Empty;
                }
            }


            if ((!string.IsNullOrEmpty(ProbeReturnDay)) &&
                (!string.IsNullOrEmpty(ProbeReturnMonth)) &&
                (!string.IsNullOrEmpty(ProbeReturnYear)))
            {
                int day = Convert.ToInt32(ProbeReturnDay);
                int month = Convert.ToInt32(ProbeReturnMonth);
                int year = Convert.ToInt32(ProbeReturnYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeReturnDate = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeReturnHour)) &&
                        (!string.IsNullOrEmpty(ProbeReturnMinute)))
                    {
                        ProbeReturnDate = ProbeReturnDate + " " + ProbeReturnHour + ":" + ProbeReturnMinute;

                        DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeReturnHour), Convert.ToInt32(ProbeReturnMinute), 0);

                        ProbeReturnCalibrationTime = calTime;

                        DateTime c = currentDateTime;

                        double diff = (c - calTime).TotalHours;

                        if(diff <= 24 && diff >= 0)
                        {
                            IsProbeReturnVisible = true;
                            ProbeReturnVisible = Visibility.Visible;

                        }
                        else
                        {
                            IsProbeReturnVisible = false;
                            ProbeReturnVisible = Visibility.Collapsed;
                        }
                    }
                }
                else
                {
                    ProbeReturnDate = string.Empty;
                    IsProbeReturnVisible = false;
                    ProbeReturnVisible = Visibility.Collapsed;
                }
            }


            if (!string.IsNullOrEmpty(ProbePrimaryReturnStatus))
            {
                ProbePrimaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbePrimaryReturnStatus), true);
            }

            if (!string.IsNullOrEmpty(ProbeSecondaryReturnStatus))
            {
                ProbeSecondaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecondaryReturnStatus), true);
            }


            ProbeUSDA1CommentHour = d.ProbeUSDA1CommentHour;
            ProbeUSDA1CommentMinute = d.ProbeUSDA1CommentMinute;
            ProbeUSDA1CommentMonth = d.ProbeUSDA1CommentMonth;
            ProbeUSDA1CommentDay = d.ProbeUSDA1CommentDay;
            ProbeUSDA1CommentYear = (d.ProbeUSDA1CommentYear == "0" ? d.ProbeUSDA1CommentYear : YearDecade + d.ProbeUSDA1CommentYear);
            ProbeUSDA1ServiceCenter = d.ProbeUSDA1ServiceCenter;
            ProbeUSDA1Location = d.ProbeUSDA1Location;

            ProbeUSDA2CommentHour = d.ProbeUSDA2CommentHour;
            ProbeUSDA2CommentMinute = d.ProbeUSDA2CommentMinute;
            ProbeUSDA2CommentMonth = d.ProbeUSDA2CommentMonth;
            ProbeUSDA2CommentDay = d.ProbeUSDA2CommentDay;
            ProbeUSDA2CommentYear = (d.ProbeUSDA2CommentYear == "0" ? d.ProbeUSDA2CommentYear : YearDecade + d.ProbeUSDA2CommentYear);
            ProbeUSDA2ServiceCenter = d.ProbeUSDA2ServiceCenter;
            ProbeUSDA2Location = d.ProbeUSDA2Location;

            ProbeUSDA3CommentHour = d.ProbeUSDA3CommentHour;
            ProbeUSDA3CommentMinute = d.ProbeUSDA3CommentMinute;
            ProbeUSDA3CommentMonth = d.ProbeUSDA3CommentMonth;
            ProbeUSDA3CommentDay = d.ProbeUSDA3CommentDay;
            ProbeUSDA3CommentYear = (d.ProbeUSDA3CommentYear == "0" ? d.ProbeUSDA3CommentYear : YearDecade + d.ProbeUSDA3CommentYear);
            ProbeUSDA3ServiceCenter = d.ProbeUSDA3ServiceCenter;
            ProbeUSDA3Location = d.ProbeUSDA3Location;

            ProbeCARGOCommentHour = d.ProbeCARGOCommentHour;
            ProbeCARGOCommentMinute = d.ProbeCARGOCommentMinute;
            ProbeCARGOCommentMonth = d.ProbeCARGOCommentMonth;
            ProbeCARGOCommentDay = d.ProbeCARGOCommentDay;
            ProbeCARGOCommentYear = (d.ProbeCARGOCommentYear == "0" ? d.ProbeCARGOCommentYear : YearDecade + d.ProbeCARGOCommentYear);
            ProbeCARGOServiceCenter = d.ProbeCARGOServiceCenter;
            ProbeCARGOLocation = d.ProbeCARGOLocation;


            if ((!string.IsNullOrEmpty(ProbeUSDA1CommentDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA1CommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA1CommentYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA1CommentDay);
                int month = Convert.ToInt32(ProbeUSDA1CommentMonth);
                int year = Convert.ToInt32(ProbeUSDA1CommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA1CommentDate = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeUSDA1CommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA1CommentMinute)))
                    {
                        ProbeUSDA1CommentDate = ProbeUSDA1CommentDate + " " + ProbeUSDA1CommentHour + ":" + ProbeUSDA1CommentMinute;
                    }
                }
                else
                {
                    ProbeUSDA1CommentDate = string.Empty;
                }
            }

            if ((!string.IsNullOrEmpty(ProbeUSDA2CommentDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA2CommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA2CommentYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA2CommentDay);
                int month = Convert.ToInt32(ProbeUSDA2CommentMonth);
                int year = Convert.ToInt32(ProbeUSDA2CommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA2CommentDate = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeUSDA2CommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA2CommentMinute)))
                    {
                        ProbeUSDA2CommentDate = ProbeUSDA2CommentDate + " " + ProbeUSDA2CommentHour + ":" + ProbeUSDA2CommentMinute;
                    }
                }
                else
                {
                    ProbeUSDA2CommentDate = string.Empty;
                }
            }

            if ((!string.IsNullOrEmpty(ProbeUSDA3CommentDay)) &&
                (!string.IsNullOrEmpty(ProbeUSDA3CommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeUSDA3CommentYear)))
            {
                int day = Convert.ToInt32(ProbeUSDA3CommentDay);
                int month = Convert.ToInt32(ProbeUSDA3CommentMonth);
                int year = Convert.ToInt32(ProbeUSDA3CommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeUSDA3CommentDate = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeUSDA3CommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeUSDA3CommentMinute)))
                    {
                        ProbeUSDA3CommentDate = ProbeUSDA3CommentDate + " " + ProbeUSDA3CommentHour + ":" + ProbeUSDA3CommentMinute;
                    }
                }
                else
                {
                    ProbeUSDA3CommentDate = string.Empty;
                }
            }


            if ((!string.IsNullOrEmpty(ProbeCARGOCommentDay)) &&
                (!string.IsNullOrEmpty(ProbeCARGOCommentMonth)) &&
                (!string.IsNullOrEmpty(ProbeCARGOCommentYear)))
            {
                int day = Convert.ToInt32(ProbeCARGOCommentDay);
                int month = Convert.ToInt32(ProbeCARGOCommentMonth);
                int year = Convert.ToInt32(ProbeCARGOCommentYear);

                if ((day != 0) && (month != 0) && (year != 0))
                {
                    DateTime date = new DateTime(year, month, day);

                    ProbeCARGOCommentDate = date.ToString("MMM dd, yyyy");


                    if ((!string.IsNullOrEmpty(ProbeCARGOCommentHour)) &&
                        (!string.IsNullOrEmpty(ProbeCARGOCommentMinute)))
                    {
                        ProbeCARGOCommentDate = ProbeCARGOCommentDate + " " + ProbeCARGOCommentHour + ":" + ProbeCARGOCommentMinute;
                    }
                }
                else
                {
                    ProbeCARGOCommentDate = string.Empty;
                }
            }




            ProbeResults.Clear();
            ProbeResults.Add(new ProbeResult()
                             {
                             	ProbeName="USDA1 Temp: ",
                             	Time=ProbeUSDA1CalibrationTime,
                             	Offset = ProbeUSDA1DownloadOffset,
                             	Status = ProbeUSDA1DownloadStatusValue,
                             	CommentDate = ProbeUSDA1CommentDate,
                             	ServiceCenterName = ProbeUSDA1ServiceCenter,
                             	Location = ProbeUSDA1Location

                             });




            ProbeResults.Add(new ProbeResult()
                             {
                             	ProbeName="USDA2 Temp: ",
                             	Time=ProbeUSDA2CalibrationTime,
                             	Offset = ProbeUSDA2DownloadOffset,
                             	Status = ProbeUSDA2DownloadStatusValue,
                             	CommentDate = ProbeUSDA2CommentDate,
                             	ServiceCenterName = ProbeUSDA2ServiceCenter,
                             	Location = ProbeUSDA2Location

                             });


            ProbeResults.Add(new ProbeResult()
                             {
                             	ProbeName="USDA3 Temp: ",
                             	Time=ProbeUSDA3CalibrationTime,
                             	Offset = ProbeUSDA3DownloadOffset,
                             	Status = ProbeUSDA3DownloadStatusValue,
                             	CommentDate = ProbeUSDA3CommentDate,
                             	ServiceCenterName = ProbeUSDA3ServiceCenter,
                             	Location = ProbeUSDA3Location

                             });

            ProbeResults.Add(new ProbeResult()
                             {
                             	ProbeName="CARGO Temp: ",
                             	Time=ProbeCARGOCalibrationTime,
                             	Offset = ProbeCARGODownloadOffset,
                             	Status = ProbeCARGODownloadStatusValue,
                             	CommentDate = ProbeCARGOCommentDate,
                             	ServiceCenterName = ProbeCARGOServiceCenter,
                             	Location = ProbeCARGOLocation

                             });                                              

            if (IntervalIndex == 1 || IntervalIndex == 2)
            {

                ProbeSecINTVReturnVisible = Visibility.Collapsed;
                ProbeSecINTVSupplyVisible = Visibility.Collapsed;


                ProbeINTVDownloadHour = d.ProbeINTVDownloadHour;
                ProbeINTVDownloadMinute = d.ProbeINTVDownloadMinute;
                ProbeINTVDownloadMonth = d.ProbeINTVDownloadMonth;
                ProbeINTVDownloadYear = YearDecade + d.ProbeINTVDownloadYear;
                ProbeINTVDownloadDay = d.ProbeINTVDownloadDay;

                ProbeINTVUSDA1DownloadHour = d.ProbeINTVUSDA1DownloadHour;
                ProbeINTVUSDA1DownloadMinute = d.ProbeINTVUSDA1DownloadMinute;
                ProbeINTVUSDA1DownloadMonth = d.ProbeINTVUSDA1DownloadMonth;
                ProbeINTVUSDA1DownloadYear = (d.ProbeINTVUSDA1DownloadYear == "0" ? d.ProbeINTVUSDA1DownloadYear : YearDecade + d.ProbeINTVUSDA1DownloadYear);
                ProbeINTVUSDA1DownloadDay = d.ProbeINTVUSDA1DownloadDay;
                ProbeINTVUSDA1DownloadStatus = d.ProbeINTVUSDA1DownloadStatus;
                ProbeINTVUSDA1DownloadOffset = d.ProbeINTVUSDA1DownloadOffset;

                ProbeINTVUSDA2DownloadHour = d.ProbeINTVUSDA2DownloadHour;
                ProbeINTVUSDA2DownloadMinute = d.ProbeINTVUSDA2DownloadMinute;
                ProbeINTVUSDA2DownloadMonth = d.ProbeINTVUSDA2DownloadMonth;
                ProbeINTVUSDA2DownloadYear = (d.ProbeINTVUSDA2DownloadYear == "0" ? d.ProbeINTVUSDA2DownloadYear : YearDecade + d.ProbeINTVUSDA2DownloadYear);
                ProbeINTVUSDA2DownloadDay = d.ProbeINTVUSDA2DownloadDay;
                ProbeINTVUSDA2DownloadStatus = d.ProbeINTVUSDA2DownloadStatus;
                ProbeINTVUSDA2DownloadOffset = d.ProbeINTVUSDA2DownloadOffset;

                ProbeINTVUSDA3DownloadHour = d.ProbeINTVUSDA3DownloadHour;
                ProbeINTVUSDA3DownloadMinute = d.ProbeINTVUSDA3DownloadMinute;
                ProbeINTVUSDA3DownloadMonth = d.ProbeINTVUSDA3DownloadMonth;
                ProbeINTVUSDA3DownloadYear = (d.ProbeINTVUSDA3DownloadYear == "0" ? d.ProbeINTVUSDA3DownloadYear : YearDecade + d.ProbeINTVUSDA3DownloadYear);
                ProbeINTVUSDA3DownloadDay = d.ProbeINTVUSDA3DownloadDay;
                ProbeINTVUSDA3DownloadStatus = d.ProbeINTVUSDA3DownloadStatus;
                ProbeINTVUSDA3DownloadOffset = d.ProbeINTVUSDA3DownloadOffset;

                ProbeINTVCARGODownloadHour = d.ProbeINTVCARGODownloadHour;
                ProbeINTVCARGODownloadMinute = d.ProbeINTVCARGODownloadMinute;
                ProbeINTVCARGODownloadMonth = d.ProbeINTVCARGODownloadMonth;
                ProbeINTVCARGODownloadYear = (d.ProbeINTVCARGODownloadYear == "0" ? d.ProbeINTVCARGODownloadYear : YearDecade + d.ProbeINTVCARGODownloadYear);
                ProbeINTVCARGODownloadDay = d.ProbeINTVCARGODownloadDay;
                ProbeINTVCARGODownloadStatus = d.ProbeINTVCARGODownloadStatus;
                ProbeINTVCARGODownloadOffset = d.ProbeINTVCARGODownloadOffset;



                if ((!string.IsNullOrEmpty(ProbeINTVDownloadDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVDownloadMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVDownloadYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVDownloadDay);
                    int month = Convert.ToInt32(ProbeINTVDownloadMonth);
                    int year = Convert.ToInt32(ProbeINTVDownloadYear);

                    DateTime date = new DateTime(year, month, day);

                    ProbeINTVCalibrationDateTime = date.ToString("MMM dd, yyyy");

                    if ((!string.IsNullOrEmpty(ProbeINTVDownloadHour)) &&
                        (!string.IsNullOrEmpty(ProbeINTVDownloadMinute)))
                    {
                        ProbeINTVCalibrationDateTime = ProbeINTVCalibrationDateTime + " " + ProbeINTVDownloadHour + ":" + ProbeINTVDownloadMinute;

                        currentDateTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVDownloadHour), Convert.ToInt32(ProbeINTVDownloadMinute), 0);
                        
                        ProbeINTVCalibrationTime  = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVDownloadHour), Convert.ToInt32(ProbeINTVDownloadMinute), 0);
                        
                    }
                }


                if ((!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA1DownloadDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA1DownloadMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA1DownloadYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA1CalibrationDateTime = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadMinute)))
                        {
                            ProbeINTVUSDA1CalibrationDateTime = ProbeINTVUSDA1CalibrationDateTime + " " + ProbeINTVUSDA1DownloadHour + ":" + ProbeINTVUSDA1DownloadMinute;
                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVUSDA1DownloadHour), Convert.ToInt32(ProbeINTVUSDA1DownloadMinute), 0);

                            ProbeINTVUSDA1CalibrationTime = calTime;
                            
                        }
                    }
                    else
                    {
                        ProbeINTVUSDA1CalibrationDateTime = string.Empty;
                    }
                }


                if (!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadStatus))
                {
                    ProbeINTVUSDA1DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVUSDA1DownloadStatus), false);
                }


                if (!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadStatus))
                {
                    ProbeINTVUSDA2DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVUSDA2DownloadStatus), false);
                }


                if ((!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA2DownloadDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA2DownloadMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA2DownloadYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA2CalibrationDateTime = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadMinute)))
                        {
                            ProbeINTVUSDA2CalibrationDateTime = ProbeINTVUSDA2CalibrationDateTime + " " + ProbeINTVUSDA2DownloadHour + ":" + ProbeINTVUSDA2DownloadMinute;
                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVUSDA2DownloadHour), Convert.ToInt32(ProbeINTVUSDA2DownloadMinute), 0);

                            ProbeINTVUSDA2CalibrationTime = calTime;
                            
                        }
                    }
                    else
                    {
                        ProbeINTVUSDA2CalibrationDateTime = string.Empty;
                    }
                }


                if (!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadStatus))
                {
                    ProbeINTVUSDA3DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVUSDA3DownloadStatus), false);
                }


                if ((!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA3DownloadDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA3DownloadMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA3DownloadYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA3CalibrationDateTime = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadMinute)))
                        {
                            ProbeINTVUSDA3CalibrationDateTime = ProbeINTVUSDA3CalibrationDateTime + " " + ProbeINTVUSDA3DownloadHour + ":" + ProbeINTVUSDA3DownloadMinute;

                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVUSDA3DownloadHour), Convert.ToInt32(ProbeINTVUSDA3DownloadMinute), 0);

                            ProbeINTVUSDA3CalibrationTime = calTime;

                            DateTime c = currentDateTime;

                            double diff = (c - calTime).TotalHours;

                            if(diff <= 24 && diff >= 0)
                                ShowUSDA3 = true;
                            else
                                ShowUSDA3 = false;

                        }
                    }
                    else
                    {
                        ProbeINTVUSDA3CalibrationDateTime = string.Empty;
                    }
                }


                if (!string.IsNullOrEmpty(ProbeINTVCARGODownloadStatus))
                {
                    ProbeINTVCARGODownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVCARGODownloadStatus), false);
                }


                if ((!string.IsNullOrEmpty(ProbeINTVCARGODownloadDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVCARGODownloadMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVCARGODownloadYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVCARGODownloadDay);
                    int month = Convert.ToInt32(ProbeINTVCARGODownloadMonth);
                    int year = Convert.ToInt32(ProbeINTVCARGODownloadYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVCARGOCalibrationDateTime = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVCARGODownloadHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVCARGODownloadMinute)))
                        {
                            ProbeINTVCARGOCalibrationDateTime = ProbeINTVCARGOCalibrationDateTime + " " + ProbeINTVCARGODownloadHour + ":" + ProbeINTVCARGODownloadMinute;

                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVCARGODownloadHour), Convert.ToInt32(ProbeINTVCARGODownloadMinute), 0);

                            ProbeINTVCARGOCalibrationTime = calTime;

                            DateTime c = currentDateTime;

                            double diff = (c - calTime).TotalHours;

                            if(diff <= 24 && diff >= 0)
                                ShowCARGO = true;
                            else
                                ShowCARGO = false;
                        }
                    }
                    else
                    {
                        ProbeINTVCARGOCalibrationDateTime = string.Empty;
                    }
                }



                if (!string.IsNullOrEmpty(ProbeINTVUSDA1DownloadOffset))
                {
                    ProbeINTVUSDA1DownloadOffset = Math.Round(Convert.ToDecimal(ProbeINTVUSDA1DownloadOffset), 1).ToString();
                }

                if (!string.IsNullOrEmpty(ProbeINTVUSDA2DownloadOffset))
                {
                    ProbeINTVUSDA2DownloadOffset = Math.Round(Convert.ToDecimal(ProbeINTVUSDA2DownloadOffset), 1).ToString();
                }

                if (!string.IsNullOrEmpty(ProbeINTVUSDA3DownloadOffset))
                {
                    ProbeINTVUSDA3DownloadOffset = Math.Round(Convert.ToDecimal(ProbeINTVUSDA3DownloadOffset), 1).ToString();
                }

                if (!string.IsNullOrEmpty(ProbeINTVCARGODownloadOffset))
                {
                    ProbeINTVCARGODownloadOffset = Math.Round(Convert.ToDecimal(ProbeINTVCARGODownloadOffset), 1).ToString();
                }




                ProbeINTVSupplyCommentHour = d.ProbeINTVSupplyCommentHour;
                ProbeINTVSupplyCommentMinute = d.ProbeINTVSupplyCommentMinute;
                ProbeINTVSupplyCommentMonth = d.ProbeINTVSupplyCommentMonth;
                ProbeINTVSupplyCommentDay = d.ProbeINTVSupplyCommentDay;
                ProbeINTVSupplyCommentYear = (d.ProbeINTVSupplyCommentYear == "0" ? d.ProbeINTVSupplyCommentYear : YearDecade + d.ProbeINTVSupplyCommentYear);
                ProbeINTVSupplyServiceCenter = d.ProbeINTVSupplyServiceCenter;
                ProbeINTVSupplyLocation = d.ProbeINTVSupplyLocation;

                ProbeINTVSupplyHour = d.ProbeINTVSupplyHour;
                ProbeINTVSupplyMinute = d.ProbeINTVSupplyMinute;
                ProbeINTVSupplyDay = d.ProbeINTVSupplyDay;
                ProbeINTVSupplyMonth = d.ProbeINTVSupplyMonth;
                ProbeINTVSupplyYear = (d.ProbeINTVSupplyYear == "0" ? d.ProbeINTVSupplyYear : YearDecade + d.ProbeINTVSupplyYear);

                ProbeINTVPrimarySupplyStatus = d.ProbeINTVPrimarySupplyStatus;
                ProbeINTVSTSOffset = d.ProbeINTVSTSOffset;
                ProbeINTVSecondarySupplyStatus = d.ProbeINTVSecondarySupplyStatus;
                ProbeINTVSRSOffset = d.ProbeINTVSRSOffset;


                if (!string.IsNullOrEmpty(ProbeINTVSTSOffset))
                {
                    ProbeINTVSTSOffset = Math.Round(Convert.ToDecimal(ProbeINTVSTSOffset), 1).ToString();
                }

                if (!string.IsNullOrEmpty(ProbeINTVSRSOffset))
                {
                    ProbeINTVSRSOffset = Math.Round(Convert.ToDecimal(ProbeINTVSRSOffset), 1).ToString();
                }


                ProbeINTVReturnCommentHour = d.ProbeINTVReturnCommentHour;
                ProbeINTVReturnCommentMinute = d.ProbeINTVReturnCommentMinute;
                ProbeINTVReturnCommentMonth = d.ProbeINTVReturnCommentMonth;
                ProbeINTVReturnCommentDay = d.ProbeINTVReturnCommentDay;
                ProbeINTVReturnCommentYear = (d.ProbeINTVReturnCommentYear == "0" ? d.ProbeINTVReturnCommentYear : YearDecade + d.ProbeINTVReturnCommentYear);
                ProbeINTVReturnServiceCenter = d.ProbeINTVReturnServiceCenter;
                ProbeINTVReturnLocation = d.ProbeINTVReturnLocation;

                ProbeINTVReturnHour = d.ProbeINTVReturnHour;
                ProbeINTVReturnMinute = d.ProbeINTVReturnMinute;
                ProbeINTVReturnMonth = d.ProbeINTVReturnMonth;
                ProbeINTVReturnDay = d.ProbeINTVReturnDay;
                ProbeINTVReturnYear = (d.ProbeINTVReturnYear == "0" ? d.ProbeINTVReturnYear : YearDecade + d.ProbeINTVReturnYear);

                ProbeINTVPrimaryReturnStatus = d.ProbeINTVPrimaryReturnStatus;
                ProbeINTVRTSOffset = d.ProbeINTVRTSOffset;
                ProbeINTVSecondaryReturnStatus = d.ProbeINTVSecondaryReturnStatus;
                ProbeINTVRRSOffset = d.ProbeINTVRRSOffset;


                if (!string.IsNullOrEmpty(ProbeINTVRTSOffset))
                {
                    ProbeINTVRTSOffset = Math.Round(Convert.ToDecimal(ProbeINTVRTSOffset), 1).ToString();
                }

                if (!string.IsNullOrEmpty(ProbeINTVRRSOffset))
                {
                    ProbeINTVRRSOffset = Math.Round(Convert.ToDecimal(ProbeINTVRRSOffset), 1).ToString();
                }



                if ((!string.IsNullOrEmpty(ProbeINTVSupplyCommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVSupplyCommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVSupplyCommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVSupplyCommentDay);
                    int month = Convert.ToInt32(ProbeINTVSupplyCommentMonth);
                    int year = Convert.ToInt32(ProbeINTVSupplyCommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVSupplyCommentDate = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVSupplyCommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVSupplyCommentMinute)))
                        {
                            ProbeINTVSupplyCommentDate = ProbeINTVSupplyCommentDate + " " + ProbeINTVSupplyCommentHour + ":"  + ProbeINTVSupplyCommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVSupplyCommentDate = string.Empty;
                    }
                }


                if ((!string.IsNullOrEmpty(ProbeINTVSupplyDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVSupplyYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVSupplyDay);
                    int month = Convert.ToInt32(ProbeINTVSupplyMonth);
                    int year = Convert.ToInt32(ProbeINTVSupplyYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVSupplyDate = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVSupplyHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVSupplyMinute)))
                        {
                            ProbeINTVSupplyDate = ProbeINTVSupplyDate + " " + ProbeINTVSupplyHour + ":" + ProbeINTVSupplyMinute;

                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVSupplyHour), Convert.ToInt32(ProbeINTVSupplyMinute), 0);

                            ProbeINTVSupplyCalibrationTime = calTime;

                            DateTime c = currentDateTime;

                            double diff = (c - calTime).TotalHours;

                            if(diff <= 24 && diff >= 0)
                            {
                                ProbeINTVSupplyVisible = Visibility.Visible;
                                IsProbeINTVSupplyVisible = true;

                            }
                            else
                            {
                                IsProbeINTVSupplyVisible = false;
                                ProbeINTVSupplyVisible = Visibility.Collapsed;
                            }
                        }
                    }
                    else
                    {
                        ProbeINTVSupplyDate = string.Empty;
                        IsProbeINTVSupplyVisible = false;
                        ProbeINTVSupplyVisible = Visibility.Collapsed;
                    }
                }

                if (!string.IsNullOrEmpty(ProbeINTVPrimarySupplyStatus))
                {
                    ProbeINTVPrimarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVPrimarySupplyStatus), true);
                }


                if (!string.IsNullOrEmpty(ProbeINTVSecondarySupplyStatus))
                {
                    ProbeINTVSecondarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVSecondarySupplyStatus), true);
                }


                if ((!string.IsNullOrEmpty(ProbeINTVReturnCommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVReturnCommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVReturnCommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVReturnCommentDay);
                    int month = Convert.ToInt32(ProbeINTVReturnCommentMonth);
                    int year = Convert.ToInt32(ProbeINTVReturnCommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVReturnCommentDate = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVReturnCommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVReturnCommentMinute)))
                        {
                            ProbeINTVReturnCommentDate = ProbeINTVReturnCommentDate + " " + ProbeINTVReturnCommentHour + ":" + ProbeINTVReturnCommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVReturnCommentDate = string.Empty;
                    }
                }


                if ((!string.IsNullOrEmpty(ProbeINTVReturnDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVReturnMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVReturnYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVReturnDay);
                    int month = Convert.ToInt32(ProbeINTVReturnMonth);
                    int year = Convert.ToInt32(ProbeINTVReturnYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVReturnDate = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeINTVReturnHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVReturnMinute)))
                        {
                            ProbeINTVReturnDate = ProbeINTVReturnDate + " " + ProbeINTVReturnHour + ":" + ProbeINTVReturnMinute;

                            DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeINTVReturnHour), Convert.ToInt32(ProbeINTVReturnMinute), 0);

                            ProbeINTVReturnCalibrationTime = calTime;

                            DateTime c = currentDateTime;

                            double diff = (c - calTime).TotalHours;

                            if(diff <= 24 && diff >= 0)
                            {
                                IsProbeINTVReturnVisible = true;
                                ProbeINTVReturnVisible = Visibility.Visible;

                            }
                            else
                            {
                                IsProbeINTVReturnVisible = false;
                                ProbeINTVReturnVisible = Visibility.Collapsed;
                            }
                        }
                    }
                    else
                    {
                        ProbeINTVReturnDate = string.Empty;
                        IsProbeINTVReturnVisible = false;
                        ProbeINTVReturnVisible = Visibility.Collapsed;
                    }
                }


                if (!string.IsNullOrEmpty(ProbeINTVPrimaryReturnStatus))
                {
                    ProbeINTVPrimaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVPrimaryReturnStatus), true);
                }


                if (!string.IsNullOrEmpty(ProbeINTVSecondaryReturnStatus))
                {
                    ProbeINTVSecondaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbeINTVSecondaryReturnStatus), true);
                }


                ProbeINTVUSDA1CommentHour = d.ProbeINTVUSDA1CommentHour;
                ProbeINTVUSDA1CommentMinute = d.ProbeINTVUSDA1CommentMinute;
                ProbeINTVUSDA1CommentMonth = d.ProbeINTVUSDA1CommentMonth;
                ProbeINTVUSDA1CommentDay = d.ProbeINTVUSDA1CommentDay;
                ProbeINTVUSDA1CommentYear = (d.ProbeINTVUSDA1CommentYear == "0" ? d.ProbeINTVUSDA1CommentYear : YearDecade + d.ProbeINTVUSDA1CommentYear);
                ProbeINTVUSDA1ServiceCenter = d.ProbeINTVUSDA1ServiceCenter;
                ProbeINTVUSDA1Location = d.ProbeINTVUSDA1Location;

                ProbeINTVUSDA2CommentHour = d.ProbeINTVUSDA2CommentHour;
                ProbeINTVUSDA2CommentMinute = d.ProbeINTVUSDA2CommentMinute;
                ProbeINTVUSDA2CommentMonth = d.ProbeINTVUSDA2CommentMonth;
                ProbeINTVUSDA2CommentDay = d.ProbeINTVUSDA2CommentDay;
                ProbeINTVUSDA2CommentYear = (d.ProbeINTVUSDA2CommentYear == "0" ? d.ProbeINTVUSDA2CommentYear : YearDecade + d.ProbeINTVUSDA2CommentYear);
                ProbeINTVUSDA2ServiceCenter = d.ProbeINTVUSDA2ServiceCenter;
                ProbeINTVUSDA2Location = d.ProbeINTVUSDA2Location;

                ProbeINTVUSDA3CommentHour = d.ProbeINTVUSDA3CommentHour;
                ProbeINTVUSDA3CommentMinute = d.ProbeINTVUSDA3CommentMinute;
                ProbeINTVUSDA3CommentMonth = d.ProbeINTVUSDA3CommentMonth;
                ProbeINTVUSDA3CommentDay = d.ProbeINTVUSDA3CommentDay;
                ProbeINTVUSDA3CommentYear = (d.ProbeINTVUSDA3CommentYear == "0" ? d.ProbeINTVUSDA3CommentYear : YearDecade + d.ProbeINTVUSDA3CommentYear);
                ProbeINTVUSDA3ServiceCenter = d.ProbeINTVUSDA3ServiceCenter;
                ProbeINTVUSDA3Location = d.ProbeINTVUSDA3Location;

                ProbeINTVCARGOCommentHour = d.ProbeINTVCARGOCommentHour;
                ProbeINTVCARGOCommentMinute = d.ProbeINTVCARGOCommentMinute;
                ProbeINTVCARGOCommentMonth = d.ProbeINTVCARGOCommentMonth;
                ProbeINTVCARGOCommentDay = d.ProbeINTVCARGOCommentDay;
                ProbeINTVCARGOCommentYear = (d.ProbeINTVCARGOCommentYear == "0" ? d.ProbeINTVCARGOCommentYear : YearDecade + d.ProbeINTVCARGOCommentYear);
                ProbeINTVCARGOServiceCenter = d.ProbeINTVCARGOServiceCenter;
                ProbeINTVCARGOLocation = d.ProbeINTVCARGOLocation;

                if ((!string.IsNullOrEmpty(ProbeINTVUSDA1CommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA1CommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA1CommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA1CommentDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA1CommentMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA1CommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA1CommentDate = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA1CommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA1CommentMinute)))
                        {
                            ProbeINTVUSDA1CommentDate = ProbeINTVUSDA1CommentDate + " " + ProbeINTVUSDA1CommentHour + ":" + ProbeINTVUSDA1CommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVUSDA1CommentDate = string.Empty;
                    }
                }

                if ((!string.IsNullOrEmpty(ProbeINTVUSDA2CommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA2CommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA2CommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA2CommentDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA2CommentMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA2CommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA2CommentDate = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA2CommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA2CommentMinute)))
                        {
                            ProbeINTVUSDA2CommentDate = ProbeINTVUSDA2CommentDate + " " + ProbeINTVUSDA2CommentHour + ":" + ProbeINTVUSDA2CommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVUSDA2CommentDate = string.Empty;
                    }
                }

                if ((!string.IsNullOrEmpty(ProbeINTVUSDA3CommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA3CommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVUSDA3CommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVUSDA3CommentDay);
                    int month = Convert.ToInt32(ProbeINTVUSDA3CommentMonth);
                    int year = Convert.ToInt32(ProbeINTVUSDA3CommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVUSDA3CommentDate = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVUSDA3CommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVUSDA3CommentMinute)))
                        {
                            ProbeINTVUSDA3CommentDate = ProbeINTVUSDA3CommentDate + " " + ProbeINTVUSDA3CommentHour + ":" + ProbeINTVUSDA3CommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVUSDA3CommentDate = string.Empty;
                    }
                }


                if ((!string.IsNullOrEmpty(ProbeINTVCARGOCommentDay)) &&
                    (!string.IsNullOrEmpty(ProbeINTVCARGOCommentMonth)) &&
                    (!string.IsNullOrEmpty(ProbeINTVCARGOCommentYear)))
                {
                    int day = Convert.ToInt32(ProbeINTVCARGOCommentDay);
                    int month = Convert.ToInt32(ProbeINTVCARGOCommentMonth);
                    int year = Convert.ToInt32(ProbeINTVCARGOCommentYear);

                    if ((day != 0) && (month != 0) && (year != 0))
                    {
                        DateTime date = new DateTime(year, month, day);

                        ProbeINTVCARGOCommentDate = date.ToString("MMM dd, yyyy");


                        if ((!string.IsNullOrEmpty(ProbeINTVCARGOCommentHour)) &&
                            (!string.IsNullOrEmpty(ProbeINTVCARGOCommentMinute)))
                        {
                            ProbeINTVCARGOCommentDate = ProbeINTVCARGOCommentDate + " " + ProbeINTVCARGOCommentHour + ":" + ProbeINTVCARGOCommentMinute;
                        }
                    }
                    else
                    {
                        ProbeINTVCARGOCommentDate = string.Empty;
                    }
                }




                ProbeINTVResults.Add(new ProbeResult()
                                     {ProbeName="USDA1 Temp: ",
                                     	Time=ProbeINTVUSDA1CalibrationTime,
                                     	Offset = ProbeINTVUSDA1DownloadOffset,
                                     	Status = ProbeINTVUSDA1DownloadStatusValue,
                                     	CommentDate = ProbeINTVUSDA1CommentDate,
                                     	ServiceCenterName = ProbeINTVUSDA1ServiceCenter,
                                     	Location = ProbeINTVUSDA1Location
                                     });                                              



                ProbeINTVResults.Add(new ProbeResult()
                                     {ProbeName="USDA2 Temp: ",
                                     	Time=ProbeINTVUSDA2CalibrationTime,
                                     	Offset = ProbeINTVUSDA2DownloadOffset,
                                     	Status = ProbeINTVUSDA2DownloadStatusValue,
                                     	CommentDate = ProbeINTVUSDA2CommentDate,
                                     	ServiceCenterName = ProbeINTVUSDA2ServiceCenter,
                                     	Location = ProbeINTVUSDA2Location
                                     });


                ProbeINTVResults.Add(new ProbeResult()
                                     {
                                     	ProbeName="USDA3 Temp: ",
                                     	Time=ProbeINTVUSDA3CalibrationTime,
                                     	Offset = ProbeINTVUSDA3DownloadOffset,
                                     	Status = ProbeINTVUSDA3DownloadStatusValue,
                                     	CommentDate = ProbeINTVUSDA3CommentDate,
                                     	ServiceCenterName = ProbeINTVUSDA3ServiceCenter,
                                     	Location = ProbeINTVUSDA3Location
                                     });

                ProbeINTVResults.Add(new ProbeResult()
                                     {
                                     	ProbeName="CARGO Temp: ",
                                     	Time=ProbeINTVCARGOCalibrationTime,
                                     	Offset = ProbeINTVCARGODownloadOffset,
                                     	Status = ProbeINTVCARGODownloadStatusValue,
                                     	CommentDate = ProbeINTVCARGOCommentDate,
                                     	ServiceCenterName = ProbeINTVCARGOServiceCenter,
                                     	Location = ProbeINTVCARGOLocation
                                     });  

                if (IntervalIndex == 2)
                {

                    ProbeSecINTVDownloadHour = d.ProbeSecINTVDownloadHour;
                    ProbeSecINTVDownloadMinute = d.ProbeSecINTVDownloadMinute;
                    ProbeSecINTVDownloadMonth = d.ProbeSecINTVDownloadMonth;
                    ProbeSecINTVDownloadYear = YearDecade + d.ProbeSecINTVDownloadYear;
                    ProbeSecINTVDownloadDay = d.ProbeSecINTVDownloadDay;

                    ProbeSecINTVUSDA1DownloadHour = d.ProbeSecINTVUSDA1DownloadHour;
                    ProbeSecINTVUSDA1DownloadMinute = d.ProbeSecINTVUSDA1DownloadMinute;
                    ProbeSecINTVUSDA1DownloadMonth = d.ProbeSecINTVUSDA1DownloadMonth;
                    ProbeSecINTVUSDA1DownloadYear = (d.ProbeSecINTVUSDA1DownloadYear == "0" ? d.ProbeSecINTVUSDA1DownloadYear : YearDecade + d.ProbeSecINTVUSDA1DownloadYear);
                    ProbeSecINTVUSDA1DownloadDay = d.ProbeSecINTVUSDA1DownloadDay;
                    ProbeSecINTVUSDA1DownloadStatus = d.ProbeSecINTVUSDA1DownloadStatus;
                    ProbeSecINTVUSDA1DownloadOffset = d.ProbeSecINTVUSDA1DownloadOffset;

                    ProbeSecINTVUSDA2DownloadHour = d.ProbeSecINTVUSDA2DownloadHour;
                    ProbeSecINTVUSDA2DownloadMinute = d.ProbeSecINTVUSDA2DownloadMinute;
                    ProbeSecINTVUSDA2DownloadMonth = d.ProbeSecINTVUSDA2DownloadMonth;
                    ProbeSecINTVUSDA2DownloadYear = (d.ProbeSecINTVUSDA2DownloadYear == "0" ? d.ProbeSecINTVUSDA2DownloadYear : YearDecade + d.ProbeSecINTVUSDA2DownloadYear);
                    ProbeSecINTVUSDA2DownloadDay = d.ProbeSecINTVUSDA2DownloadDay;
                    ProbeSecINTVUSDA2DownloadStatus = d.ProbeSecINTVUSDA2DownloadStatus;
                    ProbeSecINTVUSDA2DownloadOffset = d.ProbeSecINTVUSDA2DownloadOffset;

                    ProbeSecINTVUSDA3DownloadHour = d.ProbeSecINTVUSDA3DownloadHour;
                    ProbeSecINTVUSDA3DownloadMinute = d.ProbeSecINTVUSDA3DownloadMinute;
                    ProbeSecINTVUSDA3DownloadMonth = d.ProbeSecINTVUSDA3DownloadMonth;
                    ProbeSecINTVUSDA3DownloadYear = (d.ProbeSecINTVUSDA3DownloadYear == "0" ? d.ProbeSecINTVUSDA3DownloadYear : YearDecade + d.ProbeSecINTVUSDA3DownloadYear);
                    ProbeSecINTVUSDA3DownloadDay = d.ProbeSecINTVUSDA3DownloadDay;
                    ProbeSecINTVUSDA3DownloadStatus = d.ProbeSecINTVUSDA3DownloadStatus;
                    ProbeSecINTVUSDA3DownloadOffset = d.ProbeSecINTVUSDA3DownloadOffset;

                    ProbeSecINTVCARGODownloadHour = d.ProbeSecINTVCARGODownloadHour;
                    ProbeSecINTVCARGODownloadMinute = d.ProbeSecINTVCARGODownloadMinute;
                    ProbeSecINTVCARGODownloadMonth = d.ProbeSecINTVCARGODownloadMonth;
                    ProbeSecINTVCARGODownloadYear = (d.ProbeSecINTVCARGODownloadYear == "0" ? d.ProbeSecINTVCARGODownloadYear : YearDecade + d.ProbeSecINTVCARGODownloadYear);
                    ProbeSecINTVCARGODownloadDay = d.ProbeSecINTVCARGODownloadDay;
                    ProbeSecINTVCARGODownloadStatus = d.ProbeSecINTVCARGODownloadStatus;
                    ProbeSecINTVCARGODownloadOffset = d.ProbeSecINTVCARGODownloadOffset;



                    if ((!string.IsNullOrEmpty(ProbeSecINTVDownloadDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVDownloadMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVDownloadYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVDownloadDay);
                        int month = Convert.ToInt32(ProbeSecINTVDownloadMonth);
                        int year = Convert.ToInt32(ProbeSecINTVDownloadYear);

                        DateTime date = new DateTime(year, month, day);

                        ProbeSecINTVCalibrationDateTime = date.ToString("MMM dd, yyyy");

                        if ((!string.IsNullOrEmpty(ProbeSecINTVDownloadHour)) &&
                            (!string.IsNullOrEmpty(ProbeSecINTVDownloadMinute)))
                        {
                            ProbeSecINTVCalibrationDateTime = ProbeSecINTVCalibrationDateTime + " " + ProbeSecINTVDownloadHour + ":" + ProbeSecINTVDownloadMinute;

                            currentDateTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVDownloadHour), Convert.ToInt32(ProbeSecINTVDownloadMinute), 0);
                            
                            ProbeSecINTVCalibrationTime  = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVDownloadHour), Convert.ToInt32(ProbeSecINTVDownloadMinute), 0);
                            
                        }
                    }


                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA1DownloadDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA1DownloadMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA1DownloadYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA1CalibrationDateTime = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadMinute)))
                            {
                                ProbeSecINTVUSDA1CalibrationDateTime = ProbeSecINTVUSDA1CalibrationDateTime + " " + ProbeSecINTVUSDA1DownloadHour + ":" + ProbeSecINTVUSDA1DownloadMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVUSDA1DownloadHour), Convert.ToInt32(ProbeSecINTVUSDA1DownloadMinute), 0);

                                ProbeSecINTVUSDA1CalibrationTime = calTime;
                                
                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA1CalibrationDateTime = string.Empty;
                        }
                    }


                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadStatus))
                    {
                        ProbeSecINTVUSDA1DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVUSDA1DownloadStatus), false);
                    }


                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadStatus))
                    {
                        ProbeSecINTVUSDA2DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVUSDA2DownloadStatus), false);
                    }


                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA2DownloadDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA2DownloadMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA2DownloadYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA2CalibrationDateTime = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadMinute)))
                            {
                                ProbeSecINTVUSDA2CalibrationDateTime = ProbeSecINTVUSDA2CalibrationDateTime + " " + ProbeSecINTVUSDA2DownloadHour + ":" + ProbeSecINTVUSDA2DownloadMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVUSDA2DownloadHour), Convert.ToInt32(ProbeSecINTVUSDA2DownloadMinute), 0);

                                ProbeSecINTVUSDA2CalibrationTime = calTime;
                                
                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA2CalibrationDateTime = string.Empty;
                        }
                    }


                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadStatus))
                    {
                        ProbeSecINTVUSDA3DownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVUSDA3DownloadStatus), false);
                    }


                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA3DownloadDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA3DownloadMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA3DownloadYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA3CalibrationDateTime = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadMinute)))
                            {
                                ProbeSecINTVUSDA3CalibrationDateTime = ProbeSecINTVUSDA3CalibrationDateTime + " " + ProbeSecINTVUSDA3DownloadHour + ":" + ProbeSecINTVUSDA3DownloadMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVUSDA3DownloadHour), Convert.ToInt32(ProbeSecINTVUSDA3DownloadMinute), 0);

                                ProbeSecINTVUSDA3CalibrationTime = calTime;

                                DateTime c = currentDateTime;

                                double diff = (c - calTime).TotalHours;

                                if(diff <= 24 && diff >= 0)
                                    ShowUSDA3 = true;
                                else
                                    ShowUSDA3 = false; 

                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA3CalibrationDateTime = string.Empty;
                        }
                    }



                    if (!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadStatus))
                    {
                        ProbeSecINTVCARGODownloadStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVCARGODownloadStatus), false);
                    }


                    if ((!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVCARGODownloadDay);
                        int month = Convert.ToInt32(ProbeSecINTVCARGODownloadMonth);
                        int year = Convert.ToInt32(ProbeSecINTVCARGODownloadYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVCARGOCalibrationDateTime = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadMinute)))
                            {
                                ProbeSecINTVCARGOCalibrationDateTime = ProbeSecINTVCARGOCalibrationDateTime + " " + ProbeSecINTVCARGODownloadHour + ":" + ProbeSecINTVCARGODownloadMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVCARGODownloadHour), Convert.ToInt32(ProbeSecINTVCARGODownloadMinute), 0);

                                ProbeSecINTVCARGOCalibrationTime = calTime;

                                DateTime c = currentDateTime;

                                double diff = (c - calTime).TotalHours;

                                if(diff <= 24 && diff >= 0)
                                    ShowCARGO = true;
                                else
                                    ShowCARGO = false;
                            }
                        }
                        else
                        {
                            ProbeSecINTVCARGOCalibrationDateTime = string.Empty;
                        }
                    }



                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA1DownloadOffset))
                    {
                        ProbeSecINTVUSDA1DownloadOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVUSDA1DownloadOffset), 1).ToString();
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA2DownloadOffset))
                    {
                        ProbeSecINTVUSDA2DownloadOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVUSDA2DownloadOffset), 1).ToString();
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVUSDA3DownloadOffset))
                    {
                        ProbeSecINTVUSDA3DownloadOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVUSDA3DownloadOffset), 1).ToString();
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVCARGODownloadOffset))
                    {
                        ProbeSecINTVCARGODownloadOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVCARGODownloadOffset), 1).ToString();
                    }




                    ProbeSecINTVSupplyCommentHour = d.ProbeSecINTVSupplyCommentHour;
                    ProbeSecINTVSupplyCommentMinute = d.ProbeSecINTVSupplyCommentMinute;
                    ProbeSecINTVSupplyCommentMonth = d.ProbeSecINTVSupplyCommentMonth;
                    ProbeSecINTVSupplyCommentDay = d.ProbeSecINTVSupplyCommentDay;
                    ProbeSecINTVSupplyCommentYear = (d.ProbeSecINTVSupplyCommentYear == "0" ? d.ProbeSecINTVSupplyCommentYear : YearDecade + d.ProbeSecINTVSupplyCommentYear);
                    ProbeSecINTVSupplyServiceCenter = d.ProbeSecINTVSupplyServiceCenter;
                    ProbeSecINTVSupplyLocation = d.ProbeSecINTVSupplyLocation;

                    ProbeSecINTVSupplyHour = d.ProbeSecINTVSupplyHour;
                    ProbeSecINTVSupplyMinute = d.ProbeSecINTVSupplyMinute;
                    ProbeSecINTVSupplyDay = d.ProbeSecINTVSupplyDay;
                    ProbeSecINTVSupplyMonth = d.ProbeSecINTVSupplyMonth;
                    ProbeSecINTVSupplyYear = (d.ProbeSecINTVSupplyYear == "0" ? d.ProbeSecINTVSupplyYear : YearDecade + d.ProbeSecINTVSupplyYear);

                    ProbeSecINTVPrimarySupplyStatus = d.ProbeSecINTVPrimarySupplyStatus;
                    ProbeSecINTVSTSOffset = d.ProbeSecINTVSTSOffset;
                    ProbeSecINTVSecondarySupplyStatus = d.ProbeSecINTVSecondarySupplyStatus;
                    ProbeSecINTVSRSOffset = d.ProbeSecINTVSRSOffset;


                    if (!string.IsNullOrEmpty(ProbeSecINTVSTSOffset))
                    {
                        ProbeSecINTVSTSOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVSTSOffset), 1).ToString();
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVSRSOffset))
                    {
                        ProbeSecINTVSRSOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVSRSOffset), 1).ToString();
                    }


                    ProbeSecINTVReturnCommentHour = d.ProbeSecINTVReturnCommentHour;
                    ProbeSecINTVReturnCommentMinute = d.ProbeSecINTVReturnCommentMinute;
                    ProbeSecINTVReturnCommentMonth = d.ProbeSecINTVReturnCommentMonth;
                    ProbeSecINTVReturnCommentDay = d.ProbeSecINTVReturnCommentDay;
                    ProbeSecINTVReturnCommentYear = (d.ProbeSecINTVReturnCommentYear == "0" ? d.ProbeSecINTVReturnCommentYear : YearDecade + d.ProbeSecINTVReturnCommentYear);
                    ProbeSecINTVReturnServiceCenter = d.ProbeSecINTVReturnServiceCenter;
                    ProbeSecINTVReturnLocation = d.ProbeSecINTVReturnLocation;

                    ProbeSecINTVReturnHour = d.ProbeSecINTVReturnHour;
                    ProbeSecINTVReturnMinute = d.ProbeSecINTVReturnMinute;
                    ProbeSecINTVReturnMonth = d.ProbeSecINTVReturnMonth;
                    ProbeSecINTVReturnDay = d.ProbeSecINTVReturnDay;
                    ProbeSecINTVReturnYear = (d.ProbeSecINTVReturnYear == "0" ? d.ProbeSecINTVReturnYear : YearDecade + d.ProbeSecINTVReturnYear);

                    ProbeSecINTVPrimaryReturnStatus = d.ProbeSecINTVPrimaryReturnStatus;
                    ProbeSecINTVRTSOffset = d.ProbeSecINTVRTSOffset;
                    ProbeSecINTVSecondaryReturnStatus = d.ProbeSecINTVSecondaryReturnStatus;
                    ProbeSecINTVRRSOffset = d.ProbeSecINTVRRSOffset;


                    if (!string.IsNullOrEmpty(ProbeSecINTVRTSOffset))
                    {
                        ProbeSecINTVRTSOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVRTSOffset), 1).ToString();
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVRRSOffset))
                    {
                        ProbeSecINTVRRSOffset = Math.Round(Convert.ToDecimal(ProbeSecINTVRRSOffset), 1).ToString();
                    }



                    if ((!string.IsNullOrEmpty(ProbeSecINTVSupplyCommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVSupplyCommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVSupplyCommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVSupplyCommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVSupplyCommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVSupplyCommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVSupplyCommentDate = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVSupplyCommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVSupplyCommentMinute)))
                            {
                                ProbeSecINTVSupplyCommentDate = ProbeSecINTVSupplyCommentDate + " " + ProbeSecINTVSupplyCommentHour + ":"  + ProbeSecINTVSupplyCommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVSupplyCommentDate = string.Empty;
                        }
                    }


                    if ((!string.IsNullOrEmpty(ProbeSecINTVSupplyDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVSupplyYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVSupplyDay);
                        int month = Convert.ToInt32(ProbeSecINTVSupplyMonth);
                        int year = Convert.ToInt32(ProbeSecINTVSupplyYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVSupplyDate = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVSupplyHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVSupplyMinute)))
                            {
                                ProbeSecINTVSupplyDate = ProbeSecINTVSupplyDate + " " + ProbeSecINTVSupplyHour + ":" + ProbeSecINTVSupplyMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVSupplyHour), Convert.ToInt32(ProbeSecINTVSupplyMinute), 0);

                                ProbeSecINTVSupplyCalibrationTime = calTime;

                                DateTime c = currentDateTime;

                                double diff = (c - calTime).TotalHours;

                                if(diff <= 24 && diff >= 0)
                                {
                                    ProbeSecINTVSupplyVisible = Visibility.Visible;
                                    IsProbeSecINTVSupplyVisible = true;

                                }
                                else
                                {
                                    IsProbeSecINTVSupplyVisible = false;
                                    ProbeSecINTVSupplyVisible = Visibility.Collapsed;
                                }
                            }
                        }
                        else
                        {
                            ProbeSecINTVSupplyDate = string.Empty;
                            IsProbeSecINTVSupplyVisible = false;
                            ProbeSecINTVSupplyVisible = Visibility.Collapsed;
                        }
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVPrimarySupplyStatus))
                    {
                        ProbeSecINTVPrimarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVPrimarySupplyStatus), true);
                    }


                    if (!string.IsNullOrEmpty(ProbeSecINTVSecondarySupplyStatus))
                    {
                        ProbeSecINTVSecondarySupplyStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVSecondarySupplyStatus), true);
                    }


                    if ((!string.IsNullOrEmpty(ProbeSecINTVReturnCommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVReturnCommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVReturnCommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVReturnCommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVReturnCommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVReturnCommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVReturnCommentDate = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVReturnCommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVReturnCommentMinute)))
                            {
                                ProbeSecINTVReturnCommentDate = ProbeSecINTVReturnCommentDate + " " + ProbeSecINTVReturnCommentHour + ":" + ProbeSecINTVReturnCommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVReturnCommentDate = string.Empty;
                        }
                    }


                    if ((!string.IsNullOrEmpty(ProbeSecINTVReturnDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVReturnMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVReturnYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVReturnDay);
                        int month = Convert.ToInt32(ProbeSecINTVReturnMonth);
                        int year = Convert.ToInt32(ProbeSecINTVReturnYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVReturnDate = date.ToString("MMM dd, yyyy");

                            if ((!string.IsNullOrEmpty(ProbeSecINTVReturnHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVReturnMinute)))
                            {
                                ProbeSecINTVReturnDate = ProbeSecINTVReturnDate + " " + ProbeSecINTVReturnHour + ":" + ProbeSecINTVReturnMinute;

                                DateTime calTime = new DateTime(year, month, day, Convert.ToInt32(ProbeSecINTVReturnHour), Convert.ToInt32(ProbeSecINTVReturnMinute), 0);

                                ProbeSecINTVReturnCalibrationTime = calTime;

                                DateTime c = currentDateTime;

                                double diff = (c - calTime).TotalHours;

                                if(diff <= 24 && diff >= 0)
                                {
                                    IsProbeSecINTVReturnVisible = true;
                                    ProbeSecINTVReturnVisible = Visibility.Visible;

                                }
                                else
                                {
                                    IsProbeSecINTVReturnVisible = false;
                                    ProbeSecINTVReturnVisible = Visibility.Collapsed;
                                }
                            }
                        }
                        else
                        {
                            ProbeSecINTVReturnDate = string.Empty;
                            IsProbeSecINTVReturnVisible = false;
                            ProbeSecINTVReturnVisible = Visibility.Collapsed;
                        }
                    }


                    if (!string.IsNullOrEmpty(ProbeSecINTVPrimaryReturnStatus))
                    {
                        ProbeSecINTVPrimaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVPrimaryReturnStatus), true);
                    }

                    if (!string.IsNullOrEmpty(ProbeSecINTVSecondaryReturnStatus))
                    {
                        ProbeSecINTVSecondaryReturnStatusValue = GetCalibStatus(Convert.ToInt32(ProbeSecINTVSecondaryReturnStatus), true);
                    }


                    ProbeSecINTVUSDA1CommentHour = d.ProbeSecINTVUSDA1CommentHour;
                    ProbeSecINTVUSDA1CommentMinute = d.ProbeSecINTVUSDA1CommentMinute;
                    ProbeSecINTVUSDA1CommentMonth = d.ProbeSecINTVUSDA1CommentMonth;
                    ProbeSecINTVUSDA1CommentDay = d.ProbeSecINTVUSDA1CommentDay;
                    ProbeSecINTVUSDA1CommentYear = (d.ProbeSecINTVUSDA1CommentYear == "0" ? d.ProbeSecINTVUSDA1CommentYear : YearDecade + d.ProbeSecINTVUSDA1CommentYear);
                    ProbeSecINTVUSDA1ServiceCenter = d.ProbeSecINTVUSDA1ServiceCenter;
                    ProbeSecINTVUSDA1Location = d.ProbeSecINTVUSDA1Location;

                    ProbeSecINTVUSDA2CommentHour = d.ProbeSecINTVUSDA2CommentHour;
                    ProbeSecINTVUSDA2CommentMinute = d.ProbeSecINTVUSDA2CommentMinute;
                    ProbeSecINTVUSDA2CommentMonth = d.ProbeSecINTVUSDA2CommentMonth;
                    ProbeSecINTVUSDA2CommentDay = d.ProbeSecINTVUSDA2CommentDay;
                    ProbeSecINTVUSDA2CommentYear = (d.ProbeSecINTVUSDA2CommentYear == "0" ? d.ProbeSecINTVUSDA2CommentYear : YearDecade + d.ProbeSecINTVUSDA2CommentYear);
                    ProbeSecINTVUSDA2ServiceCenter = d.ProbeSecINTVUSDA2ServiceCenter;
                    ProbeSecINTVUSDA2Location = d.ProbeSecINTVUSDA2Location;

                    ProbeSecINTVUSDA3CommentHour = d.ProbeSecINTVUSDA3CommentHour;
                    ProbeSecINTVUSDA3CommentMinute = d.ProbeSecINTVUSDA3CommentMinute;
                    ProbeSecINTVUSDA3CommentMonth = d.ProbeSecINTVUSDA3CommentMonth;
                    ProbeSecINTVUSDA3CommentDay = d.ProbeSecINTVUSDA3CommentDay;
                    ProbeSecINTVUSDA3CommentYear = (d.ProbeSecINTVUSDA3CommentYear == "0" ? d.ProbeSecINTVUSDA3CommentYear : YearDecade + d.ProbeSecINTVUSDA3CommentYear);
                    ProbeSecINTVUSDA3ServiceCenter = d.ProbeSecINTVUSDA3ServiceCenter;
                    ProbeSecINTVUSDA3Location = d.ProbeSecINTVUSDA3Location;

                    ProbeSecINTVCARGOCommentHour = d.ProbeSecINTVCARGOCommentHour;
                    ProbeSecINTVCARGOCommentMinute = d.ProbeSecINTVCARGOCommentMinute;
                    ProbeSecINTVCARGOCommentMonth = d.ProbeSecINTVCARGOCommentMonth;
                    ProbeSecINTVCARGOCommentDay = d.ProbeSecINTVCARGOCommentDay;
                    ProbeSecINTVCARGOCommentYear = (d.ProbeSecINTVCARGOCommentYear == "0" ? d.ProbeSecINTVCARGOCommentYear : YearDecade + d.ProbeSecINTVCARGOCommentYear);
                    ProbeSecINTVCARGOServiceCenter = d.ProbeSecINTVCARGOServiceCenter;
                    ProbeSecINTVCARGOLocation = d.ProbeSecINTVCARGOLocation;

                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA1CommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA1CommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA1CommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA1CommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA1CommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA1CommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA1CommentDate = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA1CommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA1CommentMinute)))
                            {
                                ProbeSecINTVUSDA1CommentDate = ProbeSecINTVUSDA1CommentDate + " " + ProbeSecINTVUSDA1CommentHour + ":" + ProbeSecINTVUSDA1CommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA1CommentDate = string.Empty;
                        }
                    }

                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA2CommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA2CommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA2CommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA2CommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA2CommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA2CommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA2CommentDate = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA2CommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA2CommentMinute)))
                            {
                                ProbeSecINTVUSDA2CommentDate = ProbeSecINTVUSDA2CommentDate + " " + ProbeSecINTVUSDA2CommentHour + ":" + ProbeSecINTVUSDA2CommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA2CommentDate = string.Empty;
                        }
                    }

                    if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA3CommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA3CommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVUSDA3CommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVUSDA3CommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVUSDA3CommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVUSDA3CommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVUSDA3CommentDate = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVUSDA3CommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVUSDA3CommentMinute)))
                            {
                                ProbeSecINTVUSDA3CommentDate = ProbeSecINTVUSDA3CommentDate + " " + ProbeSecINTVUSDA3CommentHour + ":" + ProbeSecINTVUSDA3CommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVUSDA3CommentDate = string.Empty;
                        }
                    }


                    if ((!string.IsNullOrEmpty(ProbeSecINTVCARGOCommentDay)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVCARGOCommentMonth)) &&
                        (!string.IsNullOrEmpty(ProbeSecINTVCARGOCommentYear)))
                    {
                        int day = Convert.ToInt32(ProbeSecINTVCARGOCommentDay);
                        int month = Convert.ToInt32(ProbeSecINTVCARGOCommentMonth);
                        int year = Convert.ToInt32(ProbeSecINTVCARGOCommentYear);

                        if ((day != 0) && (month != 0) && (year != 0))
                        {
                            DateTime date = new DateTime(year, month, day);

                            ProbeSecINTVCARGOCommentDate = date.ToString("MMM dd, yyyy");


                            if ((!string.IsNullOrEmpty(ProbeSecINTVCARGOCommentHour)) &&
                                (!string.IsNullOrEmpty(ProbeSecINTVCARGOCommentMinute)))
                            {
                                ProbeSecINTVCARGOCommentDate = ProbeSecINTVCARGOCommentDate + " " + ProbeSecINTVCARGOCommentHour + ":" + ProbeSecINTVCARGOCommentMinute;
                            }
                        }
                        else
                        {
                            ProbeSecINTVCARGOCommentDate = string.Empty;
                        }
                    }




                    ProbeSecINTVResults.Add(new ProbeResult()
                                            {ProbeName="USDA1 Temp: ",
                                            	Time=ProbeSecINTVUSDA1CalibrationTime,
                                            	Offset = ProbeSecINTVUSDA1DownloadOffset,
                                            	Status = ProbeSecINTVUSDA1DownloadStatusValue,
                                            	CommentDate = ProbeSecINTVUSDA1CommentDate,
                                            	ServiceCenterName = ProbeSecINTVUSDA1ServiceCenter,
                                            	Location = ProbeSecINTVUSDA1Location
                                            });                                             



                    ProbeSecINTVResults.Add(new ProbeResult()
                                            {ProbeName="USDA2 Temp: ",
                                            	Time=ProbeSecINTVUSDA2CalibrationTime,
                                            	Offset = ProbeSecINTVUSDA2DownloadOffset,
                                            	Status = ProbeSecINTVUSDA2DownloadStatusValue,
                                            	CommentDate = ProbeSecINTVUSDA2CommentDate,
                                            	ServiceCenterName = ProbeSecINTVUSDA2ServiceCenter,
                                            	Location = ProbeSecINTVUSDA2Location
                                            });


                    ProbeSecINTVResults.Add(new ProbeResult()
                                            {
                                            	ProbeName="USDA3 Temp: ",
                                            	Time=ProbeSecINTVUSDA3CalibrationTime,
                                            	Offset = ProbeSecINTVUSDA3DownloadOffset,
                                            	Status = ProbeSecINTVUSDA3DownloadStatusValue,
                                            	CommentDate = ProbeSecINTVUSDA3CommentDate,
                                            	ServiceCenterName = ProbeSecINTVUSDA3ServiceCenter,
                                            	Location = ProbeSecINTVUSDA3Location
                                            });

                    ProbeSecINTVResults.Add(new ProbeResult()
                                            {
                                            	ProbeName="CARGO Temp: ",
                                            	Time=ProbeSecINTVCARGOCalibrationTime,
                                            	Offset = ProbeSecINTVCARGODownloadOffset,
                                            	Status = ProbeSecINTVCARGODownloadStatusValue,
                                            	CommentDate = ProbeSecINTVCARGOCommentDate,
                                            	ServiceCenterName = ProbeSecINTVCARGOServiceCenter,
                                            	Location = ProbeSecINTVCARGOLocation
                                            }); 
                }
            }

            GetProbeCalibrationPTIReportData(d);
        }

    }


}
