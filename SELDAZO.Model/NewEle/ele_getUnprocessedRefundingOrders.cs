/*
 * Declares an empty class with no fields, properties or behavior.
 */
namespace SELDAZO.Model.NewEle
{
    public class ele_getUnprocessedRefundingOrders
    {
    }
}
