/*
 * Prints one sample journal entry per severity, with its caption and RGB colour, and then, only if
 * a command-line argument is given, sends that argument as the text of a support request through
 * Mail.btnSendMailOnline with fixed contact details.
 */
using System;
using System.Drawing;
using ArmSADIS.Core.ModuleUser.Journal;
using Tallaza.ArmSADIS.Core;
using Tallaza.ArmSADIS.Core.ModuleUser.Journal.Models;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Emty is left out of the loop, because the tests expect MessageTypeText to throw for
            // it.
            JournalMessageTypes[] types = { JournalMessageTypes.Error, JournalMessageTypes.Warning, JournalMessageTypes.Information };
            foreach (JournalMessageTypes type in types)
            {
                JournalMessage message = new JournalMessage(type, "Sample journal entry");
                Color color = Additioanal.GetMessageColor(message.MessageType);
                Console.WriteLine(message.MessageTypeText + ": " + message.MessageText + " (" + color.R + ", " + color.G + ", " + color.B + ")");
            }
            if (args.Length > 0)
            {
                Mail.btnSendMailOnline("user@mailhost.example", "Куратор", "ООО \"Дорога\"", "+7 900 000-00-00", args[0]);
                Console.WriteLine("Support request sent.");
            }
        }
    }
}
