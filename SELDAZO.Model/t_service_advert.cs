/*
 * Data holder for an envelope with code and info strings and a list of advert entries, each
 * carrying five string fields. All properties are unchecked get/set pairs over private fields, so
 * unset values stay null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace SELDAZO.Model
{
    public class t_service_advert
    {
        /// <summary>
        /// code is a string, so checks on it are text comparisons rather than numeric ones.
        /// </summary>
        private string _code;
        public string code
        {
            get { return this._code; }
            set { this._code = value; }
        }
        private string _info;
        public string info
        {
            get { return this._info; }
            set { this._info = value; }
        }
        /// <summary>
        /// data stays null until assigned, which is a different state from an empty list.
        /// </summary>
        private List<t_service_advert_data> _data;
        public List<t_service_advert_data> data
        {
            get { return this._data; }
            set { this._data = value; }
        }
    }
    /// <summary>
    /// advert_id is a string, so ordering entries by it is lexical; for example "10" sorts before
    /// "9".
    /// </summary>
    public class t_service_advert_data
    {
        private string _advert_id;
        public string advert_id
        {
            get { return this._advert_id; }
            set { this._advert_id = value; }
        }
        private string _advert_title;
        public string advert_title
        {
            get { return this._advert_title; }
            set { this._advert_title = value; }
        }
        private string _advert_desc;
        public string advert_desc
        {
            get { return this._advert_desc; }
            set { this._advert_desc = value; }
        }
        private string _advert_img;
        public string advert_img
        {
            get { return this._advert_img; }
            set { this._advert_img = value; }
        }
        private string _advert_url;
        public string advert_url
        {
            get { return this._advert_url; }
            set { this._advert_url = value; }
        }

    }
}
