/*
 * Pairs an integer code and a message with one mei_order_confirm_data, whose fields hold an int
 * id, status and pay status codes, a cancel reason, a pay status description and a string orderId.
 */
namespace SELDAZO.Model
{
    public class mei_order_confirm
    {
        private string _msg;
        private mei_order_confirm_data _data;
        private int _code;

        public string msg { get; set; }
        public int code { get; set; }
        /// <summary>
        /// data is null until assigned, so check it before reading the nested fields.
        /// </summary>
        public mei_order_confirm_data data { get; set; }
    }

    public class mei_order_confirm_data
    {
        private int _id;
        private int _status;
        private int _pay_status;
        private string _cancel_reason;
        private string _pay_status_desc;
        private string _orderId;


        public int id { get; set; }
        public int status { get; set; }
        public int pay_status { get; set; }
        public string cancel_reason { get; set; }
        public string pay_status_desc { get; set; }
        public string orderId { get; set; }
    }
}
