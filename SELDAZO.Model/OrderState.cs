/*
 * Defines order states with explicit integer values; values 1 and 4–9 are unused.
 */
namespace SELDAZO.Model
{
	public enum OrderState
	{
		等待处理 = 0,
		已配送 = 2,
		已完成 = 3,
		已退货 = 10
	}
}
