/*
 * Pairs an integer price-type value with the text shown for it. Unlike the other DTOs it does not
 * derive from ObjectDTO and has no parameterless constructor, so both fields must come from the
 * constructor.
 */
namespace TVAMS.DataTranslationServices.DataTranslationObjects
{
    public class PriceTypeDTO
    {

        /// <summary>
        /// Id (PriceType)
        /// </summary>
        private int _value;
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Display (PriceName)
        /// </summary>
        private string _display;
        public string Display
        {
            get { return _display; }
            set { _display = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        /// <param name="display"></param>
        public PriceTypeDTO(int value, string display)
        {
            _display = display;
            _value = value;
        }



    }
}
