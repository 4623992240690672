/*
 * Numbers resource fields from ID at 0; All, 5, is their count.
 */
using System;

namespace TVAMS.DataTranslationServices.DT
{
    public enum ResourceColumns
    {
        ID = 0,
		Code = 1,
		Name = 2,
		Description = 3,
		Type = 4,
        All = 5,

    }
}
