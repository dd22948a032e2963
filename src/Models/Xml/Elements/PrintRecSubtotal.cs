using System.Xml.Serialization;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements
{
    /// <summary>
    /// Класс, описывающий строку вызова промежуточного итога.
    /// </summary>
    [XmlRoot("printRecSubtotal")]
    public sealed class PrintRecSubtotal
    {
        #region Свойства класса

        /// <summary>
        /// 2 - необходимо ли сохранить сумму в ней — через флеш-память.
        /// NULL — сохранять в буфер.
        /// 4 — печатать промежуточный итог без аннулирования.
        /// </summary>
        [XmlAttribute("option")]
        public string Option { get; set; }

        /// <summary>
        /// Идентификатор кассира, по умолчанию 1.
        /// </summary>
        [XmlAttribute("operator")]
        public string Operator { get; set; } = "1";

        #endregion
    }
}
