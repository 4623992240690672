using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.DataTranslationServices.DT;

namespace TVAMS.BusinessServices.UCController
{
    class UCUpdateSpotPriceCtrl
    {
    }
}
