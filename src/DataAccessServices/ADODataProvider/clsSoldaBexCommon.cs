/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace DataAccessServices.ADODataProvider
{
    public class clsSoldaBexCommon
    {
        #region Contructure

        public clsSoldaBexCommon()
        {

        }
        #endregion
    }
}
