/*
 * Builds relative folder paths for stored content from a content kind and an object ID, each path
 * ending in a slash; news paths are also split by year and month.
 */
using System;

namespace DataAccessServices.ADODataProvider
{
    public class clsPath
    {
        public static string getPathNews(int object_id, object object_info)
        {
            // object_info must be a boxed DateTime, or the cast throws InvalidCastException. The
            // month is not zero-padded, so March with ID 42 gives ../data/news/<year>/3/42/.
            DateTime current_date = (DateTime)object_info;
            return getPathObject("news") + current_date.Year + @"/" + current_date.Month + @"/" + object_id + @"/";
        }
        /// <summary>
        /// Every helper except getPathBaseNews is rooted here at ../data/, using the folder name as
        /// typed, so getPathAttApp uses the capitalised Attachment folder.
        /// </summary>
        private static string getPathObject(string strObject_name)
        {
                return @"../data/" + strObject_name + @"/";
        }

        public static string getPathBaseNews(int object_id, object object_info)
        {
            DateTime current_date = (DateTime)object_info;
            // Same layout as getPathNews, but rooted at data/ instead of ../data/.
            return @"data/news/" + current_date.Year + @"/" + current_date.Month + @"/" + object_id + @"/";
        }

        public static string getPathPeriod(int object_id)
        {
            return getPathObject("periods")+ object_id + @"/";
        }
        public static string getPathCategory(int object_id)
        {
            return getPathObject("categories") + object_id + @"/";
        }

        public static string getPathNews(int object_id,int month, int year)
        {
            return getPathObject("news") + year + @"/" + month + @"/" + object_id + @"/";
        }

        public static string getPathFileExt(int object_id)
        {
            return getPathObject("extensionfiles") + object_id + @"/";
        }

        public static string getPathAdItem(int object_id)
        {
            return getPathObject("aditems") + object_id + @"/";
        }
        public static string getPathAttApp(int object_id)
        {
            return getPathObject("Attachment") + object_id + @"/";
        }
        public static string getPathPhotos(int object_id)
        {
            return getPathObject("photos") + object_id + @"/";
        }
        public static string getPathPGCategory(int object_id)
        {
            return getPathObject("pgcategories") + object_id + @"/";
        }
    }
}
