/*
 * Holds one restaurant entry: the numeric id and oid, plus name, address, image URL and several
 * status-like values kept as strings.
 */
namespace SELDAZO.Model.NewEle
{
    public class loginByUsername_restaurants
    {
        private int _id;
        private int _oid;
        private string _name;
        private string _address;
        private string _imageUrl;
        private string _busyLevel;
        private string _totalStatus;
        private string _type;
        private string _closingStatus;
        /// <summary>
        /// id and oid are 0 and every string property is null until assigned, so a real 0 cannot be
        /// told apart from an unset value.
        /// </summary>
        public int id { get; set; }
        public int oid { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string imageUrl { get; set; }
        public string busyLevel { get; set; }
        public string totalStatus { get; set; }
        public string type { get; set; }
        public string closingStatus { get; set; }
    }
}
