using System;
using DaltaLix.Control;
using DaltaLix.lib;
using DaltaLix.Models;

namespace DaltaLix.Example
{
    /// <summary>
    /// Does the calling program's part: reads customer names from standard input, one a line,
    /// opens the picker, preset with the first argument, and prints the chosen name.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                General.Customers.Add(new Customer { Name = line });
            }
            using (var form = new FormCustomerList())
            {
                if (args.Length > 0)
                {
                    form.SearchString = args[0];
                }
                form.ShowDialog();
                Console.WriteLine(form.ReturnValue);
            }
        }
    }
}
