/*
 * Holds an order-statistics reply as a tree of plain property bags. ele_getProcessedOrderStats
 * carries error, id, ncp and type beside a getProcessedOrderStats_Result. That result holds a
 * getProcessedOrderStats_Result_Digest of totals and a list of
 * getProcessedOrderStats_Result_ItemsItem entries, each with its own Result_ItemsItem_Accounting.
 * No member computes, checks or converts anything; every property reads and writes its backing
 * field directly. Reference-typed members start as null and int members as 0 until a caller
 * assigns them, so code walking the tree must test each level before going deeper.
 */
using System.Collections.Generic;

namespace SELDAZO.Model.NewEle
{
	/// <summary>
	/// error and result are independent properties, and nothing here clears one when the other is
	/// set, so a reader has to check both.
	/// </summary>
	public class ele_getProcessedOrderStats
	{
		private ele_error _error;

		private string _id;

		private string _ncp;

		private getProcessedOrderStats_Result _result;

		private string _type;

		public ele_error error
		{
			get
			{
				return this._error;
			}
			set
			{
				this._error = value;
			}
		}

		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		public string ncp
		{
			get
			{
				return this._ncp;
			}
			set
			{
				this._ncp = value;
			}
		}

		public getProcessedOrderStats_Result result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
	}
	/// <summary>
	/// Summary figures for the whole result. All eight values are int, so amounts are whole
	/// numbers, and nothing here enforces a relation such as validOrderCount plus invalidOrderCount
	/// equalling orderCount.
	/// </summary>
	public class getProcessedOrderStats_Result_Digest
	{
		private int _orderCount;

		private int _validOrderCount;

		private int _invalidOrderCount;

		private int _receivable;

		private int _discount;

		private int _receipt;

		private int _cashReceipt;

		private int _onlineReceipt;

		public int orderCount
		{
			get
			{
				return this._orderCount;
			}
			set
			{
				this._orderCount = value;
			}
		}

		public int validOrderCount
		{
			get
			{
				return this._validOrderCount;
			}
			set
			{
				this._validOrderCount = value;
			}
		}

		public int invalidOrderCount
		{
			get
			{
				return this._invalidOrderCount;
			}
			set
			{
				this._invalidOrderCount = value;
			}
		}

		public int receivable
		{
			get
			{
				return this._receivable;
			}
			set
			{
				this._receivable = value;
			}
		}

		public int discount
		{
			get
			{
				return this._discount;
			}
			set
			{
				this._discount = value;
			}
		}

		public int receipt
		{
			get
			{
				return this._receipt;
			}
			set
			{
				this._receipt = value;
			}
		}

		public int cashReceipt
		{
			get
			{
				return this._cashReceipt;
			}
			set
			{
				this._cashReceipt = value;
			}
		}

		public int onlineReceipt
		{
			get
			{
				return this._onlineReceipt;
			}
			set
			{
				this._onlineReceipt = value;
			}
		}
	}
	/// <summary>
	/// Per-order amounts whose receivable, discount and receipt are fields separate from the
	/// digest's fields of the same names, so changing one set leaves the other untouched.
	/// </summary>
	public class Result_ItemsItem_Accounting
	{
		private int _receivable;

		private int _discount;

		private int _receipt;

		private int _total;

		private int _hongbao;

		public int receivable
		{
			get
			{
				return this._receivable;
			}
			set
			{
				this._receivable = value;
			}
		}

		public int discount
		{
			get
			{
				return this._discount;
			}
			set
			{
				this._discount = value;
			}
		}

		public int receipt
		{
			get
			{
				return this._receipt;
			}
			set
			{
				this._receipt = value;
			}
		}

		public int total
		{
			get
			{
				return this._total;
			}
			set
			{
				this._total = value;
			}
		}

		public int hongbao
		{
			get
			{
				return this._hongbao;
			}
			set
			{
				this._hongbao = value;
			}
		}
	}
	public class getProcessedOrderStats_Result_ItemsItem
	{
		private string _orderId;

		private int _daySn;

		/// <summary>
		/// Stored as a plain int, like beginTime and endTime in the result; this class does no
		/// conversion to a date type.
		/// </summary>
		private int _createdTime;

		private string _status;

		private string _payment;

		private Result_ItemsItem_Accounting _accounting;

		public string orderId
		{
			get
			{
				return this._orderId;
			}
			set
			{
				this._orderId = value;
			}
		}

		public int daySn
		{
			get
			{
				return this._daySn;
			}
			set
			{
				this._daySn = value;
			}
		}

		public int createdTime
		{
			get
			{
				return this._createdTime;
			}
			set
			{
				this._createdTime = value;
			}
		}

		public string status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}

		public string payment
		{
			get
			{
				return this._payment;
			}
			set
			{
				this._payment = value;
			}
		}

		public Result_ItemsItem_Accounting accounting
		{
			get
			{
				return this._accounting;
			}
			set
			{
				this._accounting = value;
			}
		}
	}
	/// <summary>
	/// count, total and the length of items are independent values; nothing here keeps count equal
	/// to items.Count.
	/// </summary>
	public class getProcessedOrderStats_Result
	{
		private int _count;

		private int _total;

		private int _beginTime;

		private int _endTime;

		private getProcessedOrderStats_Result_Digest _digest;

		/// <summary>
		/// The class never creates this list, so items is null until assigned. The setter keeps the
		/// caller's list reference, so later changes to that list show through this property.
		/// </summary>
		private List<getProcessedOrderStats_Result_ItemsItem> _items;

		public int count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}

		public int total
		{
			get
			{
				return this._total;
			}
			set
			{
				this._total = value;
			}
		}

		public int beginTime
		{
			get
			{
				return this._beginTime;
			}
			set
			{
				this._beginTime = value;
			}
		}

		public int endTime
		{
			get
			{
				return this._endTime;
			}
			set
			{
				this._endTime = value;
			}
		}

		public getProcessedOrderStats_Result_Digest digest
		{
			get
			{
				return this._digest;
			}
			set
			{
				this._digest = value;
			}
		}

		public List<getProcessedOrderStats_Result_ItemsItem> items
		{
			get
			{
				return this._items;
			}
			set
			{
				this._items = value;
			}
		}
	}
}
