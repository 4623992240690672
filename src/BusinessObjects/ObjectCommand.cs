/*
 * Create, Update and Delete, valued 0 to 2, tag the audit entries that SecurityManager.Audit
 * writes.
 */
namespace BusinessObjects
{
    public enum ObjectCommand
    {
        Create = 0,
        Update = 1,
        Delete = 2,
    }
}
