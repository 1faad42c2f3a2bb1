/*
 * Holds the same string code and info pair as t_service_pelvolinLogin, with an ordername in place
 * of the token.
 */
namespace SELDAZO.Model
{
    public class t_service_pelvolinOrder
    {
        private string _code;
        private string _info;
        private string _ordername;
        public string code { get; set; }
        public string info { get; set; }
        public string ordername { get; set; }
    }
}
