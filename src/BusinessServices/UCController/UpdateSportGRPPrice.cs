using System.Windows.Forms;
using System.Drawing.Drawing2D;
using TVAMS.Configurations;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Declares no members, so it adds nothing beyond its name.
    /// </summary>
    class UpdateSportGRPPrice
    {
    }
}
