using System.ComponentModel;

namespace Tallaza.ArmSADIS.Core
{
    /// <summary>
    /// Тип записи
    /// </summary>
    public enum JournalRecordTypes
    {
        /// <summary>
        /// Запись о дороге
        /// </summary>
        RecordTypeRoad = 1,

        /// <summary>
        /// Запись о объекте
        /// </summary>
        RecordTypeObject = 2,

        /// <summary>
        /// Запись о категории
        /// </summary>
        RecordTypeElement = 3,

        /// <summary>
        /// Запись о категории в рамках объекта
        /// </summary>
        RecordTypeObjectElement = 4,

        /// <summary>
        /// Запись о работе
        /// </summary>
        RecordTypeWork = 5,

        /// <summary>
        /// Запись об актировании
        /// </summary>
        RecordTypeAct = 6,

        /// <summary>
        /// Запись об актировании
        /// </summary>
        RecordTypeActSanctionDetail = 7,
    }

    /// <summary>
    /// Тип сообщения
    /// </summary>
    public enum JournalMessageTypes
    {
        /// <summary>
        /// Ошибка
        /// </summary>
        Error = 0x01,

        /// <summary>
        /// Предупреждение
        /// </summary>
        Warning = 0x02,

        /// <summary>
        /// Информация
        /// </summary>
        Information = 0x03,

        /// <summary>
        /// Без типа
        /// </summary>
        Emty = 0x00,
    }

    /// <summary>
    /// Values run 0, 1, 2 in declaration order; Description holds the display caption.
    /// </summary>
    public enum VehicleType : byte
    {
        /// <summary>
        /// Inserting a member before the end shifts the implicit numbers of later ones and breaks
        /// stored values.
        /// </summary>
        [Description("КДМ")]
        KDM = 0,
        [Description("Грейдер")]
        Grader,
        [Description("МТЗ-82")]
        MTZ82,
    }

    /// <summary>
    /// Типа работ подразделения
    /// </summary>
    public enum AisWorkType : byte
    {
        /// <summary>
        /// Россыпь
        /// </summary>
        [Description("Россыпь")]
        Placer = 1,

        /// <summary>
        /// Очистка
        /// </summary>
        [Description("Очистка")]
        Cleaning = 2,

        /// <summary>
        /// Очистка обочин
        /// </summary>
        [Description("Очистка обочин")]
        StonecropVerge = 3,

        /// <summary>
        /// Уборка снежных валов (Расширение)
        /// </summary>
        [Description("Уборка снежных валов")]
        CleaningSnowBanks = 4,

        /// <summary>
        /// Патрулирование
        /// </summary>
        [Description("Патрулирование")]
        Patrols = 5
    }

    /// <summary>
    /// Типы покрытий для типов сообщений по выпонению категорий
    /// </summary>
    public enum ElementArea : byte
    {
        /// <summary>
        /// Асфальтобетон
        /// </summary>
        [Description("Асфальтобетон")]
        AB = 0,

        /// <summary>
        /// Переходный тип
        /// </summary>
        [Description("Переходный тип")]
        PT = 1,

        /// <summary>
        /// Грунт
        /// </summary>
        [Description("Грунт")]
        Dirt = 2,

        /// <summary>
        /// Обочины
        /// </summary>
        [Description("Обочины")]
        Roadside = 3
    }

    /// <summary>
    /// Members are numbered implicitly from 0, so reordering changes any persisted or compared
    /// values.
    /// </summary>
    public enum SelectedPeriod : byte
    {
        Day = 0,
        Week,
        Month,
        Kvartal,
    }
    /// <summary>
    /// Тип комментария
    /// </summary>
    public enum CommentStatus : byte
    {
        /// <summary>
        /// Zero means no comment type, matching the default of the byte field.
        /// </summary>
        Empty = 0,

        /// <summary>
        /// Комментарий от кураторов
        /// </summary>
        Kurator = 1,

        /// <summary>
        /// Комментарий о нарушения услови контракта от подрядчика
        /// </summary>
        User = 2,
        
        /// <summary>
        /// Вопрос пользователя
        /// </summary>
        Dialog = 3,
    }

    /// <summary>
    /// Статус работы
    /// </summary>
    public enum WorkStatus : byte
    {
        /// <summary>
        /// Нет статуса
        /// </summary>
        Emty = 0,

        /// <summary>
        /// Работа который входят в акт 
        /// </summary>
        InAct = 1,

        /// <summary>
        /// Принятая работа
        /// </summary>
        Adopted = 2,

        /// <summary>
        /// Отказанная работа
        /// </summary>
        Refuse = 3
    }
}
