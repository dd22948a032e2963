/*
 * Reads printer replies from XML wrapped in a SOAP envelope. Parse takes the first child of the
 * SOAP Body and deserializes it as the requested type. Any failure is logged and turned into an
 * error object built by CreateError.
 */
using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Extension;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Project.Logger;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Models.Xml.Responses
{
    public class Response
    {
        public Response() { }

        [JsonConstructor]
        protected Response(string status, string statusCode, string message)
        {
            Status = status;
            Message = message;
            Code = statusCode;
        }

        [XmlAttribute("success")]
        public bool Success { get; set; }

        [XmlAttribute("status")]
        public string Status { get; set; }

        [XmlAttribute("code")]
        public string Code { get; set; }

        [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }

        internal static T CreateError<T>(string error) where T: Response
        {
            // Round-trips an anonymous object through JSON so code 500, status
            // "InternalServerError" and the message fill Code, Status and Message of any requested
            // T; Success stays false.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(new
            {
                code = (int) HttpStatusCode.InternalServerError,
                status = HttpStatusCode.InternalServerError.ToString(),
                message = error
            }));
        }

        internal static TResponse Parse<TResponse>(string soapXml, ILog log) where TResponse : Response
        {
            try
            {
                XNamespace ns = "http://schemas.xmlsoap.org/soap/envelope/";
                // A missing Envelope or Body, or an empty Body, throws here and becomes an error
                // result.
                var element = XDocument.Parse(soapXml).Element(ns + "Envelope").Element(ns + "Body").Elements().First();

                // The Body child's name must match TResponse's XmlRoot, or Deserialize throws.
                var serializer = new XmlSerializer(typeof(TResponse));
                using (var reader = element.CreateReader())
                {
                    return (TResponse) serializer.Deserialize(reader);
                }
            }
            catch (Exception exception)
            {
                log?.DebugError(exception);
                return CreateError<TResponse>(exception.Message);
            }
        }
    }
}
