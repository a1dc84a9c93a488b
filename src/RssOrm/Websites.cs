using System.Collections.Generic;

namespace RssOrm
{
    /// <summary>
    /// A list of websites.
    /// </summary>
    public class Websites : List<Website>
    {
    }
}
