using System;
using System.Reflection;
using BusinessObjects;
namespace TVAMS.UTIL
{
    /// <summary>
    /// Tiện ích dùng để xử lý thuộc tính
    /// </summary>
	public class PropertyHandler
	{
		/// <summary>
		/// Sao chép các thuộc tính có cùng tên giữa lớp nguồn và lớp đích
		/// </summary>
		/// <param name="fromFields">Thuộc tính của lớp nguồn</param>
		/// <param name="toFields">Thuộc tính của lớp đich</param>
		/// <param name="fromRecord">Lớp nguồn</param>
		/// <param name="toRecord">Lớp đích</param>
		public static void SetProperties(PropertyInfo[] fromFields, PropertyInfo[] toFields, Object fromRecord, Object toRecord)
		{
			// Copies each source property to the target property with the same name. Source
			// properties with no match are skipped, and a null array copies nothing. Matching
			// properties must have assignable types, or SetValue throws.
			PropertyInfo fromField = null; 
			PropertyInfo toField = null;

			try
			{
				if (fromFields == null)
					return;
				if (toFields == null)
					return;
				for (int i = 0; i < fromFields.Length; i++ )
				{
					fromField = fromFields[i]; 
					for (int j = 0; j < toFields.Length; j++)
					{
						toField = toFields[j]; 
						if (fromField.Name != toField.Name)
							continue;
						toField.SetValue(toRecord, fromField.GetValue(fromRecord, null), null); 
						// Stops at the first name match, so each source property is written at
						// most once.
						break; 
					}
				}
			}
			catch(Exception)
			{
				throw; 
			}
		}
        /// <summary>
        /// Sao chép các thuộc tính có cùng tên giữa lớp nguồn và lớp đích
        /// </summary>
        /// <param name="fromFields">Thuộc tính của lớp nguồn</param>
        /// <param name="fromRecord">Lớp nguồn</param>
        /// <param name="toRecord">Lớp đích</param>
        public static void SetProperties(PropertyInfo[] fromFields, Object fromRecord, Object toRecord)
        {
            // Each PropertyInfo is used on both objects, so fromRecord and toRecord must both be
            // of a type that declares these properties.
            PropertyInfo fromField = null;

            try
            {
                if (fromFields == null)
                    return;

                for (int i = 0; i < fromFields.Length; i++)
                {
                    fromField = fromFields[i];
                    fromField.SetValue(toRecord, fromField.GetValue(fromRecord, null), null);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    } 
}
