/*
 * Stock search input; the tests match SearchText against part codes and names.
 */
namespace Model.JsonClass
{
    public class GetPTypeStockQtyObject
    {
        public string DBName { get; set; }
        public int KHGID { get; set; }
        public string SearchText { get; set; }
    }
}
