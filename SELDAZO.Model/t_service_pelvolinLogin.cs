/*
 * Holds a string code and info text together with an access_token string, all null until set.
 */
namespace SELDAZO.Model
{
    public class t_service_pelvolinLogin
    {
        private string _code;
        private string _info;
        private string _access_token;
        public string code { get; set; }
        public string info { get; set; }
        public string access_token { get; set; }
    }
}
