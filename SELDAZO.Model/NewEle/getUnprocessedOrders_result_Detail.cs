/*
 * Models the detail part of an unprocessed-orders result as nested classes.
 * getUnprocessedOrders_result_Detail holds an overall total, one accounting object, one
 * preferential object and a list of dish groups, and each group holds a list of
 * GroupsItem_ItemsItem lines. All amounts and counts are ints, and every member is a plain
 * backing-field property, so no arithmetic, rounding or consistency check happens here. Reference
 * members start null, so a caller walking groups and then items must guard each level before
 * iterating.
 */
using System.Collections.Generic;

namespace SELDAZO.Model.NewEle
{
    #region 订单详情


    /// <summary>
    /// 获取未处理订单详情 结果类返回详情_返回结果
    /// </summary>
    public class getUnprocessedOrders_result_Detail
    {
        //总价
        private int _total;
        /// <summary>
        /// Kept apart from accounting.total, and neither is computed from the other, so the two can
        /// differ if the source supplies different values.
        /// </summary>
        public int total
        {
            get { return _total; }
            set { _total = value; }
        }

        //账目信息
        private result_Detail_Accounting _accounting;

        public result_Detail_Accounting accounting
        {
            get { return _accounting; }
            set { _accounting = value; }
        }

        //优惠信息
        private result_Detail_Preferential _preferential;

        public result_Detail_Preferential preferential
        {
            get { return _preferential; }
            set { _preferential = value; }
        }

        //菜品信息
        private List<result_Detail_GroupsItem> _groups;

        /// <summary>
        /// Null until set, so an order whose groups were never supplied has null here, not an empty
        /// list.
        /// </summary>
        public List<result_Detail_GroupsItem> groups
        {
            get { return _groups; }
            set { _groups = value; }
        }
    }
    #region 账目信息
    /// <summary>
    /// 账目信息
    /// </summary>
    public class result_Detail_Accounting
    {
        //应收
        private int _receivable;

        /// <summary>
        /// receivable, discount, receipt, total and hongbao are set independently, and the class
        /// does not enforce any relation between them, such as receivable minus discount equalling
        /// receipt.
        /// </summary>
        public int receivable
        {
            get { return _receivable; }
            set { _receivable = value; }
        }

        //折扣
        private int _discount;

        public int discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        //收入
        private int _receipt;

        public int receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }

	    //总计
        private int _total;

        public int total
        {
            get { return _total; }
            set { _total = value; }
        }

        //红包
        private int _hongbao;

        public int hongbao
        {
            get { return _hongbao; }
            set { _hongbao = value; }
        }
    }
    #endregion

    #region 优惠信息
    /// <summary>
    /// //优惠信息
    /// </summary>
    public class result_Detail_Preferential
    {
	    //商家聚合优惠支持字段
        private int _restaurantPart;

        public int restaurantPart
        {
            get { return _restaurantPart; }
            set { _restaurantPart = value; }
        }

	    //实际分摊优惠支持字段
        private int _elemePart;

        public int elemePart
        {
            get { return _elemePart; }
            set { _elemePart = value; }
        }

        //优惠纠错字段
        private string _dataCorrect;

        /// <summary>
        /// Unlike the two int fields above, this is a string, so its content is stored without any
        /// parsing.
        /// </summary>
        public string dataCorrect
        {
            get { return _dataCorrect; }
            set { _dataCorrect = value; }
        }
    }
    #endregion

    #region 菜品信息
    /// <summary>
    /// //菜品信息
    /// </summary>
    public class result_Detail_GroupsItem
    {
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _type;

        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        private List<GroupsItem_ItemsItem> _items;

        /// <summary>
        /// Null until set, like groups, so a nested loop over groups and items needs a null check
        /// at both levels.
        /// </summary>
        public List<GroupsItem_ItemsItem> items
        {
            get { return _items; }
            set { _items = value; }
        }
    }

    /// <summary>
    /// 菜品信息 菜品对象
    /// </summary>
    public class GroupsItem_ItemsItem
    {

        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _price;

        public int price
        {
            get { return _price; }
            set { _price = value; }
        }

        private int _quantity;

        public int quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        private string _displayQuantity;

        /// <summary>
        /// Separate from quantity, so setting the int does not update this text form and the two
        /// may disagree.
        /// </summary>
        public string displayQuantity
        {
            get { return _displayQuantity; }
            set { _displayQuantity = value; }
        }

        private List<string> _additions;

        /// <summary>
        /// Null when no additions are supplied, not an empty list.
        /// </summary>
        public List<string> additions
        {
            get { return _additions; }
            set { _additions = value; }
        }

        private int _lineTotalDiscounts;

        /// <summary>
        /// Exposed as discount but stored in _lineTotalDiscounts. A serializer that maps by
        /// property name sees discount, so renaming this property changes the mapped name, while
        /// renaming the field does not.
        /// </summary>
        public int discount
        {
            get { return _lineTotalDiscounts; }
            set { _lineTotalDiscounts = value; }
        }
    }

    #endregion
    #endregion
}
