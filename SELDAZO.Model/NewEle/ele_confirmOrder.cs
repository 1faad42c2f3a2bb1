/*
 * Groups an ele_error with string id, ncp and type values and a result typed as object, so any
 * result shape fits but callers must cast it before use.
 */
using SELDAZO.Model.NewEle;
namespace SELDAZO.Model.NewEle
{
    public class ele_confirmOrder
    {
        private ele_error _error;
        private string _id;
        private string _ncp;
        private object _result;
        private string _type;
        public ele_error error { get; set; }
        public string id { get; set; }
        public string ncp { get; set; }
        public object result { get; set; }
        public string type { get; set; }
    }
}
