/*
 * Static helpers: a shared form list and Debug, which prints a local timestamp, the bracketed
 * source and the message to the console.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin.Shared
{
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string source)
        {
            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{source}] {message}");
        }
    }
}
