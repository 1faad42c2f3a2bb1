/*
 * Gathers a userId, username, imageUrl, ksid and needUserGuide value together with a list of
 * loginByUsername_restaurants entries.
 */
using System.Collections.Generic;
namespace SELDAZO.Model.NewEle
{
    public class loginByUsername_result
    {
        private int _userId;
        private string _username;
        private string _imageUrl;
        private string _ksid;
        private string _needUserGuide;
        private List<loginByUsername_restaurants> _restaurants;
        public int userId { get; set; }
        public string username { get; set; }
        public string imageUrl { get; set; }
        public string ksid { get; set; }
        public string needUserGuide { get; set; }
        /// <summary>
        /// The list starts out null rather than empty, so check it before iterating.
        /// </summary>
        public List<loginByUsername_restaurants> restaurants { get; set; }
    }
}
