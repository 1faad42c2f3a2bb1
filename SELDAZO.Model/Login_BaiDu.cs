/*
 * Holds two string values, errno and errmsg, each a plain get/set property over a private field
 * that stays null until set.
 */
using System.Runtime.CompilerServices;

namespace SELDAZO.Model
{
	public class Login_BaiDu
	{
		private string _errno;

		private string _errmsg;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Login_BaiDu()
		{
		}

		public string errno
		{
			get { return this._errno; }
			set { this._errno = value; }
		}

		public string errmsg
		{
			get { return this._errmsg; }
			set { this._errmsg = value; }
		}
	}
}
