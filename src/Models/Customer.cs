/*
 * Holds one customer's name, which the picker lists, filters and returns.
 */
namespace DaltaLix.Models
{
    public class Customer
    {
        public string Name { get; set; }
    }
}
