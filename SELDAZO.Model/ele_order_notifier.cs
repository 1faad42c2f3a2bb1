/*
 * Holds three int values, waimai, refund and comment, each a plain get/set property over a private
 * field that starts at zero and is never checked.
 */
using System.Runtime.CompilerServices;

namespace SELDAZO.Model
{
	public class ele_order_notifier
	{
		private int _waimai;

		private int _refund;

		private int _comment;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ele_order_notifier()
		{
		}

		public int waimai
		{
			get { return this._waimai; }
			set { this._waimai = value; }
		}

		public int refund
		{
			get { return this._refund; }
			set { this._refund = value; }
		}

		public int comment
		{
			get { return this._comment; }
			set { this._comment = value; }
		}
	}
}
