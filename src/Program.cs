/*
 * Reads a row count from the console and prints that many rows of Pascal's triangle, each entry
 * computed as a binomial coefficient from double-valued factorials; non-numeric input prints the
 * parse error message instead.
 */
using System;

namespace Pascals2
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("How many rows would you like?");
            try
            {
                int n = int.Parse(Console.ReadLine());
                // A count of zero or less prints no rows.
                binomial(n);
            }
            catch (FormatException e)
            {
                Console.WriteLine(e.Message);
            }
            Console.ReadKey();
        }

        static double factorial(double input)
        {
            double solution = 1;
            // Input 0 skips the loop and returns 1, as 0! requires.
            for (double x = input; x != 0; x--)
            {
                solution *= x;
            }
            return solution;
        }
        // Bin Coefficient Nck is
        //         n!
        //      ----------
        //      k!(n - k)!

        static void binomial(double n)
        {
            for(int x = 0; x < n; x++)
            {

                double n_or_top = factorial(x);
                for (int y = 0; y < x + 1; y++)
                {
                    // Example: row x=4, y=2 gives 24 / (2 * 2) = 6.
                    double k_or_bottom = n_or_top / (factorial(y) * factorial(x - y));
                    // Past 22! the doubles are inexact, so round to the whole entry.
                    k_or_bottom = Math.Round(k_or_bottom);
                    Console.Write(k_or_bottom + ", ");
                }
                Console.WriteLine(" ");
            }
        }
    }
}
