// Stand-in for the maker's Talvavan.Logging library: writes the logged exception to standard error.
using System;

namespace Talvavan.Logging
{
    public static class Logger
    {
        public static void LogException(Exception exception, string message)
        {
            Console.Error.WriteLine(message + ": " + exception);
        }
    }
}
