// Stands in for the web servers that the download job (010 DownloadFile) and the reachability check
// (010 Webservice.Check) reach: GET files/<name> gives that file of data/ with its length; an unknown
// name gets 404.
using System.IO;
using System.Linq;

namespace ServiceStandIns
{
    public class Downloads : Service
    {
        public override string Path => "files";

        public override void Answer(Exchange exchange, string rest)
        {
            string file = Directory.GetFiles(DataFolder).FirstOrDefault(f => System.IO.Path.GetFileName(f) == rest);
            if (exchange.Method != "GET" || file == null)
                exchange.Reply(404, "text/plain", "Datei " + rest + " nicht vorhanden");
            else
                exchange.Reply(200, "application/octet-stream", File.ReadAllBytes(file));
        }
    }
}
