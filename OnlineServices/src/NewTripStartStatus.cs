/*
 * Three trip-start outcomes, numbered 0 to 2 in declared order.
 */
namespace OnlineServices
{
    public enum NewTripStartStatus
    {
        TRIPSTART_BOTH_FAILED, 
        TRIPSTART_COMMENTS_FAILED, 
        TRIPSTART_BOTH_SUCCESS
    }
}
