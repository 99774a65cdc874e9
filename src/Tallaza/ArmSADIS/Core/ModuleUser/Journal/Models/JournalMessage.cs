/*
 * Holds one journal message as a type plus text, and turns the type into a Russian label for
 * display; the parameterless constructor yields an Error with empty text.
 */
using System;

namespace Tallaza.ArmSADIS.Core.ModuleUser.Journal.Models
{
    public class JournalMessage
    {
        private JournalMessageTypes _messageType;
        private string _messageText;
        private int _messageTypeNum;

        public JournalMessage()
        {
            MessageType = JournalMessageTypes.Error;
            MessageText = "";
        }

        public JournalMessage(JournalMessageTypes messageTypes, string messageText)
        {
            MessageType = messageTypes;
            MessageText = messageText;
        }

        public JournalMessageTypes MessageType
        {
            get { return _messageType; }
            set { _messageType = value; }
        }

        /// <summary>
        /// Reads MessageType on every access; Emty, or any value other than Error, Warning and
        /// Information, throws ArgumentOutOfRangeException, so a message typed Emty cannot be
        /// labelled here.
        /// </summary>
        public string MessageTypeText
        {
            get
            {
                switch (MessageType)
                {
                    case JournalMessageTypes.Error:
                        return "Ошибка";
                    case JournalMessageTypes.Warning:
                        return "Предупреждение";
                    case JournalMessageTypes.Information:
                        return "Информация";
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public string MessageText
        {
            get { return _messageText; }
            set { _messageText = value; }
        }

        /// <summary>
        /// Stored independently of MessageType: setting one does not change the other, and it stays
        /// 0 unless assigned.
        /// </summary>
        public int MessageTypeNum
        {
            get { return _messageTypeNum; }
            set { _messageTypeNum = value; }
        }
    }


}
