/*
 * Holds one keyword read from the SearchSum table.
 */
namespace 站内搜索.Model
{
    public class SearchSum
    {
        public string Keyword { get; set; }
    }
}
