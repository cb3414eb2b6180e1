// Stands in for launching the app on a phone: starts the bank stand-in (unless --bank URL is given) and the app (with any --set Name=Value settings), then runs the text screen on stdin/stdout.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Device
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var stdout = Console.Out;
            var bankIndex = Array.IndexOf(args, "--bank");
            var bankUrl = bankIndex >= 0 && bankIndex + 1 < args.Length ? args[bankIndex + 1] : Phone.StartBank();
            // --set Name=Value saves an app setting on the phone before the start, as the bank's configuration would.
            var settings = args.Select((a, i) => a == "--set" && i + 1 < args.Length ? args[i + 1].Split('=', 2) : null).Where(s => s != null)
                .ToDictionary(s => Enum.Parse<AppSettingName>(s[0]), s => s[1]);
            Phone.Start(bankUrl, Path.Combine(AppContext.BaseDirectory, "phone"), settings);
            stdout.WriteLine("Bank at " + bankUrl + ". Commands: tap N, type N text, pick N item, back, choose BUTTON, menu, open LINK, quit.");
            var gate = new object();
            var last = Screen.Render();
            stdout.WriteLine(last);
            new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(1000);
                    lock (gate)
                    {
                        var screen = Screen.Render();
                        if (screen != last) stdout.WriteLine("\n" + (last = screen));
                    }
                }
            }) { IsBackground = true }.Start();
            string line;
            while ((line = Console.In.ReadLine()) != null && line.Trim() != "quit")
                lock (gate)
                {
                    stdout.WriteLine("> " + line);
                    stdout.WriteLine(last = Screen.Do(line));
                }
            lock (gate) Phone.Stop();
        }
    }
}
