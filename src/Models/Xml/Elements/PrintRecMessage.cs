using System;
using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
    /// <summary>
    /// Класс, описывающий строку необязательного сообщения.
    /// </summary>
    [XmlRoot("printRecMessage")]
    public sealed class PrintRecMessage
    {
        #region Свойства класса

        /// <summary>
        /// Тип строки сообщения. NULL — обычное сообщение. 0 — Замечание. 1 — Рекомендация 2 — Изъятие 3 — Пополнение 4 — Перенос денег 5 — Нижний колонтитул 6 — EFT.
        /// </summary>
        [XmlAttribute("messageType")]
        public string MessageType { get; set; }

        /// <summary>
        /// Индекс сообщения. Для сообщений типов 0,1,2,3,4,6 — фиксированный индекс строк. Если данное значение опущено или неверно, будет использоваться первый пустой
        /// индекс (т.е. новое сообщение будет добавлено в блок сообщений).
        /// Для сообщений типа 5 — индекс строки в блоке нижнего колонтитула, NULL или 0 — легкая печать.
        /// </summary>
        [XmlAttribute("index")]
        public string Index { get; set; }

        /// <summary>
        /// Шрифт сообщения. NULL или 0 — обычный шрифт. 1 — короткий шрифт. 2 — длинный шрифт.
        /// Данный параметр неактуален для сообщений типов 0, 2, 3, 4. Для данных типов сообщений будут использоваться фиксированные типы шрифтов.
        /// </summary>
        [XmlAttribute("font")]
        public string Font { get; set; }

        /// <summary>
        /// Текст сообщения. Буквенно-цифровые символы (кириллица, латиница), пробел, точки и «-».
        /// </summary>
        [XmlAttribute("message")]
        public string Message { get; set; }

        /// <summary>
        /// Опциональный комментарий к сообщению. 0 - сообщение сохраняется в блоке NV Message. (не актуально для EFT).
        /// 1 - сообщение не сохраняется в блоке NV Message.
        /// </summary>
        [XmlAttribute("comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Флаг, который позволяет удалить EFTPOS-буфер перед печатью. NULL — не удалять. 1 — удалить.
        /// </summary>
        [XmlAttribute("clearEFTPOSBuffer")]
        public string ClearEftposBuffer { get; set; }

        /// <summary>
        /// Идентификатор кассира, по умолчанию 1.
        /// </summary>
        [XmlAttribute("operator")]
        public string Operator { get; set; } = "1";

        #endregion
    }
}
