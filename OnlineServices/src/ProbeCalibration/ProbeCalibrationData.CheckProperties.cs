/*
 * Keeps each reading of a probe calibration check as its own string auto-property, with no parsing
 * or checking. A date or time is stored as five separate parts: hour, minute, month, day and year.
 * The same block of fields appears three times: unprefixed for the first check, with INTV for the
 * first interval check, and with SecINTV for the second. For the first check, most readings also
 * have an MLAttribute property with the same name plus an Attr prefix, and callers set the two
 * separately. A PropertyChanged event and a private raiser are declared, but setting a property
 * raises the event only if code in this class calls the raiser.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DomainObjects;

namespace OnlineServices.ProbeCalibration
{
    /// <summary>
    /// Container class (or wrapper) for an MLMDataSet (composite) that exposes the attributes
    /// of the different MLMdatatables as properties.
    /// </summary>
    public partial class ProbeCalibrationData
    {
        /// <summary>
        /// Stored as a string like every other value in the class, so no unit, numeric form or
        /// range is enforced. It is null until a caller assigns it. Because it is an auto-property,
        /// assigning it runs no other code and raises no PropertyChanged event.
        /// </summary>
        public string Setpoint { get; set; }

        /// <summary>
        /// Independent of Setpoint and O2Setpoint: the class keeps no relation among the three
        /// setpoints. Setting one leaves the other two as they were, and none of them is compared
        /// with any probe reading here.
        /// </summary>
        public string CO2Setpoint { get; set; }

        /// <summary>
        /// Like the other two setpoints, it holds whatever text the caller supplies. Null and an
        /// empty string stay distinct here, and the class gives no meaning to either.
        /// </summary>
        public string O2Setpoint { get; set; }

        /// <summary>
        /// Fired only through OnPropertyChanged. Handlers receive this instance as sender and the
        /// exact name the raiser was given. While no handler is attached, the event's delegate is
        /// null, which is why the raiser tests it before invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Private, so only members of ProbeCalibrationData can raise the event, in this part or
        /// another part of the partial class. The name is passed through unchecked, so a misspelt
        /// name still raises an event that names no real property. For example,
        /// OnPropertyChanged("Setpoint") sends PropertyChangedEventArgs whose PropertyName is
        /// "Setpoint". The method does not compare old and new values, so every call raises, even
        /// when nothing changed.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            // The null test matters because an event with no subscribers holds null, and invoking
            // it would throw NullReferenceException. When handlers are attached, they run
            // synchronously on the calling thread, in the order they were added, before this
            // method returns. An exception thrown by a handler propagates out to whoever called
            // the raiser.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Probe Properties

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeDownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeDownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeDownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeDownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeDownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeUSDA1DownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeUSDA1DownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeUSDA1DownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeUSDA1DownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeUSDA1DownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeUSDA1DownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeUSDA1DownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeUSDA2DownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeUSDA2DownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeUSDA2DownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeUSDA2DownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeUSDA2DownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeUSDA2DownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeUSDA2DownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeUSDA3DownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeUSDA3DownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeUSDA3DownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeUSDA3DownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeUSDA3DownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeUSDA3DownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeUSDA3DownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeCARGODownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeCARGODownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeCARGODownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeCARGODownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeCARGODownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeCARGODownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeCARGODownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeSupplyCommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeSupplyCommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeSupplyCommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeSupplyCommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeSupplyCommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeSupplyServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeSupplyLocation { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Hour
        /// ]]></summary>
        public string ProbeSupplyHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Minute
        /// ]]></summary>
        public string ProbeSupplyMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Day
        /// ]]></summary>
        public string ProbeSupplyDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Month
        /// ]]></summary>
        public string ProbeSupplyMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Year
        /// ]]></summary>
        public string ProbeSupplyYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbePrimarySupplyStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeSTSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeSecondarySupplyStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeSRSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeReturnCommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeReturnCommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeReturnCommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeReturnCommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeReturnCommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeReturnServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeReturnLocation { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Hour
        /// ]]></summary>
        public string ProbeReturnHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Minute
        /// ]]></summary>
        public string ProbeReturnMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Month
        /// ]]></summary>
        public string ProbeReturnMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Day
        /// ]]></summary>
        public string ProbeReturnDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Year
        /// ]]></summary>
        public string ProbeReturnYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbePrimaryReturnStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeRTSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeSecondaryReturnStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeRRSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeUSDA1CommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeUSDA1CommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeUSDA1CommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeUSDA1CommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeUSDA1CommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeUSDA1ServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeUSDA1Location { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeUSDA2CommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeUSDA2CommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeUSDA2CommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeUSDA2CommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeUSDA2CommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeUSDA2ServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeUSDA2Location { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeUSDA3CommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeUSDA3CommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeUSDA3CommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeUSDA3CommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeUSDA3CommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeUSDA3ServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeUSDA3Location { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeCARGOCommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeCARGOCommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeCARGOCommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeCARGOCommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeCARGOCommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeCARGOServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeCARGOLocation { get; set; }



        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeINTVDownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeINTVDownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeINTVDownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeINTVDownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeINTVDownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeINTVUSDA1DownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeINTVUSDA1DownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeINTVUSDA1DownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeINTVUSDA1DownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeINTVUSDA1DownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeINTVUSDA1DownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeINTVUSDA1DownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeINTVUSDA2DownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeINTVUSDA2DownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeINTVUSDA2DownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeINTVUSDA2DownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeINTVUSDA2DownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeINTVUSDA2DownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeINTVUSDA2DownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeINTVUSDA3DownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeINTVUSDA3DownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeINTVUSDA3DownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeINTVUSDA3DownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeINTVUSDA3DownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeINTVUSDA3DownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeINTVUSDA3DownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeINTVCARGODownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeINTVCARGODownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeINTVCARGODownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeINTVCARGODownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeINTVCARGODownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeINTVCARGODownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeINTVCARGODownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeINTVSupplyCommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeINTVSupplyCommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeINTVSupplyCommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeINTVSupplyCommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeINTVSupplyCommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeINTVSupplyServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeINTVSupplyLocation { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Hour
        /// ]]></summary>
        public string ProbeINTVSupplyHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Minute
        /// ]]></summary>
        public string ProbeINTVSupplyMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Day
        /// ]]></summary>
        public string ProbeINTVSupplyDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Month
        /// ]]></summary>
        public string ProbeINTVSupplyMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Year
        /// ]]></summary>
        public string ProbeINTVSupplyYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeINTVPrimarySupplyStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeINTVSTSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeINTVSecondarySupplyStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeINTVSRSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeINTVReturnCommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeINTVReturnCommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeINTVReturnCommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeINTVReturnCommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeINTVReturnCommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeINTVReturnServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeINTVReturnLocation { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Hour
        /// ]]></summary>
        public string ProbeINTVReturnHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Minute
        /// ]]></summary>
        public string ProbeINTVReturnMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Month
        /// ]]></summary>
        public string ProbeINTVReturnMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Day
        /// ]]></summary>
        public string ProbeINTVReturnDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Year
        /// ]]></summary>
        public string ProbeINTVReturnYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeINTVPrimaryReturnStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeINTVRTSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeINTVSecondaryReturnStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeINTVRRSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeINTVUSDA1CommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeINTVUSDA1CommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeINTVUSDA1CommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeINTVUSDA1CommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeINTVUSDA1CommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeINTVUSDA1ServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeINTVUSDA1Location { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeINTVUSDA2CommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeINTVUSDA2CommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeINTVUSDA2CommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeINTVUSDA2CommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeINTVUSDA2CommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeINTVUSDA2ServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeINTVUSDA2Location { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeINTVUSDA3CommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeINTVUSDA3CommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeINTVUSDA3CommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeINTVUSDA3CommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeINTVUSDA3CommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeINTVUSDA3ServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeINTVUSDA3Location { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeINTVCARGOCommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeINTVCARGOCommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeINTVCARGOCommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeINTVCARGOCommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeINTVCARGOCommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeINTVCARGOServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeINTVCARGOLocation { get; set; }



        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeSecINTVDownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeSecINTVDownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeSecINTVDownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeSecINTVDownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeSecINTVDownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeSecINTVUSDA1DownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeSecINTVUSDA1DownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeSecINTVUSDA1DownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeSecINTVUSDA1DownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeSecINTVUSDA1DownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeSecINTVUSDA1DownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeSecINTVUSDA1DownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeSecINTVUSDA2DownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeSecINTVUSDA2DownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeSecINTVUSDA2DownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeSecINTVUSDA2DownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeSecINTVUSDA2DownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeSecINTVUSDA2DownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeSecINTVUSDA2DownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeSecINTVUSDA3DownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeSecINTVUSDA3DownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeSecINTVUSDA3DownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeSecINTVUSDA3DownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeSecINTVUSDA3DownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeSecINTVUSDA3DownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeSecINTVUSDA3DownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Hour
        /// ]]></summary>
        public string ProbeSecINTVCARGODownloadHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Minute
        /// ]]></summary>
        public string ProbeSecINTVCARGODownloadMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Month
        /// ]]></summary>
        public string ProbeSecINTVCARGODownloadMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Day
        /// ]]></summary>
        public string ProbeSecINTVCARGODownloadDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Download Year
        /// ]]></summary>
        public string ProbeSecINTVCARGODownloadYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeSecINTVCARGODownloadStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeSecINTVCARGODownloadOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeSecINTVSupplyCommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeSecINTVSupplyCommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeSecINTVSupplyCommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeSecINTVSupplyCommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeSecINTVSupplyCommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeSecINTVSupplyServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeSecINTVSupplyLocation { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Hour
        /// ]]></summary>
        public string ProbeSecINTVSupplyHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Minute
        /// ]]></summary>
        public string ProbeSecINTVSupplyMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Day
        /// ]]></summary>
        public string ProbeSecINTVSupplyDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Month
        /// ]]></summary>
        public string ProbeSecINTVSupplyMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Supply Probe Calibration Verification - Result Timing Year
        /// ]]></summary>
        public string ProbeSecINTVSupplyYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeSecINTVPrimarySupplyStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeSecINTVSTSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeSecINTVSecondarySupplyStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeSecINTVSRSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeSecINTVReturnCommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeSecINTVReturnCommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeSecINTVReturnCommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeSecINTVReturnCommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeSecINTVReturnCommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeSecINTVReturnServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeSecINTVReturnLocation { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Hour
        /// ]]></summary>
        public string ProbeSecINTVReturnHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Minute
        /// ]]></summary>
        public string ProbeSecINTVReturnMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Month
        /// ]]></summary>
        public string ProbeSecINTVReturnMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Day
        /// ]]></summary>
        public string ProbeSecINTVReturnDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Return Probe Calibration Verification - Result Timing Year
        /// ]]></summary>
        public string ProbeSecINTVReturnYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeSecINTVPrimaryReturnStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeSecINTVRTSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Pass or Fail
        /// ]]></summary>
        public string ProbeSecINTVSecondaryReturnStatus { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Offset Value
        /// ]]></summary>
        public string ProbeSecINTVRRSOffset { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeSecINTVUSDA1CommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeSecINTVUSDA1CommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeSecINTVUSDA1CommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeSecINTVUSDA1CommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeSecINTVUSDA1CommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeSecINTVUSDA1ServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeSecINTVUSDA1Location { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeSecINTVUSDA2CommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeSecINTVUSDA2CommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeSecINTVUSDA2CommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeSecINTVUSDA2CommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeSecINTVUSDA2CommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeSecINTVUSDA2ServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeSecINTVUSDA2Location { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeSecINTVUSDA3CommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeSecINTVUSDA3CommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeSecINTVUSDA3CommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeSecINTVUSDA3CommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeSecINTVUSDA3CommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeSecINTVUSDA3ServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeSecINTVUSDA3Location { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Hour
        /// ]]></summary>
        public string ProbeSecINTVCARGOCommentHour { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Minute
        /// ]]></summary>
        public string ProbeSecINTVCARGOCommentMinute { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Month
        /// ]]></summary>
        public string ProbeSecINTVCARGOCommentMonth { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Day
        /// ]]></summary>
        public string ProbeSecINTVCARGOCommentDay { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Comment Year
        /// ]]></summary>
        public string ProbeSecINTVCARGOCommentYear { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Service Center ID
        /// ]]></summary>
        public string ProbeSecINTVCARGOServiceCenter { get; set; }

        /// <summary><![CDATA[
        /// Language independent message:   Location of where the task sheet is
        /// ]]></summary>
        public string ProbeSecINTVCARGOLocation { get; set; }

        #endregion

        #region MLM Attributes  - internal or public

        /// <summary>
        /// First of five attributes for the download date and time of the first check, each
        /// matching the string property without the Attr prefix. These five are internal, so only
        /// code in the same assembly can read or set them, while the per-probe attributes below are
        /// public. Like its string group, this group has no status or offset.
        /// </summary>
        internal MLAttribute AttrProbeDownloadHour { get; set; }
        /// <summary>
        /// The string and the attribute are separate auto-properties. Setting ProbeDownloadMinute
        /// leaves AttrProbeDownloadMinute unchanged, and the reverse is also true, so the two can
        /// disagree if a caller updates only one.
        /// </summary>
        internal MLAttribute AttrProbeDownloadMinute { get; set; }
        /// <summary>
        /// Month is declared before Day here, matching the string group. Declaration order does not
        /// affect how the properties behave, and reflection does not promise to return properties
        /// in source order, so code that walks them should match by name.
        /// </summary>
        internal MLAttribute AttrProbeDownloadMonth { get; set; }
        /// <summary>
        /// Holds the default value of MLAttribute until a caller assigns it. Nothing in the class
        /// fills the five download attributes together, so any subset of them can be set while the
        /// rest stay at the default.
        /// </summary>
        internal MLAttribute AttrProbeDownloadDay { get; set; }
        /// <summary>
        /// Year is its own attribute, so a full download timestamp is spread over five independent
        /// properties. A caller that needs one point in time has to read all five and combine them,
        /// because the class does not.
        /// </summary>
        internal MLAttribute AttrProbeDownloadYear { get; set; }

        /// <summary>
        /// Opens the USDA1 download group of seven public attributes: five date and time parts,
        /// then Status and Offset. Each pairs by name with the ProbeUSDA1Download property of the
        /// same suffix. The USDA2, USDA3 and CARGO groups below use the same seven-part layout and
        /// order, so only the probe token in the name changes between them.
        /// </summary>
        public MLAttribute AttrProbeUSDA1DownloadHour { get; set; }
        /// <summary>
        /// Pairs with ProbeUSDA1DownloadMinute. Minute and hour are separate attributes, so an hour
        /// set without a minute leaves the minute at the default value of MLAttribute.
        /// </summary>
        public MLAttribute AttrProbeUSDA1DownloadMinute { get; set; }
        /// <summary>
        /// Month of the USDA1 download. As in the other download groups, month comes before day in
        /// the declared order.
        /// </summary>
        public MLAttribute AttrProbeUSDA1DownloadMonth { get; set; }
        /// <summary>
        /// Day of the USDA1 download, paired by name with ProbeUSDA1DownloadDay and set
        /// independently of it.
        /// </summary>
        public MLAttribute AttrProbeUSDA1DownloadDay { get; set; }
        /// <summary>
        /// Year of the USDA1 download. This completes the five date and time parts that come before
        /// Status and Offset in every per-probe download group.
        /// </summary>
        public MLAttribute AttrProbeUSDA1DownloadYear { get; set; }
        /// <summary>
        /// Status for the USDA1 download. The string it pairs with is described as pass or fail,
        /// but neither property limits its value in this class. Status is independent of the date
        /// parts above, so a result can be recorded with no download time, or the reverse.
        /// </summary>
        public MLAttribute AttrProbeUSDA1DownloadStatus { get; set; }
        /// <summary>
        /// Offset for the USDA1 download. It is kept apart from Status, so the class allows an
        /// offset with no status and a status with no offset. No offset value is compared with any
        /// limit here.
        /// </summary>
        public MLAttribute AttrProbeUSDA1DownloadOffset { get; set; }

        /// <summary>
        /// USDA2 download group, the same seven parts in the same order as USDA1. Code written for
        /// one group carries over to the other if it changes only the number in each name.
        /// </summary>
        public MLAttribute AttrProbeUSDA2DownloadHour { get; set; }
        /// <summary>
        /// Minute of the USDA2 download, paired by name with ProbeUSDA2DownloadMinute.
        /// </summary>
        public MLAttribute AttrProbeUSDA2DownloadMinute { get; set; }
        /// <summary>
        /// Month of the USDA2 download, declared before Day as in the other download groups.
        /// </summary>
        public MLAttribute AttrProbeUSDA2DownloadMonth { get; set; }
        /// <summary>
        /// Day of the USDA2 download, independent of the USDA1 and USDA3 day attributes.
        /// </summary>
        public MLAttribute AttrProbeUSDA2DownloadDay { get; set; }
        /// <summary>
        /// Year of the USDA2 download, the last date part before Status and Offset.
        /// </summary>
        public MLAttribute AttrProbeUSDA2DownloadYear { get; set; }
        /// <summary>
        /// Status for the USDA2 download. Each USDA probe keeps its own status, so one probe can
        /// have a recorded result while another has none.
        /// </summary>
        public MLAttribute AttrProbeUSDA2DownloadStatus { get; set; }
        /// <summary>
        /// Offset for the USDA2 download. It is stored per probe, so the offsets of USDA1, USDA2
        /// and USDA3 are never combined or compared in this class.
        /// </summary>
        public MLAttribute AttrProbeUSDA2DownloadOffset { get; set; }

        /// <summary>
        /// USDA3 download group, the last of the three numbered USDA probes and laid out like the
        /// other two. With USDA1 and USDA2, it gives three parallel sets of attributes that differ
        /// only by the digit in their names.
        /// </summary>
        public MLAttribute AttrProbeUSDA3DownloadHour { get; set; }
        /// <summary>
        /// Minute of the USDA3 download, paired by name with ProbeUSDA3DownloadMinute.
        /// </summary>
        public MLAttribute AttrProbeUSDA3DownloadMinute { get; set; }
        /// <summary>
        /// Month of the USDA3 download, declared before Day.
        /// </summary>
        public MLAttribute AttrProbeUSDA3DownloadMonth { get; set; }
        /// <summary>
        /// Day of the USDA3 download.
        /// </summary>
        public MLAttribute AttrProbeUSDA3DownloadDay { get; set; }
        /// <summary>
        /// Year of the USDA3 download.
        /// </summary>
        public MLAttribute AttrProbeUSDA3DownloadYear { get; set; }
        /// <summary>
        /// Status for the USDA3 download, set independently of its date parts and of the other
        /// probes' statuses.
        /// </summary>
        public MLAttribute AttrProbeUSDA3DownloadStatus { get; set; }
        /// <summary>
        /// Offset for the USDA3 download, kept separate from its Status.
        /// </summary>
        public MLAttribute AttrProbeUSDA3DownloadOffset { get; set; }

        /// <summary>
        /// CARGO download group, with the same seven parts as the USDA groups. CARGO is in capitals
        /// in every name. Reflection lookups by name are case-sensitive by default, so a lookup
        /// built with any other casing will not find these properties.
        /// </summary>
        public MLAttribute AttrProbeCARGODownloadHour { get; set; }
        /// <summary>
        /// Minute of the CARGO download, paired by name with ProbeCARGODownloadMinute.
        /// </summary>
        public MLAttribute AttrProbeCARGODownloadMinute { get; set; }
        /// <summary>
        /// Month of the CARGO download, declared before Day.
        /// </summary>
        public MLAttribute AttrProbeCARGODownloadMonth { get; set; }
        /// <summary>
        /// Day of the CARGO download.
        /// </summary>
        public MLAttribute AttrProbeCARGODownloadDay { get; set; }
        /// <summary>
        /// Year of the CARGO download.
        /// </summary>
        public MLAttribute AttrProbeCARGODownloadYear { get; set; }
        /// <summary>
        /// Status for the CARGO download. Like the USDA statuses, it is not checked against pass or
        /// fail in this class.
        /// </summary>
        public MLAttribute AttrProbeCARGODownloadStatus { get; set; }
        /// <summary>
        /// Offset for the CARGO download, stored independently of CARGO Status and of every USDA
        /// offset.
        /// </summary>
        public MLAttribute AttrProbeCARGODownloadOffset { get; set; }


        /// <summary>
        /// Opens the supply comment group of seven attributes: comment date and time in five parts,
        /// then ServiceCenter and Location. This group has no status or offset. The supply results
        /// and offsets are in the groups that follow, so a comment time and a result time are kept
        /// apart.
        /// </summary>
        public MLAttribute AttrProbeSupplyCommentHour { get; set; }
        /// <summary>
        /// Minute of the supply comment, paired by name with ProbeSupplyCommentMinute.
        /// </summary>
        public MLAttribute AttrProbeSupplyCommentMinute { get; set; }
        /// <summary>
        /// Month of the supply comment, declared before Day as in every comment group.
        /// </summary>
        public MLAttribute AttrProbeSupplyCommentMonth { get; set; }
        /// <summary>
        /// Day of the supply comment.
        /// </summary>
        public MLAttribute AttrProbeSupplyCommentDay { get; set; }
        /// <summary>
        /// Year of the supply comment, the last date part before the service centre and location.
        /// </summary>
        public MLAttribute AttrProbeSupplyCommentYear { get; set; }
        /// <summary>
        /// Service centre for the supply comment. Supply, Return, USDA1, USDA2, USDA3 and CARGO
        /// each have their own service centre attribute. Setting one copies nothing to the others,
        /// even when all the comments come from the same place.
        /// </summary>
        public MLAttribute AttrProbeSupplyServiceCenter { get; set; }
        /// <summary>
        /// Location paired with ProbeSupplyLocation, whose summary calls it where the task sheet
        /// is. Each probe's comment group keeps its own location.
        /// </summary>
        public MLAttribute AttrProbeSupplyLocation { get; set; }

        /// <summary>
        /// Opens the supply result group: five timing parts, then PrimarySupplyStatus and
        /// STSOffset. The order here is Hour, Minute, Day, Month, Year, while the return result
        /// group puts Month before Day. Code that fills these attributes by position instead of by
        /// name will therefore put the day and month in the wrong properties for one of the two
        /// groups.
        /// </summary>
        public MLAttribute AttrProbeSupplyHour { get; set; }
        /// <summary>
        /// Minute of the supply result timing, separate from the supply comment minute declared
        /// above.
        /// </summary>
        public MLAttribute AttrProbeSupplyMinute { get; set; }
        /// <summary>
        /// Day of the supply result timing. In this group it is declared before Month, unlike the
        /// comment and return result groups.
        /// </summary>
        public MLAttribute AttrProbeSupplyDay { get; set; }
        /// <summary>
        /// Month of the supply result timing.
        /// </summary>
        public MLAttribute AttrProbeSupplyMonth { get; set; }
        /// <summary>
        /// Year of the supply result timing.
        /// </summary>
        public MLAttribute AttrProbeSupplyYear { get; set; }
        /// <summary>
        /// Primary supply status, declared next to STSOffset and paired by name with
        /// ProbePrimarySupplyStatus. It shares the timing attributes above, because there is no
        /// separate primary timing group.
        /// </summary>
        public MLAttribute AttrProbePrimarySupplyStatus { get; set; }
        /// <summary>
        /// Offset paired by name with ProbeSTSOffset. The name uses STS as it stands, and the
        /// attribute is set independently of the primary status before it.
        /// </summary>
        public MLAttribute AttrProbeSTSOffset { get; set; }

        /// <summary>
        /// Secondary supply status, declared in a two-attribute group with SRSOffset. This group
        /// has no date or time attributes of its own. Its value is independent of the primary
        /// status, so the primary and secondary results can differ.
        /// </summary>
        public MLAttribute AttrProbeSecondarySupplyStatus { get; set; }
        /// <summary>
        /// Offset paired by name with ProbeSRSOffset, stored apart from STSOffset, so the two
        /// supply offsets are never combined here.
        /// </summary>
        public MLAttribute AttrProbeSRSOffset { get; set; }

        /// <summary>
        /// Return comment group, laid out exactly like the supply comment group: five comment date
        /// parts, then ServiceCenter and Location. The return comment and the supply comment are
        /// recorded independently.
        /// </summary>
        public MLAttribute AttrProbeReturnCommentHour { get; set; }
        /// <summary>
        /// Minute of the return comment, paired by name with ProbeReturnCommentMinute.
        /// </summary>
        public MLAttribute AttrProbeReturnCommentMinute { get; set; }
        /// <summary>
        /// Month of the return comment.
        /// </summary>
        public MLAttribute AttrProbeReturnCommentMonth { get; set; }
        /// <summary>
        /// Day of the return comment.
        /// </summary>
        public MLAttribute AttrProbeReturnCommentDay { get; set; }
        /// <summary>
        /// Year of the return comment.
        /// </summary>
        public MLAttribute AttrProbeReturnCommentYear { get; set; }
        /// <summary>
        /// Service centre for the return comment, separate from the supply service centre.
        /// </summary>
        public MLAttribute AttrProbeReturnServiceCenter { get; set; }
        /// <summary>
        /// Location for the return comment, paired by name with ProbeReturnLocation.
        /// </summary>
        public MLAttribute AttrProbeReturnLocation { get; set; }

        /// <summary>
        /// Return result group: five timing parts, then PrimaryReturnStatus and RTSOffset. Unlike
        /// the supply result group, Month is declared before Day here, so the two result groups
        /// cannot be handled by one shared positional routine.
        /// </summary>
        public MLAttribute AttrProbeReturnHour { get; set; }
        /// <summary>
        /// Minute of the return result timing, distinct from the return comment minute above.
        /// </summary>
        public MLAttribute AttrProbeReturnMinute { get; set; }
        /// <summary>
        /// Month of the return result timing, declared before Day in this group.
        /// </summary>
        public MLAttribute AttrProbeReturnMonth { get; set; }
        /// <summary>
        /// Day of the return result timing.
        /// </summary>
        public MLAttribute AttrProbeReturnDay { get; set; }
        /// <summary>
        /// Year of the return result timing.
        /// </summary>
        public MLAttribute AttrProbeReturnYear { get; set; }
        /// <summary>
        /// Primary return status, paired by name with ProbePrimaryReturnStatus and declared next to
        /// RTSOffset.
        /// </summary>
        public MLAttribute AttrProbePrimaryReturnStatus { get; set; }
        /// <summary>
        /// Offset paired by name with ProbeRTSOffset. The name uses RTS as it stands, and the
        /// offset is independent of the supply offsets.
        /// </summary>
        public MLAttribute AttrProbeRTSOffset { get; set; }

        /// <summary>
        /// Secondary return status, in a two-attribute group with RRSOffset and, like the secondary
        /// supply pair, with no timing attributes of its own.
        /// </summary>
        public MLAttribute AttrProbeSecondaryReturnStatus { get; set; }
        /// <summary>
        /// Offset paired by name with ProbeRRSOffset, held separately from RTSOffset.
        /// </summary>
        public MLAttribute AttrProbeRRSOffset { get; set; }

        /// <summary>
        /// USDA1 comment group: five comment date parts, then ServiceCenter and Location. Each USDA
        /// probe and CARGO has a download group, which holds status and offset, and a comment
        /// group, which holds service centre and location. The comment time is kept apart from the
        /// download time.
        /// </summary>
        public MLAttribute AttrProbeUSDA1CommentHour { get; set; }
        /// <summary>
        /// Minute of the USDA1 comment, separate from the USDA1 download minute.
        /// </summary>
        public MLAttribute AttrProbeUSDA1CommentMinute { get; set; }
        /// <summary>
        /// Month of the USDA1 comment.
        /// </summary>
        public MLAttribute AttrProbeUSDA1CommentMonth { get; set; }
        /// <summary>
        /// Day of the USDA1 comment.
        /// </summary>
        public MLAttribute AttrProbeUSDA1CommentDay { get; set; }
        /// <summary>
        /// Year of the USDA1 comment.
        /// </summary>
        public MLAttribute AttrProbeUSDA1CommentYear { get; set; }
        /// <summary>
        /// Service centre for the USDA1 comment. It is not copied to the USDA2 or USDA3 groups.
        /// </summary>
        public MLAttribute AttrProbeUSDA1ServiceCenter { get; set; }
        /// <summary>
        /// Location for the USDA1 comment, paired by name with ProbeUSDA1Location.
        /// </summary>
        public MLAttribute AttrProbeUSDA1Location { get; set; }

        /// <summary>
        /// USDA2 comment group, with the same seven parts and order as the USDA1 comment group.
        /// </summary>
        public MLAttribute AttrProbeUSDA2CommentHour { get; set; }
        /// <summary>
        /// Minute of the USDA2 comment, paired by name with ProbeUSDA2CommentMinute.
        /// </summary>
        public MLAttribute AttrProbeUSDA2CommentMinute { get; set; }
        public MLAttribute AttrProbeUSDA2CommentMonth { get; set; }
        /// <summary>
        /// Day of the USDA2 comment, declared after Month as in every comment group.
        /// </summary>
        public MLAttribute AttrProbeUSDA2CommentDay { get; set; }
        public MLAttribute AttrProbeUSDA2CommentYear { get; set; }
        /// <summary>
        /// Service centre for the USDA2 comment, set independently of the other probes' service
        /// centres.
        /// </summary>
        public MLAttribute AttrProbeUSDA2ServiceCenter { get; set; }
        /// <summary>
        /// Location for the USDA2 comment.
        /// </summary>
        public MLAttribute AttrProbeUSDA2Location { get; set; }

        /// <summary>
        /// USDA3 comment group, matching the USDA1 and USDA2 comment groups part for part.
        /// </summary>
        public MLAttribute AttrProbeUSDA3CommentHour { get; set; }
        /// <summary>
        /// Minute of the USDA3 comment.
        /// </summary>
        public MLAttribute AttrProbeUSDA3CommentMinute { get; set; }
        public MLAttribute AttrProbeUSDA3CommentMonth { get; set; }
        public MLAttribute AttrProbeUSDA3CommentDay { get; set; }
        /// <summary>
        /// Year of the USDA3 comment.
        /// </summary>
        public MLAttribute AttrProbeUSDA3CommentYear { get; set; }
        /// <summary>
        /// Service centre for the USDA3 comment.
        /// </summary>
        public MLAttribute AttrProbeUSDA3ServiceCenter { get; set; }
        /// <summary>
        /// Location for the USDA3 comment, paired by name with ProbeUSDA3Location.
        /// </summary>
        public MLAttribute AttrProbeUSDA3Location { get; set; }

        /// <summary>
        /// CARGO comment group, the last of the first-check attribute groups. Its seven parts
        /// follow the same comment layout, with CARGO in capitals as in the CARGO download group.
        /// </summary>
        public MLAttribute AttrProbeCARGOCommentHour { get; set; }
        /// <summary>
        /// Minute of the CARGO comment, separate from the CARGO download minute.
        /// </summary>
        public MLAttribute AttrProbeCARGOCommentMinute { get; set; }
        public MLAttribute AttrProbeCARGOCommentMonth { get; set; }
        public MLAttribute AttrProbeCARGOCommentDay { get; set; }
        /// <summary>
        /// Year of the CARGO comment.
        /// </summary>
        public MLAttribute AttrProbeCARGOCommentYear { get; set; }
        /// <summary>
        /// Service centre for the CARGO comment.
        /// </summary>
        public MLAttribute AttrProbeCARGOServiceCenter { get; set; }
        /// <summary>
        /// Location for the CARGO comment, paired by name with ProbeCARGOLocation.
        /// </summary>
        public MLAttribute AttrProbeCARGOLocation { get; set; }



        /// <summary>
        /// Internal attribute for the first interval check's download hour, matching
        /// ProbeINTVDownloadHour by name. The INTV token comes before Attr here, while the string
        /// property has it after Probe. A search for names that start with Attr, or a name built by
        /// adding Attr to a string property name, will therefore not reach it.
        /// </summary>
        internal MLAttribute INTVAttrProbeDownloadHour { get; set; }
        /// <summary>
        /// Internal attribute for the first interval check's download minute, matching
        /// ProbeINTVDownloadMinute by name and set independently of it. It uses the same INTV-first
        /// naming as the hour attribute above.
        /// </summary>
        internal MLAttribute INTVAttrProbeDownloadMinute { get; set; }
        #endregion

    }
}
