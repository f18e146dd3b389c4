namespace DataManager.ViewModel
{
    /// <summary>
    /// Enum showing different search criteria
    /// </summary>
    public enum Criteria
    {
        BeginsWith = 0,
        Equals = 1,
        GreaterThanOrEqual = 2,
        LessThanOrEqual = 3
    }
}
