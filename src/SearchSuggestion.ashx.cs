/*
 * Reads the "term" request value, gets matching keyword rows from KeywordDao, and writes just
 * their Keyword strings to the response as a JSON array.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using 站内搜索.Dao;
using 站内搜索.Model;

namespace 站内搜索
{
    public class SearchSuggestion : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            string term = context.Request["term"];
            IEnumerable<SearchSum> keywords = new KeywordDao().GetSuggestion(term);

            List<string> suggestions = new List<string>();
            foreach (var item in keywords)
            {
                suggestions.Add(item.Keyword);
            }

            JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
            // Produces a JSON array such as ["a","b"], or [] when nothing matches.
            string jsonStr = jsonSerializer.Serialize(suggestions);
            context.Response.Write(jsonStr);
        }

        public bool IsReusable
        {
            get
            {
                // False means ASP.NET does not reuse one instance across requests.
                return false;
            }
        }
    }
}
