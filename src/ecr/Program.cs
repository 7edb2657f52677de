/*
 * Runs one transaction: the optional first argument names the config file, and InitTx, StartTx and
 * FinishTx run in order only when ReadEcrConfig returns 0.
 */
using System;
using System.Threading;

namespace ecr
{
    static class Program
    {
        static void Main(string[] args)
        {
            try
            {
                String paramPath = "";

                if (args.Length != 0) {
                    Console.WriteLine("args[0]=["+args[0]+"]");
                    Thread.Sleep(2000);
                    paramPath = args[0];
                }
                
                CEcrApiProcess ECRApiProcess = new CEcrApiProcess();

                // An empty path keeps the default config file name, pos.dat.
                if (ECRApiProcess.ReadEcrConfig(paramPath) == 0)
                {
                    ECRApiProcess.InitTx();
                    ECRApiProcess.StartTx();
                    ECRApiProcess.FinishTx();
                }
            }
            catch
            {
                Console.WriteLine("Exception：Main");
            }
		}
    }
}
