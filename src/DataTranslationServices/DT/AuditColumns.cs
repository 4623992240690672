/*
 * Numbers audit fields from ID at 0 to Description at 7; All, 8, is their count.
 */
using System;

namespace TVAMS.DataTranslationServices.DT
{
    public enum AuditColumns
    {
        ID = 0,
        Time = 1,
        AccessedObject = 2,
        ObjectID = 3,
        Action = 4,
        ResourceID = 5,
        UserID = 6,
        Description = 7,
        All = 8,
    }
}
