// Stand-in for the phone: starts the app, prints its screen, then takes one command a line from standard input.
using System;

namespace Phone
{
    public static class Program
    {
        public static void Main()
        {
            Device phone = Device.Start();
            Console.Write(phone.Screen());
            string line;
            while (!phone.Closed && (line = Console.ReadLine()) != null)
            {
                if (Console.IsInputRedirected)
                    Console.WriteLine("> " + line);
                Console.Write(phone.Do(line));
            }
            if (!phone.Closed)
                phone.Close();
        }
    }
}
