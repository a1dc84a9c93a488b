using System.Collections.Generic;

namespace RssOrm
{
    /// <summary>
    /// A list of websites, as WebsiteDB.SelectAll returns them.
    /// </summary>
    public class Websites : List<Website>
    {
    }
}
