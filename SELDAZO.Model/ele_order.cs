/*
 * Carries one order record as mutable properties: string ids and texts, an int total and refund
 * status, several bool flags, and a list of ele_order_item lines. Each property reads or writes
 * its backing field directly with no validation or conversion. The empty constructor leaves
 * strings and the list null, ints zero and flags false until a caller sets them.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SELDAZO.Model
{
	public class ele_order
	{
		private string _id;

		private int _total;

		private List<ele_order_item> _items;

		private bool _iswaimai;

		private bool _istangchi;

		private bool _isbook;

		private string _delivertime;

		private string _restaurantnumber;

		private string _createdat;

		private string _table;

		private string _people;

		private string _phone;

		private string _address;

		private string _description;

		private bool _isfollower;

		private bool _isonlinepayment;

		private string _invoice;

		private bool _istimeensure;

		private string _timeensuretext;

		private int _refundstatus;

		private string _refundstatustext;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ele_order()
		{
		}

		public string id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		/// <summary>
		/// Held as an int while item prices in ele_order_item are decimal, and nothing here ties
		/// total to the sum of the items.
		/// </summary>
		public int total
		{
			get { return this._total; }
			set { this._total = value; }
		}

		/// <summary>
		/// The setter stores the caller's list reference itself, so later changes to that list show
		/// through this property; it stays null if never set, so callers must check before
		/// iterating.
		/// </summary>
		public List<ele_order_item> items
		{
			get { return this._items; }
			set { this._items = value; }
		}

		public bool iswaimai
		{
			get { return this._iswaimai; }
			set { this._iswaimai = value; }
		}

		public bool istangchi
		{
			get { return this._istangchi; }
			set { this._istangchi = value; }
		}

		public bool isbook
		{
			get { return this._isbook; }
			set { this._isbook = value; }
		}

		/// <summary>
		/// delivertime and createdat are kept as raw strings, with no date parsing or format check
		/// here.
		/// </summary>
		public string delivertime
		{
			get { return this._delivertime; }
			set { this._delivertime = value; }
		}

		public string restaurantnumber
		{
			get { return this._restaurantnumber; }
			set { this._restaurantnumber = value; }
		}

		public string createdat
		{
			get { return this._createdat; }
			set { this._createdat = value; }
		}

		public string table
		{
			get { return this._table; }
			set { this._table = value; }
		}

		public string people
		{
			get { return this._people; }
			set { this._people = value; }
		}

		public string phone
		{
			get { return this._phone; }
			set { this._phone = value; }
		}

		public string address
		{
			get { return this._address; }
			set { this._address = value; }
		}

		public string description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		public bool isfollower
		{
			get { return this._isfollower; }
			set { this._isfollower = value; }
		}

		public bool isonlinepayment
		{
			get { return this._isonlinepayment; }
			set { this._isonlinepayment = value; }
		}

		public string invoice
		{
			get { return this._invoice; }
			set { this._invoice = value; }
		}

		public bool istimeensure
		{
			get { return this._istimeensure; }
			set { this._istimeensure = value; }
		}

		public string timeensuretext
		{
			get { return this._timeensuretext; }
			set { this._timeensuretext = value; }
		}

		/// <summary>
		/// refundstatus and refundstatustext are set independently, so nothing keeps the number and
		/// its text in step.
		/// </summary>
		public int refundstatus
		{
			get { return this._refundstatus; }
			set { this._refundstatus = value; }
		}

		public string refundstatustext
		{
			get { return this._refundstatustext; }
			set { this._refundstatustext = value; }
		}
	}
}
