/*
 * Describes one line of an ele_order: an int entity_id, a string name, a decimal price and an int
 * quantity, plus three more int ids. All properties are plain field accessors with no checks, so
 * an unset item has zeros everywhere and a null name.
 */
using System.Runtime.CompilerServices;

namespace SELDAZO.Model
{
	public class ele_order_item
	{
		private int _entity_id;

		private string _name;

		private decimal _price;

		private int _parent_entity_id;

		private int _group_id;

		private int _quantity;

		private int _entity_category_id;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ele_order_item()
		{
		}

		public int entity_id
		{
			get { return this._entity_id; }
			set { this._entity_id = value; }
		}

		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		public decimal price
		{
			get { return this._price; }
			set { this._price = value; }
		}

		public int parent_entity_id
		{
			get { return this._parent_entity_id; }
			set { this._parent_entity_id = value; }
		}

		public int group_id
		{
			get { return this._group_id; }
			set { this._group_id = value; }
		}

		public int quantity
		{
			get { return this._quantity; }
			set { this._quantity = value; }
		}

		public int entity_category_id
		{
			get { return this._entity_category_id; }
			set { this._entity_category_id = value; }
		}
	}
}
