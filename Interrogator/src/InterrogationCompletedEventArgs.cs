/*
 * Carries the outcome of one interrogation run, filled by InterrogationManager's background worker
 * and passed to its completion event.
 */
namespace Interrogator
{
    public class InterrogationCompletedEventArgs
    {
        public bool Success { get; set; }
        /// <summary>
        /// Set only on serial or TCP runs, where it holds the returned status; REST runs leave it
        /// zero.
        /// </summary>
        public int ErrorCode { get; set; }
        public int NumberOfRecordsAttemptedForDownload { get; set; }
        public int NumberOfRecordsSuccessfullyConverted { get; set; }
        public int NumberOfRecordsSuccessfullyDownloaded { get; set; }
        public int NumberOfRecordsConversionFailed { get; set; }
        public string DCXFileName { get; set; }
        /// <summary>
        /// Set only on REST runs; serial or TCP runs leave it null.
        /// </summary>
        public string ResponseMessage { get; set; }
        
    }
}
