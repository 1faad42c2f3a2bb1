using System.Data;
using System.Collections.Generic;
using SELDAZO.Model;
namespace SELDAZO.BLL
{
    /// <summary>
    /// SendPersonBLL
    /// </summary>
    public class SendPersonBLL
    {
        private static object sync = new object();
        private static SendPersonBLL _instance = null;

        private SendPersonBLL()
        {
        }

        public static SendPersonBLL Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (sync)
                    {
                        if (_instance == null)
                        {
                            _instance = new SendPersonBLL();
                        }
                    }
                }

                return _instance;
            }
        }

     

     

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string name)
        {
            return true;
        }

       
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SELDAZO.Model.t_service_sendperson model)
        {
            return 0;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SELDAZO.Model.t_service_sendperson model)
        {
            return true;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string name)
        {
            return true;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SELDAZO.Model.t_service_sendperson DataRowToModel(DataRow datarow)
        {
            SELDAZO.Model.t_service_sendperson model = new SELDAZO.Model.t_service_sendperson();
            return model;
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist)
        {
            return true;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SELDAZO.Model.t_service_sendperson GetModel(string name)
        {

            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {

            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<SELDAZO.Model.t_service_sendperson> GetModelList(string strWhere)
        {

            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<SELDAZO.Model.t_service_sendperson> DataTableToList(DataTable dt)
        {
            List<SELDAZO.Model.t_service_sendperson> modelList = new List<SELDAZO.Model.t_service_sendperson>();
            return modelList;
        }
    }
}
