using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Elements;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Storages
{
    /// <summary>
    /// Receipt
    /// </summary>
    public class Receipt
    {
        /// <summary>
        /// Id
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// OrderId
        /// </summary>
        [JsonProperty("OrderId")]
        public Guid OrderId { get; set; }

        /// <summary>
        /// OrderNumber
        /// </summary>
        [JsonProperty("TransactionId")]
        public int OrderNumber { get; set; }

        /// <summary>
        /// AddInfo
        /// </summary>
        [JsonProperty("AddInfo")]
        public AddInfo AddInfo { get; set; }

        /// <summary>
        /// Конструктор базы данных
        /// </summary>
        public Receipt() {}

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="orderId">OrderId</param>
        /// <param name="orderNumber">OrderNumber</param>
        /// <param name="addInfo">AddInfo</param>
        [JsonConstructor]
        public Receipt(Guid orderId, int orderNumber, AddInfo addInfo)
        {
            // Id is left at zero here, so a new record gets its key from the database on save.
            OrderId = orderId;
            OrderNumber = orderNumber;
            AddInfo = addInfo;
        }
        
        /// <summary>
        /// Create
        /// </summary>
        public static Receipt Create(Guid orderId, int orderNumber, AddInfo addInfo)
        {
            // Same as the constructor; kept as a named factory for callers.
            return new Receipt(orderId, orderNumber, addInfo);
        }
    }
}
