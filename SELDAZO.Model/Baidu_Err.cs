/*
 * Holds an error message and an error number, both kept as strings.
 */
namespace SELDAZO.Model
{
    public class Baidu_Err
    {
        private string _errmsg;
        private string _errno;
        public string errmsg { get; set; }   
        public string errno { get; set; }
    }
}
