using System;

namespace GarleNia2
{
    /// <summary>
    /// The log DespatchMaker writes a failed conversion to before rethrowing it
    /// (GarleNia2.Logger.AddLog); like InvoiceMaker's catch blocks, it writes to the console.
    /// </summary>
    public static class Logger
    {
        public static void AddLog(Exception ex)
        {
            Console.WriteLine(ex);
        }
    }
}
