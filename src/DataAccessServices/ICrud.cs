/*
 * Declares listing rows as string arrays, inserting a row and deleting rows, each returning a
 * bool.
 */
namespace DataAccessServices
{
    public interface ICrud
    {
        bool GetList(out string[][] table);
        bool Insert(string[] data);
        bool Delete(string[] conditions, string[] values);
    }
}
