namespace DataManager
{
    /// <summary>
    /// Different import file status
    /// </summary>
    public enum ImportStatus
    {
        UnKnownError,
        NotADCXFile,
        UnableToLocateFile,
        CancelledByUser,
        SuccessFullyImported,
        SuccessFullyDeleted
    }
}
