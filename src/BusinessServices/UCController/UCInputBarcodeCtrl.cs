/*
 * Declares an internal controller class with no members and no behavior.
 */
using TVAMS.DataTranslationServices.DataTranslationObjects;
using TVAMS.Configurations;
using TVAMS.PresentationServices;

namespace TVAMS.BusinessServices.UCController
{
    class UCInputBarcodeCtrl
    {
        
    }
}
