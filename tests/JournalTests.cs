/*
 * Checks how journal severities are mapped: MessageTypeText must give a Russian caption for Error,
 * Warning and Information and throw for Emty, and Additioanal.GetMessageColor must give a fixed
 * colour for each of these three and white for Emty.
 */
using System;
using System.Drawing;
using ArmSADIS.Core.ModuleUser.Journal;
using Tallaza.ArmSADIS.Core;
using Tallaza.ArmSADIS.Core.ModuleUser.Journal.Models;
using Xunit;

namespace Core.Tests
{
    public class JournalTests
    {
        [Theory]
        [InlineData(JournalMessageTypes.Error, "Ошибка")]
        [InlineData(JournalMessageTypes.Warning, "Предупреждение")]
        [InlineData(JournalMessageTypes.Information, "Информация")]
        public void MessageTypeTextGivesTheCaptionOfTheSeverity(JournalMessageTypes type, string caption)
        {
            Assert.Equal(caption, new JournalMessage(type, "text").MessageTypeText);
        }

        [Fact]
        public void MessageTypeTextThrowsForEmty()
        {
            JournalMessage message = new JournalMessage(JournalMessageTypes.Emty, "text");
            // Constructing the message with Emty is expected to succeed, and only reading the
            // caption is expected to fail.
            Assert.Throws<ArgumentOutOfRangeException>(() => message.MessageTypeText);
        }

        [Theory]
        [InlineData(JournalMessageTypes.Error, 250, 120, 100)]
        [InlineData(JournalMessageTypes.Warning, 250, 200, 100)]
        [InlineData(JournalMessageTypes.Information, 120, 140, 250)]
        [InlineData(JournalMessageTypes.Emty, 255, 255, 255)]
        public void GetMessageColorGivesTheColourOfTheSeverity(JournalMessageTypes type, int red, int green, int blue)
        {
            Color color = Additioanal.GetMessageColor(type);
            // Only the red, green and blue channels are compared, so alpha is not checked.
            Assert.Equal((red, green, blue), (color.R, color.G, color.B));
        }

        [Fact]
        public void GetMessageColorThrowsForAValueOutsideTheEnum()
        {
            // C# allows any integer to be cast to an enum type, so this cast compiles and the
            // method itself has to reject the value.
            Assert.Throws<ArgumentOutOfRangeException>(() => Additioanal.GetMessageColor((JournalMessageTypes)7));
        }
    }
}
