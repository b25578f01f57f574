using System.Configuration;

namespace WRLJOB
{
    /// <summary>
    /// The site's database connection, shared by every page.
    /// </summary>
    public class GlobalConnection
    {
        /// <summary>
        /// The connection string named WRLJOB in web.config.
        /// </summary>
        public static string common()
        {
            return ConfigurationManager.ConnectionStrings["WRLJOB"].ConnectionString;
        }
    }
}
