namespace TVAMS.PresentationServices
{
    /// <summary>
    /// Save and Add each return a flag that reports the result of the operation.
    /// </summary>
    public interface IView
    {
        /// <summary>
        /// Performs the save operation for the current view.
        /// </summary>
        bool Save();

        /// <summary>
        /// Performs the add new operation for the current view
        /// </summary>
        bool Add();
    }
}
