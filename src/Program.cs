/*
 * Prints one line per running process with its id, main window title and main window handle,
 * tab-separated, and brings the process whose id is the first argument to the foreground.
 */
using System;
using System.Diagnostics;

using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace WindowActiveTool
{
    class Program
    {
        [DllImport("user32.dll", CallingConvention = CallingConvention.Winapi)]
        private static extern Int32 ShowWindow(IntPtr hWnd, UInt32 Msg);

        static void Main(string[] args)
        {
            // A missing or non-numeric first argument throws here, before any process is listed.
            var target = int.Parse(args[0]);
            
            var list = "";
            foreach (var proc in Process.GetProcesses())
            {                
                // Processes without a main window appear with an empty title and handle 0.
                list += proc.Id + "\t" + proc.MainWindowTitle + "\t" + proc.MainWindowHandle.ToString() + "\n";
                if (target == proc.Id)
                {                    
                    Interaction.AppActivate(proc.Id);
                }
            }
            Console.WriteLine(list);
            Console.Write("");
        }
    }
}
