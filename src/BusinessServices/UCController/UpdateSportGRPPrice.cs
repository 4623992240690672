using System.Windows.Forms;
using System.Drawing.Drawing2D;
using BusinessServices.BusinessRuleServices;
using PresentationServices;
using TVAMS.Configurations;
using BusinessServices.PresentationServices;
using TVAMS.BusinessServices.PresentationServices;

namespace TVAMS.BusinessServices.UCController
{
    /// <summary>
    /// Declares no members, so it adds nothing beyond its name.
    /// </summary>
    class UpdateSportGRPPrice
    {
    }
}
