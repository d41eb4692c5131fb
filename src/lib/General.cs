using System.Collections.Generic;

namespace DaltaLix.lib
{
    public static class General
    {
        /// <summary>
        /// The customers that FormCustomerList shows; the calling program fills it.
        /// </summary>
        public static List<Models.Customer> Customers = new List<Models.Customer>();
    }
}
