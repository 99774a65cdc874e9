// Runs the SMTP stand-in by hand: dotnet run --project stubs/SmtpStandIn -- mail
using System;

namespace SmtpStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : "mail";
            using (SmtpStandIn standIn = new SmtpStandIn(folder))
            {
                Console.WriteLine("Listening on 127.0.0.1:587, saving into " + folder + "; press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
