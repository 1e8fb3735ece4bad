using System;

namespace RpnCalc
{
    /// <summary>
    /// Starts the calculator and writes its display after each key; Ctrl+C ends it
    /// </summary>
    class Program
    {
        static void Main()
        {
            Calculator calculator = new Calculator();
            Console.WriteLine(calculator.Display());
            while (true)
            {
                calculator.Press(Console.ReadKey(true).KeyChar);
                Console.WriteLine(calculator.Display());
            }
        }
    }
}
