// Stands in for the registration certificate scanner (STR 1441, Bearer STR 1442, 005
// Fahrzeugscheinscanner): POST JSON {application, image: base64 JPEG} answers with what the
// certificate in the image says: the fields of data/Fahrzeugschein.xml for the image's fingerprint
// (an average hash of its 8 x 8 grey thumbnail, which survives the job's JPEG re-encoding), each as
// [{value, probability}]. An unknown key gets 401, an image without a known certificate 422.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;

namespace ServiceStandIns
{
    public class Fahrzeugschein : Service
    {
        public override string Path => "fahrzeugschein";

        public override void Answer(Exchange exchange, string rest)
        {
            var data = Data("Fahrzeugschein.xml").Root;
            if (!data.Elements("ApiKey").Any(k => "Bearer " + k.Value == exchange.Headers["Authorization"]))
            {
                exchange.Reply(401, "application/json", VehicleServices.ToJson(new { error = "API-Key ungültig" }));
                return;
            }
            string hash = Fingerprint(Convert.FromBase64String((string)VehicleServices.Json(exchange.Body)["image"]));
            var scan = data.Elements("Scan").FirstOrDefault(s => (string)s.Attribute("hash") == hash);
            if (scan == null)
            {
                exchange.Reply(422, "application/json", VehicleServices.ToJson(new { error = "Kein Fahrzeugschein erkannt (Bild " + hash + ")" }));
                return;
            }
            exchange.Reply(200, "application/json", VehicleServices.ToJson(scan.Elements().ToDictionary(field => field.Name.LocalName,
                field => new[] { new { value = field.Value, probability = (decimal?)field.Attribute("probability") ?? 0.98m } })));
        }

        /// <summary>Average hash: one bit a pixel of the 8 x 8 grey thumbnail, set where it is lighter than the mean; as 16 hex digits.</summary>
        private static string Fingerprint(byte[] jpeg)
        {
            using (var image = Image.FromStream(new MemoryStream(jpeg)))
            using (var thumb = new Bitmap(8, 8))
            {
                using (Graphics graphics = Graphics.FromImage(thumb))
                {
                    graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                    graphics.DrawImage(image, 0, 0, 8, 8);
                }
                float[] grey = Enumerable.Range(0, 64).Select(i => thumb.GetPixel(i % 8, i / 8).GetBrightness()).ToArray();
                float mean = grey.Average();
                return grey.Select((g, i) => g > mean ? 1UL << i : 0UL).Aggregate(0UL, (a, b) => a | b).ToString("x16");
            }
        }
    }
}
