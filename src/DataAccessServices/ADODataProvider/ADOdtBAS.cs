namespace DataAccessServices.ADODataProvider
{
    /// <summary>
    /// Summary description for ADOClassObjects.
    /// </summary>
    public class ADOdtBAS : SQLConst
    {
        /// <summary>
        /// Holds no state; the class only inherits the SQL keyword constants from SQLConst.
        /// </summary>
        public ADOdtBAS()
        {
        }
    }
}
