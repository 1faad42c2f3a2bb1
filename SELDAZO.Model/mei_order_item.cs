/*
 * Describes one item with a string unit and food_name, an int cart_id and count, and decimal
 * food_price, box_price and box_num, where every property simply reads or writes its field.
 */
using System.Runtime.CompilerServices;

namespace SELDAZO.Model
{
	public class mei_order_item
	{
		private string _unit;

		private int _cart_id;

		private decimal _food_price;

		private decimal _box_price;

		private decimal _box_num;

		private string _food_name;

		private int _count;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public mei_order_item()
		{
		}

		public string unit
		{
			get { return this._unit; }
			set { this._unit = value; }
		}

		public int cart_id
		{
			get { return this._cart_id; }
			set { this._cart_id = value; }
		}

		public decimal food_price
		{
			get { return this._food_price; }
			set { this._food_price = value; }
		}

		public decimal box_price
		{
			get { return this._box_price; }
			set { this._box_price = value; }
		}

		/// <summary>
		/// box_num is a decimal while count is an int, so a fractional value is stored as given,
		/// and no total is computed from these fields here.
		/// </summary>
		public decimal box_num
		{
			get { return this._box_num; }
			set { this._box_num = value; }
		}

		public string food_name
		{
			get { return this._food_name; }
			set { this._food_name = value; }
		}

		public int count
		{
			get { return this._count; }
			set { this._count = value; }
		}
	}
}
