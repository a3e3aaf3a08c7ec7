/*
 * Prints each Example row that ExampleManager returns, tab-separated, for the worker count given
 * as the first command-line argument.
 */
using System;
using Weldavo.Portal.BLL;

namespace Weldavo.Portal.Sample
{
    public class Program
    {
        public static void Main(string[] args)
        {
            foreach (var example in new ExampleManager().GetList(int.Parse(args[0])))
            {
                Console.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}", example.ID, example.Company, example.Address, example.Telephone, example.Workers);
            }
        }
    }
}
