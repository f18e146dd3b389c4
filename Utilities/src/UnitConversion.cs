/*
 * Declares a UnitConversion class that contains no members.
 */
namespace Utilities
{
    public class UnitConversion
    {

        #region Public Methods


        #endregion


    }
}
