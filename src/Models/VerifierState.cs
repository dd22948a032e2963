using Newtonsoft.Json;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models
{
    /// <summary>
    /// 	Represents the state of the cash, checking the correctness of money operations of the selected cash.
    /// </summary>
    class VerifierState
    {
        /// <summary>
        /// Null until a total has been recorded; a null value is written out in the JSON, so it
        /// round-trips as null.
        /// </summary>
        public decimal? TotalIncomeSum { get; set; }

        /// <summary>
        /// Serializes the state of the verifier.
        /// </summary>
        public static string SerializeState(VerifierState verifierState)
        {
            return JsonConvert.SerializeObject(verifierState);
        }
        
        /// <summary>
        /// Deserializes the state of the verifier.
        /// </summary>
        public static VerifierState DeserializeState(string data)
        {
            // Throws on malformed JSON and returns null for the literal "null"; callers must
            // handle both.
            return JsonConvert.DeserializeObject<VerifierState>(data);
        }
    }
}
