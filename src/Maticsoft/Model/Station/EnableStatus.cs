/*
 * Holds a single value, 1; casting any other integer gives an unnamed value.
 */
namespace Maticsoft.Model.Station
{
    public enum EnableStatus
    {
        // 启用
        STATUS1 = 1
    }
}
