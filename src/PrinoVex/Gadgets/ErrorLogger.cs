using System;
using System.IO;

namespace PrinoVex.Gadgets
{
    public static class ErrorLogger
    {
        // Appends one line (time, class, method, message) to ErrorLog.txt beside the program.
        public static void aw(string className, string methodName, Exception exception)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"),
                string.Format("{0:u}\t{1}\t{2}\t{3}{4}", DateTime.Now, className, methodName, exception.Message, Environment.NewLine));
        }
    }
}
