/*
 * Holds one search criterion as four strings, Name, Code, DefaultValue and Contract, all set by
 * the constructor and changeable afterward. No value is checked, so nulls pass through;
 * BangKeChungTu.Search hands lists of these to the data layer.
 */
namespace TVAMS.PresentationServices.Forms
{
    public class SearchFilter
    {
        string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        #region Ham khoi tao
        public SearchFilter(string name, string code, string defaultValue, string contract)
        {
            _name = name;
            _code = code;
            _defaultValue = defaultValue;
            this._contract = contract;
        }
        #endregion

        string _code;
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        string _defaultValue;
        public string DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        string _contract;
        public string Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }
    }
}
