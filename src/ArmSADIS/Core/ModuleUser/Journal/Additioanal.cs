/*
 * Maps each journal message type to a background Color for display; Error, Warning and Information
 * get distinct tints, and Emty gets white.
 */
using System;
using System.Drawing;
using Tallaza.ArmSADIS.Core;

namespace ArmSADIS.Core.ModuleUser.Journal
{
    public class Additioanal
    {
        public static Color GetMessageColor(JournalMessageTypes value)
        {
            switch (value)
            {
                case JournalMessageTypes.Error:
                    return Color.FromArgb(250, 120, 100);
                case JournalMessageTypes.Warning:
                    return Color.FromArgb(250, 200, 100);
                case JournalMessageTypes.Information:
                    return  Color.FromArgb(120, 140, 250);
                case JournalMessageTypes.Emty:
                    return Color.FromArgb(255, 255, 255);
                default:
                    // Any value outside the four declared members, such as an integer cast to the
                    // enum, throws instead of falling back to a color.
                    throw new ArgumentOutOfRangeException("value");
            }
        }
    }
}
