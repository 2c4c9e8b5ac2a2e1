/*
 * Prints a usage banner, then opens and immediately closes each serial port named on the command
 * line, in order, so a missing or busy port shows up as an exception from Open.
 */
using System;
using System.IO.Ports;

namespace SerialCheck
{
    class Program
    {
        static SerialPort serialPort;

        static void Main(string[] args)
        {
            Console.WriteLine("2019 Serial Port set timeout = 500 console application by John Doe");
            Console.WriteLine("*");
            Console.WriteLine("serialto com1 [com2] [com3]");
            Console.WriteLine("Collection of portnames must to open and close then.");
            Console.WriteLine("---");
            // With no arguments only the banner prints.
            foreach (string s in args)
            {
                Console.WriteLine(s);
                // A new port object is made per name, and the static field keeps only the latest
                // one.
                serialPort = new SerialPort();
                serialPort                .PortName     = s;
                serialPort                .BaudRate     = 9600;
                serialPort                .Parity       = Parity.None;
                serialPort                .StopBits     = StopBits.One;
                serialPort                .DataBits     = 8;
                serialPort                .WriteTimeout = 500;
                serialPort                .ReadTimeout  = 500;
                // An uncaught exception here ends the program, so later names are never tried.
                serialPort.Open();
                serialPort.Close();
            }
        }
    }
}
