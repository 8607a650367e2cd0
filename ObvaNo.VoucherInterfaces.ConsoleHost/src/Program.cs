/*
 * Hosts a Runner from the console: it opens the runner, waits for Enter, then closes it. Any
 * exception is printed, and the window stays open until Enter is pressed.
 */
using System;

namespace ObvaNo.VoucherInterfaces.ConsoleHost {
    using ObvaNo.VoucherInterfaces.Host;

    class Program {

        static void Main(string[] args) {
            try {
                Runner runner = new Runner();

                Console.WriteLine("ObvaNo.VoucherInterfaces service Starting...........................");
                runner.Open();
                Console.WriteLine("ObvaNo.VoucherInterfaces service Started............................");
                Console.WriteLine("--------------------------------------------------------------");
                Console.WriteLine("press [Enter] to End");
                // Blocks here while the runner is open; pressing Enter leads to shutdown.
                Console.ReadLine();

                // Runs only if Open and the wait finished without throwing.
                runner.Close();
            }
            catch (Exception ex) {
                Console.WriteLine(ex);
                Console.WriteLine("ObvaNo.VoucherInterfaces service faulted!");
                Console.WriteLine("--------------------------------------------------------------");
                Console.WriteLine("press [Enter] to End");
                // Holds the window open so the printed exception can be read.
                Console.ReadLine();
            }
        }
    }
}
