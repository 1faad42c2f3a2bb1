/*
 * Describes an error through string code, message, type and verbose values, plus a data member
 * typed as object that can hold any value at all.
 */
using SELDAZO.Model.NewEle;
namespace SELDAZO.Model.NewEle
{
    public class ele_error
    {
        private string _code;
        private object _data;
        private string _message;
        private string _type;
        private string _verbose;
        public string code { get; set; }
        public object data { get; set; }
        public string message { get; set; }
        public string type { get; set; }
        public string verbose { get; set; }
    }
}
