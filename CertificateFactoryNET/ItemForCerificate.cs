/*
 * Holds one certificate record parsed from JSON and checks it is complete; Deserialize never
 * returns null, giving an empty record for null, malformed or JSON-null input.
 */
using System;
using Newtonsoft.Json;

namespace CertificateFactory
{
    public class ItemForCerificate
    {
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public int Pin { get; set; }
        public DateTime Date { get; set; }

        public static ItemForCerificate Deserialize(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<ItemForCerificate>(json ?? "") ?? new ItemForCerificate();
            }
            catch (JsonException)
            {
                return new ItemForCerificate();
            }
        }

        public bool isRecordValid()
        {
            // Pin 0 and a default Date count as missing, so JSON lacking either field gives an
            // invalid record.
            return !string.IsNullOrEmpty(Description1) && !string.IsNullOrEmpty(Description2) && Pin != 0 && Date != default;
        }
    }
}
