/*
 * Declares an internal class with no members, so its instances carry no data.
 */
namespace SELDAZO.Model.NewEle
{
    class ele_getRestaurantView
    {

    }
}
