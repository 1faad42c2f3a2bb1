/*
 * Pairs an integer code and a message with a list of mei_order_data items; the list stays null
 * until assigned.
 */
using System.Collections.Generic;
namespace SELDAZO.Model
{
    public class mei_order
    {
        private int _code;
        private string _msg;
        private List<mei_order_data> _data;
        public int code { get; set; }
        public string msg { get; set; }
        public List<mei_order_data> data { get; set; }
    }
}
