// Stand-in for the Brarovo Front host's API: one sold product of a cheque.
namespace Brarovo.Front.Api.Data.Device.Tasks
{
    /// <summary>
    /// A product sold on a cheque.
    /// </summary>
    public class ChequeSale
    {
        public string Name { get; set; }

        public string TaxId { get; set; }
    }
}
